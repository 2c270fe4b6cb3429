/*
 * Game1 helpers that look up per-map settings, keep campaign progress, and run small per-frame and
 * drawing chores. Maps are numbered 0 to 49, and four flag arrays indexed by map number
 * (isunlocked, iscompleted, iscompletedandallland, iscompletednoqueen) are the shared state.
 * checkforunlocks reads iscompleted and writes isunlocked, and getmapname reads isunlocked. saveme
 * and loadme move all four arrays through the EasyStorage device in one fixed line order.
 * setsavedevice must have set Global.SaveDevice before either of them is called, since both use it
 * without a null check.
 */
#region Using Statements
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;
#endregion

namespace JalmeNex {
    // the game code

    public partial class Game1 : Game {
        /// <summary>
        /// Sets the daylimit field for a map and returns it. Each map from 0 to 49 has its own
        /// limit between 10 and 40; any other number, negative ones included, falls through to 500.
        /// For example, map 17 gives 25 and map 48 gives 40.
        /// </summary>
        public int setdaylimit(int mapnumber) {
            if (mapnumber == 0)
                daylimit = 10;
            else if (mapnumber == 1)
                daylimit = 15;
            else if (mapnumber == 2)
                daylimit = 10;
            else if (mapnumber == 3)
                daylimit = 10;
            else if (mapnumber == 4)
                daylimit = 12;
            else if (mapnumber == 5)
                daylimit = 15;
            else if (mapnumber == 6)
                daylimit = 15;
            else if (mapnumber == 7)
                daylimit = 15;
            else if (mapnumber == 8)
                daylimit = 10;
            else if (mapnumber == 9)
                daylimit = 12;
            else if (mapnumber == 10)
                daylimit = 12;
            else if (mapnumber == 11)
                daylimit = 15;
            else if (mapnumber == 12)
                daylimit = 12;
            else if (mapnumber == 13)
                daylimit = 20;
            else if (mapnumber == 14)
                daylimit = 12;
            else if (mapnumber == 15)
                daylimit = 15;
            else if (mapnumber == 16)
                daylimit = 15;
            else if (mapnumber == 17)
                daylimit = 25;
            else if (mapnumber == 18)
                daylimit = 12;
            else if (mapnumber == 19)
                daylimit = 20;
            else if (mapnumber == 20)
                daylimit = 20;
            else if (mapnumber == 21)
                daylimit = 12;
            else if (mapnumber == 22)
                daylimit = 15;
            else if (mapnumber == 23)
                daylimit = 10;
            else if (mapnumber == 24)
                daylimit = 15;
            else if (mapnumber == 25)
                daylimit = 15;
            else if (mapnumber == 26)
                daylimit = 12;
            else if (mapnumber == 27)
                daylimit = 15;
            else if (mapnumber == 28)
                daylimit = 30;
            else if (mapnumber == 29)
                daylimit = 20;
            else if (mapnumber == 30)
                daylimit = 15;
            else if (mapnumber == 31)
                daylimit = 15;
            else if (mapnumber == 32)
                daylimit = 15;
            else if (mapnumber == 33)
                daylimit = 20;
            else if (mapnumber == 34)
                daylimit = 15;
            else if (mapnumber == 35)
                daylimit = 12;
            else if (mapnumber == 36)
                daylimit = 25;
            else if (mapnumber == 37)
                daylimit = 20;
            else if (mapnumber == 38)
                daylimit = 20;
            else if (mapnumber == 39)
                daylimit = 25;
            else if (mapnumber == 40)
                daylimit = 20;
            else if (mapnumber == 41)
                daylimit = 30;
            else if (mapnumber == 42)
                daylimit = 35;
            else if (mapnumber == 43)
                daylimit = 20;
            else if (mapnumber == 44)
                daylimit = 30;
            else if (mapnumber == 45)
                daylimit = 30;
            else if (mapnumber == 46)
                daylimit = 35;
            else if (mapnumber == 47)
                daylimit = 30;
            else if (mapnumber == 48)
                daylimit = 40;
            else if (mapnumber == 49)
                daylimit = 40;
            else
                daylimit = 500;

            // The value is both stored in the field and returned, so callers can read either one.
            return daylimit;
        }

        /// <summary>
        /// Returns the display name of a map, or "???" while that map is still locked. The
        /// isunlocked lookup runs before any range test, so mapnumber must be a valid index of that
        /// array. "no map" is returned only for an unlocked index above 49.
        /// </summary>
        public string getmapname(int mapnumber) {
            if (isunlocked[mapnumber]) {
                if (mapnumber == 0)
                    return "First Strike";
                else if (mapnumber == 1)
                    return "Battle Front";
                else if (mapnumber == 2)
                    return "Broken Fort";
                else if (mapnumber == 3)
                    return "Land Rush";
                else if (mapnumber == 4)
                    return "Mix up";
                else if (mapnumber == 5)
                    return "Bridge Fight";
                else if (mapnumber == 6)
                    return "Puzzle Field";
                else if (mapnumber == 7)
                    return "Square Off";
                else if (mapnumber == 8)
                    return "Frontlines";
                else if (mapnumber == 9)
                    return "Block Fort";
                else if (mapnumber == 10)
                    return "Debt";
                else if (mapnumber == 11)
                    return "Sidekick";
                else if (mapnumber == 12)
                    return "Inspection";
                else if (mapnumber == 13)
                    return "Short Run";
                else if (mapnumber == 14)
                    return "Mountain Rush";
                else if (mapnumber == 15)
                    return "Bridge Too Far";
                else if (mapnumber == 16)
                    return "Wide Angle";
                else if (mapnumber == 17)
                    return "Ladder";
                else if (mapnumber == 18)
                    return "Bullseye";
                else if (mapnumber == 19)
                    return "Borderline";
                else if (mapnumber == 20)
                    return "North and South";
                else if (mapnumber == 21)
                    return "Stronghold";
                else if (mapnumber == 22)
                    return "Mercenary";
                else if (mapnumber == 23)
                    return "Counterstrike";
                else if (mapnumber == 24)
                    return "Thin Ice";
                else if (mapnumber == 25)
                    return "Hometown";
                else if (mapnumber == 26)
                    return "Lost World";
                else if (mapnumber == 27)
                    return "Double Bridge";
                else if (mapnumber == 28)
                    return "Long Way Home";
                else if (mapnumber == 29)
                    return "Life or Death";
                else if (mapnumber == 30)
                    return "Battle Plan";
                else if (mapnumber == 31)
                    return "Lost Hope";
                else if (mapnumber == 32)
                    return "Last Stand";
                else if (mapnumber == 33)
                    return "Backup Plan";
                else if (mapnumber == 34)
                    return "Knight's tale";
                else if (mapnumber == 35)
                    return "Fatherland";
                else if (mapnumber == 36)
                    return "Ground Strike";
                else if (mapnumber == 37)
                    return "Lost Bridge";
                else if (mapnumber == 38)
                    return "Lottery";
                else if (mapnumber == 39)
                    return "Emergency Route";
                else if (mapnumber == 40)
                    return "Bearing Straight";
                else if (mapnumber == 41)
                    return "Monopoly";
                else if (mapnumber == 42)
                    return "Three way";
                else if (mapnumber == 43)
                    return "Piece by Piece";
                else if (mapnumber == 44)
                    return "Mixup";
                else if (mapnumber == 45)
                    return "Go Around";
                else if (mapnumber == 46)
                    return "Sneak Attack";
                else if (mapnumber == 47)
                    return "Long Bridge";
                else if (mapnumber == 48)
                    return "Lost Island";
                else if (mapnumber == 49)
                    return "Final Attack";

                else
                    return "no map";
            } else
                return "???";
        }

        /// <summary>
        /// Creates the shared EasyStorage device, adds it as a game component so it updates each
        /// frame, and asks the player to pick a storage device. A game makes its device once:
        /// pressing Start on the title again keeps the one it has.
        /// </summary>
        public void setsavedevice() {
            // Global.SaveDevice is cast to IGameComponent because Components holds that type.
            // Returning here keeps a second device, and with it a second storage prompt, from
            // being added.
            if (Components.Contains(Global.SaveDevice as IGameComponent))
                return;
            // The supported languages are set before the device is created, so they are in place
            // when it shows its first prompt.
            EasyStorageSettings.SetSupportedLanguages(new Language[] { Language.English, Language.Spanish, Language.French });
            // Create one SharedSaveDevice and attach it to the game as a Component.
            var device = new SharedSaveDevice();
            // The device has to be registered as a component for its own update logic to run.
            Components.Add(device);

            // Assign event handlers for the DeviceSelectorCanceled and DeviceDisconnected events.
            device.DeviceSelectorCanceled += (s, e) => { e.Response = SaveDeviceEventResponse.Force; };
            // Both handlers answer Force, so cancelling the selector or pulling the storage device
            // leads to a new prompt instead of leaving the game with no device.
            device.DeviceDisconnected += (s, e) => { e.Response = SaveDeviceEventResponse.Force; };

            // Prompt the user to select a device.
            device.PromptForDevice();

            // If the user selects a device, assign an event handler for the
            // DeviceSelected event.
            device.DeviceSelected += delegate (object sender, EventArgs args) {
                // Points the global at the device that raised the event, which is the same object
                // assigned just below.
                Global.SaveDevice = (SaveDevice)sender;
            };

            // The global is set at once, before the player has picked anything, so the Contains
            // check above sees it on the next call. Callers must test IsReady before writing, as
            // saveme does.
            Global.SaveDevice = device;
        }

        /// <summary>
        /// Zeroes the six per-side tallies (land held, units created, units lost for white and
        /// black) so that counts from one game do not carry into the next.
        /// </summary>
        public void clearvalues() {
            whiteland = 0;
            blackland = 0;
            whitecreated = 0;
            blackcreated = 0;
            whitelost = 0;
            blacklost = 0;
        }

        /// <summary>
        /// Writes campaign progress only when the device reports IsReady; otherwise nothing is
        /// written and operationPending keeps its old value. WriteLine(bool) writes "True" or
        /// "False", four lines per map, for 200 lines in all.
        /// </summary>
        public void saveme() {
            if (Global.SaveDevice.IsReady) {
                Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_options, delegate (Stream stream) {
                    using (StreamWriter writestream = new StreamWriter(stream)) {
                        // The order of the four writes per map is the order loadme reads them in,
                        // so changing one method means changing the other. All four arrays need at
                        // least 50 entries.
                        for (int i = 0; i < 50; i++) {
                            writestream.WriteLine(isunlocked[i]);
                            writestream.WriteLine(iscompleted[i]);
                            writestream.WriteLine(iscompletedandallland[i]);
                            writestream.WriteLine(iscompletednoqueen[i]);
                        }
                    }
                });

                // SaveAsync only queues the write, so this flag is cleared as soon as the save
                // starts, not when the file is finished.
                operationPending = false;
            }
        }

        /// <summary>
        /// Reads the 200 lines written by saveme back into the four flag arrays. It does nothing
        /// when the file does not exist, which leaves the arrays as they were.
        /// </summary>
        public void loadme() {
            if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options)) {
                Global.SaveDevice.Load(Global.containerName, Global.fileName_options, delegate (Stream stream) {
                    using (StreamReader readstream = new StreamReader(stream)) {
                        for (int i = 0; i < 50; i++) {
                            // Boolean.Parse accepts the "True"/"False" text that saveme writes. A
                            // file with fewer than 200 lines makes ReadLine return null, and Parse
                            // then throws. Any other text throws a FormatException.
                            isunlocked[i] = Boolean.Parse(readstream.ReadLine());
                            iscompleted[i] = Boolean.Parse(readstream.ReadLine());
                            iscompletedandallland[i] = Boolean.Parse(readstream.ReadLine());
                            iscompletednoqueen[i] = Boolean.Parse(readstream.ReadLine());
                        }
                    }
                });

                // Cleared only when a file was found and loaded. When there is no file,
                // operationPending keeps its old value.
                operationPending = false;
            }
        }

        static Random randomnumber = new Random();
        /// <summary>
        /// Returns a value from min up to but not including max, so (0, 3) yields 0, 1 or 2. All
        /// calls share one Random, so calls in the same clock tick still differ.
        /// </summary>
        public static int getnewrandom(int min, int max) {
            // Random.Next throws if min is greater than max; if min equals max it returns min.
            return randomnumber.Next(min, max);
        }

        /// <summary>
        /// Moves opacity one step of 3 per call, up while fadingIn is set and then down while
        /// fadingOut is set. From 0, the fade in reaches 255 after 85 calls (85 × 3 = 255), and the
        /// next call clears fadingIn. The fade out then takes another 85 calls to reach 0. The
        /// steps land exactly on 255 and 0 only when opacity starts at a multiple of 3. Otherwise
        /// the byte cast keeps only the low 8 bits, so 254 + 3 = 257 becomes 1.
        /// </summary>
        public void fade() {
            if (fadingIn) {
                if (opacity < 255) {
                    opacity = (byte)(opacity + 3);
                } else {
                    // fadingIn is cleared on the call after opacity reaches 255, not on the same
                    // call.
                    fadingIn = false;
                }
            }

            // Because of the !fadingIn test, a fade out asked for during a fade in waits until the
            // fade in has finished. Both can then run in the same call once fadingIn turns false.
            if (fadingOut && !fadingIn) {
                if (opacity > 0) {
                    opacity = (byte)(opacity - 3);
                } else {
                    fadingOut = false;
                }
            }
        }

        /// <summary>
        /// Counts completed maps and unlocks maps in groups of five, starting with the first ten.
        /// If a new group opened, it returns a number n where the first 5n maps are now unlocked (2
        /// to 10); otherwise it returns 0. The thresholds are 3, 7, 11, 15, 19, 23, 27, 31 and 35
        /// completions. For example, 12 completions with isunlocked[19] still false unlocks maps 0
        /// to 19 and returns 4.
        /// </summary>
        public int checkforunlocks() {
            int amountcomplete = 0;

            for (int i = 0; i < 50; i++)
                if (iscompleted[i] == true)
                    amountcomplete++;

            // Tiers are tested from the highest down, and only the first tier the count reaches is
            // looked at. With 20 completions and map 29 already open, the method returns 0 without
            // checking the lower tiers.
            if (amountcomplete >= 35) {
                if (isunlocked[49] == false) {
                    // Each loop starts from 0, so opening a high tier also opens every lower map
                    // that was still locked.
                    for (int i = 0; i < 50; i++)
                        isunlocked[i] = true;

                    return 10;
                }
            } else if (amountcomplete >= 31) {
                if (isunlocked[44] == false) {
                    for (int i = 0; i < 45; i++)
                        isunlocked[i] = true;

                    return 9;
                }
            } else if (amountcomplete >= 27) {
                if (isunlocked[39] == false) {
                    for (int i = 0; i < 40; i++)
                        isunlocked[i] = true;

                    return 8;
                }
            } else if (amountcomplete >= 23) {
                if (isunlocked[34] == false) {
                    for (int i = 0; i < 35; i++)
                        isunlocked[i] = true;

                    return 7;
                }
            } else if (amountcomplete >= 19) {
                if (isunlocked[29] == false) {
                    for (int i = 0; i < 30; i++)
                        isunlocked[i] = true;

                    return 6;
                }
            } else if (amountcomplete >= 15) {
                if (isunlocked[24] == false) {
                    for (int i = 0; i < 25; i++)
                        isunlocked[i] = true;

                    return 5;
                }
            } else if (amountcomplete >= 11) {
                if (isunlocked[19] == false) {
                    for (int i = 0; i < 20; i++)
                        isunlocked[i] = true;

                    return 4;
                }
            } else if (amountcomplete >= 7) {
                if (isunlocked[14] == false) {
                    for (int i = 0; i < 15; i++)
                        isunlocked[i] = true;

                    return 3;
                }
            } else if (amountcomplete >= 3) {
                // This tier tests index 8, while its loop opens maps 0 to 9.
                if (isunlocked[8] == false) {
                    for (int i = 0; i < 10; i++)
                        isunlocked[i] = true;

                    return 2;
                }
            }

            // Reached with fewer than 3 completions, or when the reached tier's test map is
            // already unlocked.
            return 0;
        }

        /// <summary>
        /// Plays the attack cue for 1 and the movement cue for 2; any other number plays nothing.
        /// Nothing plays while soundison is false. The cue names must match cues in the loaded
        /// sound bank.
        /// </summary>
        public static void MakeSound(int sound) {
            if (soundison) {
                if (sound == 1)
                    soundBank.PlayCue("AudioAttack");
                else if (sound == 2)
                    soundBank.PlayCue("AudioMovement");
            }
        }

        /// <summary>
        /// Puts the device into the state that depth-tested 3D drawing needs: opaque blending,
        /// default depth buffer, counter-clockwise culling and wrapping linear sampling on sampler
        /// 0. The later assignments replace the first block's blend, depth and sampler values, so
        /// only the rasterizer setting from that block lasts.
        /// </summary>
        public void resetfor3d() {
            GraphicsDevice.BlendState = BlendState.AlphaBlend;
            GraphicsDevice.DepthStencilState = DepthStencilState.None;
            GraphicsDevice.RasterizerState = RasterizerState.CullCounterClockwise;
            GraphicsDevice.SamplerStates[0] = SamplerState.LinearClamp;

            GraphicsDevice.BlendState = BlendState.Opaque;
            GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            GraphicsDevice.SamplerStates[0] = SamplerState.LinearWrap;
        }

        /// <summary>
        /// Fills the five lines of tutorialtext for tutorial steps 1 to 20; any other number leaves
        /// the text unchanged. tutorialtext needs at least five entries.
        /// </summary>
        public void gettutorialtext(int tutorial) {
            if (tutorial == 1) {
                tutorialtext[0] = "Welcome to training, here you will learn the basics";
                tutorialtext[1] = "of how to play. Use the right stick to adjust the";
                tutorialtext[2] = "camera. RT and LT to zoom.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 2) {
                tutorialtext[0] = "Your goal is to defeat enemy units and/or take control";
                tutorialtext[1] = "of their land.";
                tutorialtext[2] = "";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 3) {
                tutorialtext[0] = "The map is divided into sections. The green sections";
                tutorialtext[1] = "are neutral or disputed territory. White sections are";
                tutorialtext[2] = "friendly and black are enemy territory.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 4) {
                tutorialtext[0] = "Take over neutral territory by stepping into it, or";
                tutorialtext[1] = "make enemy territory disputed by stepping into it.";
                tutorialtext[2] = "Defeat the enemies to take over their territory.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 5) {
                tutorialtext[0] = "At the moment you have two pawns, select";
                tutorialtext[1] = "one of your pawns now.";
                tutorialtext[2] = "";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 6) {
                tutorialtext[0] = "The green squares show where you can move, the red";
                tutorialtext[1] = "squares show where you can attack. Move a pawn now.";
                tutorialtext[2] = "";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 7) {
                tutorialtext[0] = "If all of your pieces leave your territory, you lose";
                tutorialtext[1] = "it. To prevent losing territory, houses can be";
                tutorialtext[2] = "built. Select an empty space within your territory.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 8) {
                tutorialtext[0] = "This is the build menu, use your gold to build anything";
                tutorialtext[1] = "within your territory. Build a house now.";
                tutorialtext[2] = "Your total gold is in the top left corner.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 9) {
                tutorialtext[0] = "A house cannot move or attack, but it holds the";
                tutorialtext[1] = "territory so that you can still make gold from";
                tutorialtext[2] = "it. It can be attacked like any other piece.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 10) {
                tutorialtext[0] = "Houses will also allow you to build additional units.";
                tutorialtext[1] = "1 house = 1 piece. To build a new unit, you must";
                tutorialtext[2] = "first have at least one extra house.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 11) {
                tutorialtext[0] = "Each piece can only move once, and you can only build";
                tutorialtext[1] = "items on your turn. End your turn now by pressing Y.";
                tutorialtext[2] = "";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 12) {
                tutorialtext[0] = "The computer will make it's movements and buildings.";
                tutorialtext[1] = "At the beginning of your next turn you will recieve";
                tutorialtext[2] = "100 Gold for each acre you occupy.";
                tutorialtext[3] = "";
            } else if (tutorial == 13) {
                tutorialtext[0] = "You can sell any of your pieces by pressing Back";
                tutorialtext[1] = "during your turn. This counts as their move. Selling a";
                tutorialtext[2] = "piece rewards half of the cost of that piece.";
                tutorialtext[3] = "";
            } else if (tutorial == 14) {
                tutorialtext[0] = "Some pieces can also be promoted, this promotion costs";
                tutorialtext[1] = "less that it would cost to build, but it takes up that";
                tutorialtext[2] = "pieces turn. Promote a pawn now by pressing X on it.";
                tutorialtext[3] = "";
            } else if (tutorial == 15) {
                tutorialtext[0] = "Each piece has its own movement specialities. The green";
                tutorialtext[1] = "arrows indicate a space the piece can move, the red X";
                tutorialtext[2] = "indicates a space they can attack.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 16) {
                tutorialtext[0] = "No piece can move more than 2 squares in any direction.";
                tutorialtext[1] = "The knight is the only piece capable of jumping over";
                tutorialtext[2] = "pieces.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 17) {
                tutorialtext[0] = "There are three different game modes: War, Economy, and";
                tutorialtext[1] = "Land Grab. Each mode has it's own win requirements. Press";
                tutorialtext[2] = "start at any time to view those requirements.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 18) {
                tutorialtext[0] = "War: Wipe out all enemy units.";
                tutorialtext[1] = "Economy: Earn the most money by end of game.";
                tutorialtext[2] = "Land Grab: Take over the most land.";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 19) {
                tutorialtext[0] = "Complete campaign maps to unlock more chapters and";
                tutorialtext[1] = "unlock those maps in quick battle.";
                tutorialtext[2] = "";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            } else if (tutorial == 20) {
                tutorialtext[0] = "Congratulations on completing the tutorial!";
                tutorialtext[1] = "";
                tutorialtext[2] = "Press B to exit to the main menu";
                tutorialtext[3] = "";
                tutorialtext[4] = "";
            }
        }

        /// <summary>
        /// Reports whether the profile signed in on the given controller may buy content.
        /// </summary>
        public static bool CanPlayerBuyGame(PlayerIndex player) {
            // The SignedInGamers indexer returns null when no profile is signed in on that
            // controller.
            SignedInGamer gamer = Microsoft.Xna.Framework.GamerServices.Gamer.SignedInGamers[player];

            if (gamer == null) {
                // If we don't know what the player is signed in as, we err
                // on the side of caution by assuming they can't buy the game.
                return false;
            }

            // The answer comes from the profile's own purchase privilege.
            return gamer.Privileges.AllowPurchaseContent;
        }

        /// <summary>
        /// Static, so the static MakeSound can read it; sound starts out on.
        /// </summary>
        private static bool soundison = true;
    }
}
