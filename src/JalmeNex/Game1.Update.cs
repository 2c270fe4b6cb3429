/*
 * Runs once per frame as the game's Update override. It reads the keyboard and the four gamepads,
 * turns button changes into actions chosen by the integer fields gamestate, ingamestate, pausegame
 * and tutorial, and then advances timers, menu scrolling and the turn cycle of a match. Input is
 * handled first, in a fixed order of buttons. Each handler only changes shared fields or calls
 * map, so later handlers in the same frame see what earlier ones changed. The pads read for player
 * one and player two are fixed by which pad pressed Start, and the frame ends by updating the
 * audio engine and the base game.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
#endregion

namespace JalmeNex
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {





        protected override void Update(GameTime gameTime)
        {
            // Keyboard actions fire on release: a key counts when it was down in lastkeyState and
            // is up in keyState, so holding a key triggers once and only when it is let go.
            // Copying the old state before reading the new one keeps the pair exactly one frame
            // apart.
            lastkeyState = keyState;
            keyState = Keyboard.GetState();
            // previousstate and previousstate2 keep last frame's pad states for player one and
            // player two. They must be taken before currentState and currentState2 are refreshed
            // further down, because every pad button edge below compares the two. If the
            // controlling pad changes this frame, the comparison is between two different pads.
            GamePadState previousstate = currentState;
            GamePadState previousstate2 = currentState2;
            // gamestate -1 is the startup logo stage; after the logo is dropped, fadingIn keeps
            // fade() being called here.
            if (gamestate == -1)
            {
                if (fadingIn)
                {
                    fade();
                }
            }
            // Logo sequence: logotimer counts milliseconds only while no fade-in is running. Once
            // it passes 3000, fadingOut is raised, and when opacity has reached 0 the logo is
            // dropped and fadingIn is set for what follows. fade() is called on every frame the
            // logo is shown.
            if (showlogo)
            {
                // All three must hold at once: opacity at or below 0, more than 3000 ms counted,
                // and no fade-in running; otherwise the logo keeps showing for another frame.
                if (!fadingIn && opacity <= 0 && logotimer > 3000)
                {
                    showlogo = false;
                    fadingIn = true;
                    
                    
                }

                if (fadingIn == false)
                {
                    // ElapsedGameTime.Milliseconds is only the millisecond component of the frame
                    // time, which equals the whole elapsed time for frames shorter than a second.
                    // With 16 ms frames the 3000 ms mark is passed after 188 frames, at 3008 ms.
                    logotimer += gameTime.ElapsedGameTime.Milliseconds;
                }

                if (logotimer > 3000)
                {
                    fadingOut = true;
                }
                fade();
            }
            else if (gamestate == -1)
            {
                // Reached once the logo is off: the title stage begins and the menu music cue
                // plays. This happens on the frame after the logo ends, because showlogo is only
                // cleared inside the branch above.
                gamestate = 0;
                
                musicinmenucue.Play();
            }
           

            

            

            // Start on pad one, or an Enter release, either claims the game for pad one on the
            // title screen (gamestate 0) or, in two-player setup (gamestate 4), joins pad one as
            // player two when another pad is player one. The pad test is on the held state, so it
            // is true on every frame the button is down; the gamestate and playertwoready checks
            // are what keep it from acting twice.
            if (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed || (keyState.IsKeyUp(Keys.Enter) && lastkeyState.IsKeyDown(Keys.Enter)))
            {

                // Moving gamestate from 0 to 1 opens the main menu. player records which pad (1 to
                // 4) now drives player one, and it is turned into playerplayer and currentState
                // further down in this same frame.
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 1;

                    if (soundison)
                        soundBank.PlayCue("AudioAttack");

                    // The gamertag is looked up for the pad that pressed Start; playerplayer is
                    // only reassigned further down this frame.
                    setsavedevice();
                    try
                    {
                        // If the lookup throws, for example when the indexer yields null because
                        // no profile is signed in on that pad, the name falls back to "Player".
                        gamer = Gamer.SignedInGamers[PlayerIndex.One].Gamertag;
                    }
                    catch
                    {
                        gamer = "Player";
                    }

                }
                else if (gamestate == 4 && player != 1)
                {
                    // playertwoready stays set once a second pad has joined, so only the first pad
                    // to press Start in setup becomes player two. B on that pad or a D2 release
                    // clears it again.
                    if (playertwoready == false)
                    {
                        playertwoready = true;
                        // player2 records the joining pad, so the mapping below turns it into
                        // currentState2 and playerplayer2 in this same frame.
                        player2 = 1;
                    }
                    
                }
            }

            // The Enter release is tested a second time here, as pad two's key. On the title
            // screen the pad-one block has already moved gamestate to 1, so nothing happens. In
            // two-player setup Enter has already joined pad one unless pad one is player one; in
            // that case it joins pad two here instead.
            if ((keyState.IsKeyUp(Keys.Enter) && lastkeyState.IsKeyDown(Keys.Enter)) || GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed)
            {
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 2;

                    if (soundison)
                        soundBank.PlayCue("AudioAttack");

                    setsavedevice();
                    try
                    {
                        gamer = Gamer.SignedInGamers[PlayerIndex.Two].Gamertag;
                    }
                    catch
                    {
                        gamer = "Player";
                    }
                }
                else if (gamestate == 4 && player != 2)
                {
                    if (playertwoready == false)
                    {
                        playertwoready = true;
                        player2 = 2;
                    }

                }
                
            }

            // Pads three and four have no keyboard key; otherwise they follow the same rules as
            // pads one and two.
            if(GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed)
            {
                 if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 3;

                    if (soundison)
                        soundBank.PlayCue("AudioAttack");

                    setsavedevice();
                    try
                    {
                        gamer = Gamer.SignedInGamers[PlayerIndex.Three].Gamertag; 
                    }
                    catch
                    {
                        gamer = "Player";
                    }
                }
                 else if (gamestate == 4 && player != 3)
                 {
                     if (playertwoready == false)
                     {
                         playertwoready = true;
                         player2 = 3;
                     }

                 }


            }

            if (GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed)
	        {
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 4;

                    if (soundison)
                        soundBank.PlayCue("AudioAttack");

                    setsavedevice();
                    try
                    {
                        gamer = Gamer.SignedInGamers[PlayerIndex.Four].Gamertag;
                    }
                    catch
                    {
                        gamer = "Player";
                    }
                }
                else if (gamestate == 4 && player != 4)
                {
                    if (playertwoready == false)
                    {
                        playertwoready = true;
                        player2 = 4;
                    }

                }
	        }

            // player (1 to 4) selects the pad that drives player one. currentState is refreshed
            // from it each frame, and playerplayer names it for the thumbstick, camera and
            // marketplace calls. If player is none of 1 to 4, currentState keeps its old value.
            if (player == 1)
            {
                currentState = GamePad.GetState(PlayerIndex.One);
                playerplayer = PlayerIndex.One;
            }
            else if (player == 2)
            {
                currentState = GamePad.GetState(PlayerIndex.Two);
                playerplayer = PlayerIndex.Two;
            }
            else if (player == 3)
            {
                currentState = GamePad.GetState(PlayerIndex.Three);
                playerplayer = PlayerIndex.Three;
            }
            else if (player == 4)
            {
                currentState = GamePad.GetState(PlayerIndex.Four);
                playerplayer = PlayerIndex.Four;
            }

            // The same mapping for player two. In this file player2 is assigned only when a pad
            // joins in two-player setup; if it is none of 1 to 4, currentState2 keeps its old
            // value.
            if (player2 == 1)
            {
                currentState2 = GamePad.GetState(PlayerIndex.One);
                playerplayer2 = PlayerIndex.One;
            }
            else if (player2 == 2)
            {
                currentState2 = GamePad.GetState(PlayerIndex.Two);
                playerplayer2 = PlayerIndex.Two;
            }
            else if (player2 == 3)
            {
                currentState2 = GamePad.GetState(PlayerIndex.Three);
                playerplayer2 = PlayerIndex.Three;
            }
            else if (player2 == 4)
            {
                currentState2 = GamePad.GetState(PlayerIndex.Four);
                playerplayer2 = PlayerIndex.Four;
            }

            // Back on player one's pad sells the piece under the cursor through clearsinglepiece
            // with true, only during player one's turn (ingamestate 2) and outside tutorial steps
            // 1 to 20. The sell cue plays after every such call; no result is checked.
            if (currentState.Buttons.Back == ButtonState.Pressed && previousstate.Buttons.Back == ButtonState.Released)
            {
                if (gamestate == 5 && ingamestate == 2 && (tutorial < 1 || tutorial > 20))
                {
                    map.clearsinglepiece(curserposition.X, curserposition.Y, true);
                    if (soundison)
                        soundBank.PlayCue("AudioSell");

                }
            }

            // Player two may sell only in a two-player match, during their own turn (ingamestate
            // 4).
            if (currentState2.Buttons.Back == ButtonState.Pressed && previousstate2.Buttons.Back == ButtonState.Released)
            {
                if (gamestate == 5 && ingamestate == 4 && twoplayers == true)
                {
                    // The false flag is what separates this call from player one's sell above.
                    map.clearsinglepiece(curserposition.X, curserposition.Y, false);
                    if (soundison)
                        soundBank.PlayCue("AudioSell");
                }
            }

            // Player two's A, on the second pad or as a D1 release. It only acts in a two-player
            // match that is not paused. On player two's turn (ingamestate 4) it runs the same
            // select, move or buy cycle as player one's A further down, and once the match has
            // ended (ingamestate above 4) it returns to the chapter list in gamestate 2.
            if ((keyState.IsKeyUp(Keys.D1) && lastkeyState.IsKeyDown(Keys.D1)) ||
                (currentState2.Buttons.A == ButtonState.Pressed && previousstate2.Buttons.A == ButtonState.Released))
            {
                if (gamestate == 5 && pausegame == false && twoplayers == true)
                {
                    if (ingamestate == 4)
                    {
                        // Nothing is accepted while map reports an animation or checkiffrozen is
                        // true for the cursor square, so one input cannot start a second action on
                        // top of a running one.
                        if (map.Isanimating() == false)
                        {
                            if (map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            {
                                // pieceselected is -1 when nothing is held, 0 when the buy list is
                                // open on the player's own land, and a positive piece code when a
                                // piece is picked up. The next A then either moves that piece or
                                // buys from the list.
                                if (pieceselected == -1)
                                {
                                    map.clearMovementmap();
                                    int piece;
                                    // The loop matches the code under the cursor against 0 to 12,
                                    // so any code in that range is taken, and a code outside it
                                    // leaves nothing selected after the movement map has been
                                    // cleared. Unlike player one's loop, this one accepts every
                                    // code in the range.
                                    for (piece = 0; piece < 13; piece++)
                                    {
                                        if (map.getpiecebyposition(curserposition.X, curserposition.Y) == piece)
                                        {
                                            pieceselected = piece;

                                            // menuoption 1 is the first row of the buy list, so
                                            // the list opens at its top whenever something is
                                            // picked up.
                                            menuoption = 1;
                                            // Code 0 is treated as selected only on player
                                            // two's land, allegiance 2. Otherwise the selection is
                                            // cancelled, but movement is still computed for the
                                            // square.
                                            if (pieceselected == 0 && map.getAllegiance(curserposition.X, curserposition.Y) != 2)
                                            {
                                                pieceselected = -1;
                                            }
                                            map.setpiecemovement(piece, curserposition.X, curserposition.Y);
                                            // break stops the scan at the matching code, so
                                            // setpiecemovement runs at most once per press.
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (pieceselected > 0)
                                    {
                                        // makemovement returning a value above 0 is treated as a
                                        // completed move; only then is the piece released, so a
                                        // rejected target keeps it selected for another try.
                                        if (map.makemovement(pieceselected, curserposition.X, curserposition.Y) > 0)
                                        {
                                            pieceselected = -1;
                                        }

                                    }
                                    else
                                    {
                                        // Player two's buy list rows 1 to 6 are codes 7 to 12.
                                        if (map.purchase(menuoption + 6, curserposition.X, curserposition.Y))
                                        {
                                            // blackcreated counts pieces bought for player two;
                                            // the AI's purchases further down raise the same
                                            // counter.
                                            blackcreated++;
                                            pieceselected = -1;
                                        }
                                    }
                                }


                            }
                        }

                    }
                    // ingamestate above 4 marks a finished match; player two's A then leaves to
                    // the chapter list regardless of how the match ended.
                    if (ingamestate > 4)
                    {
                        gamestate = 2;

                    }
                }
            }

            // Player one's A, taken only on the press edge of the controlling pad. Its meaning
            // depends on gamestate: a main menu choice, a level pick, a skirmish or two-player
            // start, an action in the match, or a pause menu entry.
            if (currentState.Buttons.A == ButtonState.Pressed && previousstate.Buttons.A == ButtonState.Released)
            {
                // Main menu rows: 0 tutorial, 1 campaign chapters, 2 single-player setup, 3 the
                // screen in gamestate 7, and 4 the marketplace row, which the down handler only
                // lets the cursor reach in trial mode.
                if (gamestate == 1)
                {
                    if (menuoption == 0)
                    {
                        // The tutorial always uses level 0 and starts at step 1. The menu cue is
                        // stopped, and a fresh match cue is fetched and played only when music is
                        // on.
                        tutorial = 1;
                        gamestate = 5;
                        menuoption = 0;
                        setuplevel(0, true);
                        musicinmenucue.Stop(AudioStopOptions.AsAuthored);
                        if (musicison)
                        {
                            musicingamecue = soundBank.GetCue("ingamesong");
                            musicingamecue.Play();
                        }
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                    }
                    else if (menuoption == 1)
                    {
                        gamestate = 2;
                        // The chapter list reopens on the last level row chosen, and loadme() is
                        // called on entering it.
                        menuoption = saveLevelSelectionPosition;
                        loadme();
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                    }
                    else if (menuoption == 2)
                    {
                        // Setup opens with no win condition and no day limit; a day limit still at
                        // 0 is replaced by 500 when the match starts.
                        daylimit = 0;
                        condition = 0;
                        gamestate = 3;
                        loadme();
                        menuoption = 0;
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                    }
                    else if (menuoption == 3)
                    {
                        gamestate = 7;
                        menuoption = 0;
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                    }
                    else if (menuoption == 4)
                    {
                        // The buy row only does something in trial mode. If CanPlayerBuyGame
                        // returns false for the pad, drawlogin shows a notice that the timer
                        // further down clears after 5000 ms.
                        if (Guide.IsTrialMode)
                        {
                            if (CanPlayerBuyGame(playerplayer))
                            {
                                Guide.ShowMarketplace(playerplayer);
                                menuoption = 0;
                            }
                            else
                            {
                                drawlogin = true;
                            }
                            if (soundison)
                                soundBank.PlayCue("AudioAttack");
                        }
                    }
                }
                else if (gamestate == 2)
                {
                    // Levels are numbered five per chapter: index = menuoption + (chapter - 1) *
                    // 5, so chapter 3, row 2 gives level 12. Chapters 1 to 10 and rows 0 to 4
                    // cover 0 to 49. A locked level ignores the press.
                    if (isunlocked[menuoption + (chapter - 1) * 5])
                    {
                        tutorial = 0;
                        gamestate = 5;
                        // A campaign start resets winwithoutpromotion to true, which a successful
                        // promotion clears, and winwithallland to false, and it records both the
                        // level and the row so the list can reopen at the same place.
                        winwithoutpromotion = true;
                        winwithallland = false;
                        twoplayers = false;
                        setuplevel(menuoption + (chapter - 1) * 5, true);
                        currentlevel = menuoption + (chapter - 1) * 5;
                        saveLevelSelectionPosition = menuoption;
                        menuoption = 1;
                        musicinmenucue.Stop(AudioStopOptions.AsAuthored);
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                        if (musicison)
                        {
                            musicingamecue = soundBank.GetCue("ingamesong");
                            musicingamecue.Play();
                        }
                    }
                }
                else if (gamestate == 3)
                {
                    // The setup screen only starts from its last row (menuoption 4) and only on an
                    // unlocked map; A on any other row just plays the click cue.
                    if (isunlocked[mapselection] && menuoption == 4)
                    {
                        tutorial = 0;
                        gamestate = 5;
                        twoplayers = false;
                        // With condition 0 daylimit is still 0, so a 500-day limit is filled in
                        // here; otherwise the value chosen on row 2, 5 to 100, is kept.
                        if (daylimit == 0)
                        {
                            daylimit = 500;
                        }

                        setuplevel(mapselection, false);
                        // Starting gold from row 3, 0 to 10000 in steps of 500, is applied after
                        // the level has been set up.
                        map.setupstartinggold2(startinggold);
                        menuoption = 1;
                        musicinmenucue.Stop(AudioStopOptions.AsAuthored);
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                        if (musicison)
                        {
                            musicingamecue = soundBank.GetCue("ingamesong");
                            musicingamecue.Play();
                        }
                    }
                    else
                    {
                        if (soundison)
                            soundBank.PlayCue("AudioClick");
                    }
                }
                else if (gamestate == 4)
                {
                    // A two-player start needs an unlocked map and a joined second pad. The rest
                    // mirrors the single-player start, but it sets twoplayers, which routes turn 4
                    // to player two's input instead of the AI.
                    if (isunlocked[mapselection] && playertwoready)
                    {
                        gamestate = 5;
                        twoplayers = true;
                        if (daylimit == 0)
                        {
                            daylimit = 500;
                        }

                        setuplevel(mapselection, false);
                        map.setupstartinggold2(startinggold);
                        menuoption = 1;
                        musicinmenucue.Stop(AudioStopOptions.AsAuthored);
                        if (soundison)
                            soundBank.PlayCue("AudioAttack");
                        if (musicison)
                        {
                            musicingamecue = soundBank.GetCue("ingamesong");
                            musicingamecue.Play();
                        }
                    }
                }
                else if (gamestate == 5 && pausegame == false)
                {
                    // Tutorial steps 1 to 4, 9, 10, 12, 13 and 15 to 20 are advanced by A alone on
                    // player one's turn. The other steps wait for a specific action: 5 to 8
                    // through the chain below, 11 through Y and 14 through X.
                    if ((tutorial == 1 || tutorial == 2 || tutorial == 3 || tutorial == 4 || tutorial == 9 || tutorial == 10 || tutorial == 12 || tutorial == 13 || tutorial == 15 || tutorial == 16 || tutorial == 17 || tutorial == 18 || tutorial == 19 || tutorial == 20) && ingamestate == 2)
                    {
                        if (tutorial < 20)
                        {
                            // Incrementing only below 20 keeps the tutorial on its last step until
                            // B leaves it.
                            tutorial++;
                        }
                    }
                    else if (tutorial < 1 || tutorial > 20
                        || (tutorial == 5 && map.getpiecebyposition(curserposition.X, curserposition.Y) == 2)
                        || (tutorial == 6 && map.getMovementmap(curserposition.X, curserposition.Y) == 1)
                        || (tutorial == 7 && map.getAllegiance(curserposition.X, curserposition.Y) == 1 && map.getpiecebyposition(curserposition.X, curserposition.Y) != 2)
                        || (tutorial == 8 && menuoption == 1))
                    {
                        // Reached in free play (tutorial below 1 or above 20), or when the current
                        // tutorial step's condition holds: step 5 needs the cursor on piece code
                        // 2, step 6 a movement-map value of 1, step 7 land of allegiance 1 without
                        // piece 2, and step 8 buy row 1. Each successful select, move or buy then
                        // moves the tutorial on by one.
                        if (ingamestate == 2 && map.Isanimating() == false)
                        {
                            if (map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            {
                                if (pieceselected == -1)
                                {
                                    map.clearMovementmap();
                                    int piece;
                                    for (piece = 0; piece < 13; piece++)
                                    {
                                        if (map.getpiecebyposition(curserposition.X, curserposition.Y) == piece)
                                        {
                                            // Player one may only pick codes 0 and 2 to 6. Code 1
                                            // and codes 7 to 12 are passed over, so the loop ends
                                            // with nothing selected and the movement map left
                                            // clear.
                                            if (piece != 1 && piece < 7)
                                            {
                                                // With tutorial at 0 the step counter is left alone;
                                                // only a running tutorial is moved on by the
                                                // selection.
                                                if (tutorial > 1)
                                                {
                                                    tutorial++;
                                                }
                                                pieceselected = piece;
                                                menuoption = 1;
                                                // Code 0 counts only on player one's land,
                                                // allegiance 1; elsewhere the selection is dropped,
                                                // while setpiecemovement still runs for the square.
                                                if (pieceselected == 0 && map.getAllegiance(curserposition.X, curserposition.Y) != 1)
                                                {
                                                    pieceselected = -1;
                                                }
                                                map.setpiecemovement(piece, curserposition.X, curserposition.Y);

                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (pieceselected > 0)
                                    {
                                        int movement;
                                        // The result is kept so that a return of 2 can play the
                                        // attack cue; any value above 0 releases the piece.
                                        if ((movement = map.makemovement(pieceselected, curserposition.X, curserposition.Y)) > 0)
                                        {
                                            if (tutorial > 1)
                                            {
                                                tutorial++;
                                            }
                                            pieceselected = -1;
                                        }
                                        if (movement == 2)
                                        {
                                            if(soundison)
                                                soundBank.PlayCue("AudioAttack");
                                        }

                                    }
                                    else
                                    {
                                        // With the buy list open, menuoption 1 to 6 is passed
                                        // straight to purchase as the piece code. A successful buy
                                        // closes the list and counts toward whitecreated.
                                        if (map.purchase(menuoption, curserposition.X, curserposition.Y))
                                        {

                                            if (tutorial > 1)
                                            {
                                                tutorial++;
                                            }
                                            whitecreated++;
                                            pieceselected = -1;
                                            if (soundison)
                                                soundBank.PlayCue("AudioBuy");
                                        }
                                    }
                                }


                            }
                        }

                    }
                    // When the match is over, A leaves it. A campaign win marks the level
                    // completed; any campaign result saves before returning to level select.
                    if (ingamestate > 4)
                    {
                        if (isplayingcampaign)
                        {
                            gamestate = 2;
                            // Returning to the chapter list restores the row of the level just
                            // played; only ingamestate 5 marks it completed.
                            menuoption = saveLevelSelectionPosition;
                            if (ingamestate == 5)
                                iscompleted[currentlevel] = true;
                            this.saveme();
                            // The match cue is stopped and a new menu cue is fetched with GetCue
                            // each time, since an XACT cue that has been stopped cannot be played
                            // again.
                            musicingamecue.Stop(AudioStopOptions.AsAuthored);
                            if (musicison)
                            {
                                musicinmenucue = soundBank.GetCue("inmenusong");
                                musicinmenucue.Play();
                            }
                        }
                        else if (twoplayers)
                        {
                            // A finished two-player match returns to two-player setup with the
                            // same map and settings. playertwoready is not cleared, so A can start
                            // a rematch at once.
                            gamestate = 4;
                            menuoption = 0;
                            if(musicison)
                            {
                                
                                musicinmenucue = soundBank.GetCue("inmenusong");
                                musicinmenucue.Play();
                                
                            }
                            musicingamecue.Stop(AudioStopOptions.AsAuthored);
                        }
                        else
                        {
                            // A finished single-player skirmish returns to the setup screen with
                            // its settings kept.
                            gamestate = 3;
                            menuoption = 0;
                            musicingamecue.Stop(AudioStopOptions.AsAuthored);
                            if (musicison)
                            {
                                musicinmenucue = soundBank.GetCue("inmenusong");
                                musicinmenucue.Play();
                            }
                        }
                    }
                }
                else
                {
                    // Pause menu rows: 0 toggles music, 1 toggles sound effects, 2 restarts the
                    // current match, 3 quits to the main menu. Turning music back on fetches and
                    // plays a new match cue.
                    if(pausegame)
                    {
                        if (menuoption == 0)
                        {
                            if (musicison == false)
                            {
                                musicison = true;

                                musicingamecue = soundBank.GetCue("ingamesong");
                                musicingamecue.Play();
                            }
                            else
                            {
                                musicison = false;
                                musicingamecue.Stop(AudioStopOptions.AsAuthored);
                                
                            }

                        }
                        else if (menuoption == 1)
                        {
                            if (soundison == false)
                            {
                                soundison = true;
                            }
                            else
                            {
                                soundison = false;

                            }
                        }
                        else if (menuoption == 2)
                        {
                            // Restart picks the mode from the fields: tutorial above 0 restarts
                            // the tutorial from step 1, isplayingcampaign replays currentlevel,
                            // and otherwise the last map and settings are set up again for two
                            // players or against the AI. The music cue is left as it is.
                            if (tutorial > 0)
                            {
                                tutorial = 1;
                                gamestate = 5;
                                menuoption = 0;
                                setuplevel(0,true);
                                pausegame = false;

                            }
                            else if (isplayingcampaign)
                            {
                                tutorial = 0;
                                gamestate = 5;
                                winwithoutpromotion = true;
                                winwithallland = false;
                                twoplayers = false;
                                setuplevel(currentlevel, true);
                                pausegame = false;
                                menuoption = 1;
                                
                            }
                            else if (twoplayers)
                            {
                                gamestate = 5;
                                twoplayers = true;
                                if (daylimit == 0)
                                {
                                    daylimit = 500;
                                }

                                // A two-player restart sets up mapselection with startinggold
                                // again; playertwoready and the pad mapping are untouched.
                                setuplevel(mapselection,false);
                                map.setupstartinggold2(startinggold);
                                menuoption = 1;
                                pausegame = false;
                            }
                            else
                            {
                                gamestate = 5;
                                twoplayers = false;
                                if (daylimit == 0)
                                {
                                    daylimit = 500;
                                }

                                setuplevel(mapselection, false);
                                map.setupstartinggold2(startinggold);
                                menuoption = 1;
                                pausegame = false;
                            }

                        }
                        else if (menuoption == 3)
                        {
                            // Quitting goes straight to the main menu and swaps the match cue for
                            // the menu cue.
                            gamestate = 1;
                            pausegame = false;
                            menuoption = 0;
                            if (musicison)
                            {

                                musicinmenucue = soundBank.GetCue("inmenusong");
                                musicinmenucue.Play();


                            }
                            musicingamecue.Stop(AudioStopOptions.AsAuthored);


                        }
                    }
                }
            }
               


            // Start on player one's pad, or an S release, toggles the pause menu during a match
            // and resets menuoption to 0 either way. This is an edge test on currentState, unlike
            // the held-state Start test above, so one press toggles once.
            if (currentState.Buttons.Start == ButtonState.Pressed && previousstate.Buttons.Start == ButtonState.Released || (keyState.IsKeyUp(Keys.S) && lastkeyState.IsKeyDown(Keys.S)))
            {
                if (gamestate == 5)
                {
                    menuoption = 0;
                    if (pausegame == false)
                    {
                        pausegame = true;
                    }
                    else
                    {
                        pausegame = false;
                    }
                }
            }

            // Player two can also pause, but only in a two-player match; either pad's Start
            // toggles the same pausegame flag.
            if (currentState2.Buttons.Start == ButtonState.Pressed && previousstate2.Buttons.Start == ButtonState.Released)
            {
                if (gamestate == 5 && twoplayers == true)
                {
                    menuoption = 0;
                    if (pausegame == false)
                    {
                        pausegame = true;
                    }
                    else
                    {
                        pausegame = false;
                    }
                }
            }

            

            // Player two's B, on the second pad or as a D2 release. In two-player setup it
            // withdraws the second pad (playertwoready false, player2 unchanged), on player two's
            // turn it drops the held piece, and in other cases it only closes an open pause menu.
            if (keyState.IsKeyUp(Keys.D2) && lastkeyState.IsKeyDown(Keys.D2) || (currentState2.Buttons.B == ButtonState.Pressed && previousstate2.Buttons.B == ButtonState.Released))
            {
                if (gamestate == 4)
                {
                    playertwoready = false;
                }
                else if (gamestate == 5 && pausegame == false && twoplayers == true)
                {
                    if (ingamestate == 4)
                    {
                        if (map.Isanimating() == false)
                        {
                            map.clearMovementmap();
                            pieceselected = -1;
                        }
                    }
                }
                else
                {
                    if (pausegame)
                    {
                        pausegame = false;
                    }
                }
            }

            // Player one's B backs out of each menu screen to the one above it, the title screen
            // from the main menu and the main menu from the others, and during a match it drops
            // the held piece.
            if (currentState.Buttons.B == ButtonState.Pressed && previousstate.Buttons.B == ButtonState.Released)
            {
                if (gamestate == 1)
                {
                    // Back on the title screen, any pad's Start can claim player one again.
                    gamestate = 0;
                    menuoption = 0;
                }
                else if (gamestate == 2)
                {
                    gamestate = 1;
                    menuoption = 0;
                }
                else if (gamestate == 3)
                {
                    gamestate = 1;
                    menuoption = 0;
                }
                else if (gamestate == 4)
                {
                    gamestate = 1;
                    menuoption = 0;
                }
                else if (gamestate == 7)
                {
                    gamestate = 1;
                    menuoption = 0;
                }
                else if (gamestate == 5 && pausegame == false && tutorial < 1)
                {
                    // Outside the tutorial, and only on player one's turn when nothing is
                    // animating, B clears the movement map and releases the selection, which also
                    // closes the buy list.
                    if (ingamestate == 2)
                    {
                        if (map.Isanimating() == false)
                        {
                            if (tutorial > 19)
                            {
                                gamestate = 2;
                                menuoption = 0;
                                musicingamecue.Stop(AudioStopOptions.AsAuthored);
                                if (musicison)
                                {
                                    musicinmenucue = soundBank.GetCue("inmenusong");
                                    musicinmenucue.Play();
                                }
                            }
                            else
                            {
                                map.clearMovementmap();
                                pieceselected = -1;
                            }
                        }
                    }
                }
                else if (gamestate == 5 && pausegame == false && tutorial == 20)
                {
                    // B on the last tutorial step (20) leaves to the main menu.
                    gamestate = 1;
                    pausegame = false;
                    menuoption = 0;
                }
                else
                {
                    // In every other case B only closes the pause menu.
                    if (pausegame)
                    {
                        pausegame = false;
                    }
                }
            }

            // Player one's X, or a D3 release, promotes the piece under the cursor on player one's
            // turn, in free play or at tutorial step 14 when the cursor is on piece code 2. The
            // step advances whether or not promote succeeds; a successful promotion clears
            // winwithoutpromotion.
            if ((keyState.IsKeyUp(Keys.D3) && lastkeyState.IsKeyDown(Keys.D3)) ||
                (currentState.Buttons.X == ButtonState.Pressed && previousstate.Buttons.X == ButtonState.Released))
            {

                if (tutorial < 1 || (tutorial == 14 && map.getpiecebyposition(curserposition.X, curserposition.Y) == 2))
                {
                    if (gamestate == 5 && ingamestate == 2)
                    {
                        if (tutorial > 1)
                        {
                            tutorial++;
                        }
                        if (map.promote(curserposition.X, curserposition.Y, true))
                        {
                            winwithoutpromotion = false;
                            if(soundison)
                                soundBank.PlayCue("AudioPromotion");
                        }
                    }
                }
            }

            // D3 is also player two's X. Both X handlers check whose turn it is (ingamestate 2 or
            // 4), so one key release promotes for at most one side.
            if ((keyState.IsKeyUp(Keys.D3) && lastkeyState.IsKeyDown(Keys.D3)) ||(currentState2.Buttons.X == ButtonState.Pressed && previousstate2.Buttons.X == ButtonState.Released))
            {
                if (gamestate == 5 && ingamestate == 4 && twoplayers == true)
                {
                    if (map.promote(curserposition.X, curserposition.Y, false))
                    {
                        if(soundison)
                        soundBank.PlayCue("AudioPromotion");
                    }
                }
            }

            // Player two's Y, or a D4 release, ends player two's turn by going straight to
            // ingamestate 1, player one's income phase.
            if ((keyState.IsKeyUp(Keys.D4) && lastkeyState.IsKeyDown(Keys.D4)) || (currentState2.Buttons.Y == ButtonState.Pressed && previousstate2.Buttons.Y == ButtonState.Released))
            {
                if (gamestate == 5 && pausegame == false && twoplayers == true)
                {
                    if (ingamestate == 4)
                    {
                        if (map.Isanimating() == false)
                        {
                            ingamestate = 1;
                        }
                    }
                }
            }
            
            
            // Player one's Y ends the turn: ingamestate 3 starts player two's income phase and any
            // selection is dropped. Tutorial step 11 is passed by this action.
            if (currentState.Buttons.Y == ButtonState.Pressed && previousstate.Buttons.Y == ButtonState.Released)
            {
                if (tutorial < 1 || tutorial == 11)
                    {
                        if (gamestate == 5 && pausegame == false)
                        {
                            if (ingamestate == 2)
                            {
                                if (map.Isanimating() == false)
                                {
                                    if (tutorial > 1)
                                    {
                                        tutorial++;
                                    }
                                    ingamestate = 3;
                                    if(soundison)
                                        soundBank.PlayCue("AudioEndTurn");
                                    pieceselected = -1;

                                }
                            }
                        }
                    }
            }



            // Everything below runs once the logo stage is over. timeframe grows by frame time and
            // stops growing once it is at or above 500, keeping it bounded while idle. Each
            // accepted step sets it back to 0, so a held thumbstick repeats at most once per
            // timeframewait ms, while keyboard arrows act on release.
            if (gamestate>=0)
            {
                if(timeframe<500)
                {
                    timeframe += gameTime.ElapsedGameTime.Milliseconds;
                }

                
            // Player two steers only on their own turn in a two-player match. Cursor moves take
            // moveselector's return value as the new position; with the buy list open
            // (pieceselected 0), up and down walk menuoption between rows 1 and 6 instead.
            if (twoplayers && ingamestate == 4)
	        {
                if ((keyState.IsKeyUp(Keys.Up) && lastkeyState.IsKeyDown(Keys.Up)) || GamePad.GetState(playerplayer2).ThumbSticks.Left.Y > 0.5f)
                {
                    if (gamestate == 5 && pausegame == false)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            // Direction 3 is the one guarded by Y above 0, so it is never asked to
                            // go past row 0.
                            if (pieceselected != 0 && curserposition.Y > 0 && ingamestate == 4)
                            {
                                curserposition = map.moveselector(3, curserposition.X, curserposition.Y);
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                            else
                            {
                                if (pieceselected == 0)
                                {
                                    if (menuoption > 1)
                                    {
                                        menuoption--;
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }


                                }
                            }
                        }

                    }
                    else
                    {
                        // Paused: player two moves the pause highlight, which shares menuoption
                        // with every other menu.
                        if (gamestate == 5 && pausegame == true)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                if (menuoption > 0)
                                {
                                    menuoption--;
                                    
                                }

                            }

                        }
                    }
                }
	        }

                // Player one's up, by an Up release or the left stick above 0.5. This block and
                // player two's above share timeframe, so when both see the same Up release, the
                // first to act zeroes timeframe and this block's timeframewait check fails for the
                // frame, unless timeframewait is 0.
                if ((keyState.IsKeyUp(Keys.Up) && lastkeyState.IsKeyDown(Keys.Up)) || GamePad.GetState(playerplayer).ThumbSticks.Left.Y > 0.5f)
                {
                    if (gamestate == 1)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            if (menuoption > 0)
                            {
                                menuoption--;
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                        }

                    }
                    else if (gamestate == 2)
                    {
                        if (timeframe >= timeframewait )
                        {
                            timeframe = 0;
                            if (menuoption > 0)
                            {
                                menuoption--;
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                        }
                    }
                    else if (gamestate == 3 || gamestate == 4)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            if (menuoption > 0)
                            {
                                menuoption--;
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                        }
                    }
                    else if (gamestate == 5)
                    {
                        if (pausegame == false)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                // In a two-player match player one's cursor only moves on player
                                // one's turn; against the AI it moves on either turn.
                                if (pieceselected != 0 && curserposition.Y > 0)
                                {
                                    if (ingamestate == 2 || twoplayers==false)
                                    {

                                        curserposition = map.moveselector(3, curserposition.X, curserposition.Y);
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }
                                }
                                else
                                {
                                    if (pieceselected == 0)
                                    {
                                        if (menuoption > 1)
                                        {
                                            menuoption--;
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }


                                    }
                                }
                            }

                        }
                        else
                        {
                            if (pausegame == true)
                            {
                                if (timeframe >= timeframewait)
                                {
                                    timeframe = 0;

                                    if (menuoption > 0)
                                    {
                                        menuoption--;
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }



                                }
                            }
                        }
                    }
                }

                // Player two's down mirrors up: the cursor goes toward row 9 with direction 1, or
                // the buy-list row rises up to 6, matching purchase codes 7 to 12, or the pause
                // row rises up to 3.
                if ((keyState.IsKeyUp(Keys.Down) && lastkeyState.IsKeyDown(Keys.Down)) || GamePad.GetState(playerplayer2).ThumbSticks.Left.Y < -0.5f)
                {
                    if (twoplayers && ingamestate == 4)
                    {
                        if (gamestate == 5 && pausegame == false)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                if (pieceselected != 0 && curserposition.Y < 9 && ingamestate == 4)
                                {
                                    curserposition = map.moveselector(1, curserposition.X, curserposition.Y);

                                    if (soundison)
                                        soundBank.PlayCue("AudioClick");
                                }
                                else
                                {
                                    if (pieceselected == 0)
                                    {
                                        if (menuoption < 6)
                                        {
                                            menuoption++;
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }


                                    }
                                }
                            }

                        }
                        else
                        {
                            if (gamestate == 5 && pausegame == true)
                            {
                                if (timeframe >= timeframewait)
                                {
                                    timeframe = 0;
                                    if (menuoption < 3)
                                    {
                                        menuoption++;
                                    }

                                }
                            }
                        }
                    }
                }


                if ((keyState.IsKeyUp(Keys.Down) && lastkeyState.IsKeyDown(Keys.Down)) || GamePad.GetState(playerplayer).ThumbSticks.Left.Y < -0.5f)
                {
                    if (gamestate == 1)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            // The marketplace row 4 is only reachable in trial mode; a full game
                            // stops at row 3.
                            if (Guide.IsTrialMode == false)
                            {
                                if (menuoption < 3)
                                {
                                    menuoption++;
                                    if (soundison)
                                        soundBank.PlayCue("AudioClick");
                                }
                            }
                            else
                            {
                                if (menuoption < 4)
                                {
                                    menuoption++;
                                    if (soundison)
                                        soundBank.PlayCue("AudioClick");
                                }
                            }

                        }

                    }
                    else
                    {
                        if (gamestate == 2)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                // Each chapter lists five levels, rows 0 to 4.
                                if (menuoption < 4)
                                {
                                    menuoption++;
                                    if (soundison)
                                        soundBank.PlayCue("AudioClick");
                                }
                            }
                        }
                        else
                        {
                            if (gamestate == 3 || gamestate == 4)
                            {
                                if (timeframe >= timeframewait)
                                {
                                    timeframe = 0;
                                    // Setup rows run 0 to 4: map, win condition, day limit,
                                    // starting gold, and start.
                                    if (menuoption < 4)
                                    {
                                        menuoption++;
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }
                                }
                            }
                            else if (gamestate == 5)
                            {
                                if (pausegame == false)
                                {
                                    if (timeframe >= timeframewait)
                                    {
                                        timeframe = 0;
                                        if (pieceselected != 0 && curserposition.Y < 9)
                                        {
                                            if (ingamestate == 2 || twoplayers==false)
                                            {
                                                curserposition = map.moveselector(1, curserposition.X, curserposition.Y);
                                                if (soundison)
                                                    soundBank.PlayCue("AudioClick");
                                            }
                                        }
                                        else
                                        {
                                            if (pieceselected == 0)
                                            {
                                                if (menuoption < 6)
                                                {
                                                    menuoption++;
                                                    if (soundison)
                                                        soundBank.PlayCue("AudioClick");
                                                }


                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    if (gamestate == 5 && pausegame == true)
                                    {
                                        if (timeframe >= timeframewait)
                                        {
                                            timeframe = 0;
                                            if (menuoption < 3)
                                            {
                                                menuoption++;
                                                if (soundison)
                                                    soundBank.PlayCue("AudioClick");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Player two's right acts only inside the grid (X below 9) and not while the buy
                // list is open.
                if ((keyState.IsKeyUp(Keys.Right) && lastkeyState.IsKeyDown(Keys.Right)) || GamePad.GetState(playerplayer2).ThumbSticks.Left.X > 0.5f)
                {
                    if (twoplayers && ingamestate == 4)
                    {
                        if (gamestate == 5 && pausegame == false)
                        {
                            if (curserposition.X < 9)
                            {
                                if (timeframe >= timeframewait)
                                {
                                    timeframe = 0;
                                    if (pieceselected != 0 && ingamestate == 4)
                                    {
                                        curserposition = map.moveselector(2, curserposition.X, curserposition.Y);
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }
                                }
                            }
                        }
                    }
                }

                if ((keyState.IsKeyUp(Keys.Right) && lastkeyState.IsKeyDown(Keys.Right)) || GamePad.GetState(playerplayer).ThumbSticks.Left.X > 0.5f)
                {
                    if (gamestate == 2)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            // chapter runs 1 to 10; the slide animation further down moves the
                            // list to the new chapter.
                            if (chapter < 10)
                            {
                                chapter++;
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                        }
                    }
                    else
                    {
                        if (gamestate == 3 || gamestate == 4)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                if (menuoption == 0)
                                {
                                    // Maps are numbered 0 to 49, the same range as the campaign
                                    // levels, and the same isunlocked array gates them.
                                    if (mapselection < 49)
                                    {
                                        mapselection++;
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }

                                }
                                else
                                {
                                    if (menuoption == 1)
                                    {
                                        // condition runs 0 to 2. Only the step from 0 to 1 sets
                                        // daylimit, to its minimum of 5; going from 1 to 2 keeps
                                        // the chosen value.
                                        if (condition < 2)
                                        {
                                            condition++;
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }

                                        if (condition == 1)
                                        {
                                            daylimit = 5;
                                        }

                                    }
                                    else
                                    {
                                        if (menuoption == 2)
                                        {
                                            // The day limit can only be changed while a condition
                                            // other than 0 is chosen, in steps of 5 up to 100:
                                            // from 95 one step gives 100, and from 100 it stays.
                                            if (condition > 0)
                                            {
                                                if (daylimit < 100)
                                                {

                                                    daylimit += 5;
                                                    if (soundison)
                                                        soundBank.PlayCue("AudioClick");

                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (menuoption == 3)
                                            {
                                                // Gold rises by 500 while below 10000, so from 0
                                                // twenty presses reach 10000.
                                                if (startinggold < 10000)
                                                {

                                                    startinggold += 500;
                                                    if (soundison)
                                                        soundBank.PlayCue("AudioClick");

                                                }


                                            }
                                        }


                                    }
                                }
                            }


                        }
                        else
                        {
                            // In a match, right moves player one's cursor unless it is in the last
                            // column or the buy list is open; as with up and down, a two-player
                            // match only allows it on player one's turn.
                            if (gamestate == 5 && pausegame == false)
                            {
                                if (curserposition.X < 9)
                                {
                                    if (timeframe >= timeframewait)
                                    {
                                        timeframe = 0;
                                        if (pieceselected != 0 && (ingamestate == 2 || twoplayers==false))
                                        {
                                            curserposition = map.moveselector(2, curserposition.X, curserposition.Y);
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // Player two's left, guarded by X above 0 so the cursor stays in column 0 or
                // beyond.
                if ((keyState.IsKeyUp(Keys.Left) && lastkeyState.IsKeyDown(Keys.Left)) || GamePad.GetState(playerplayer2).ThumbSticks.Left.X < -0.5f)
                {
                    if (twoplayers && ingamestate == 4)
                    {
                        if (gamestate == 5 && pausegame == false)
                        {
                            if (curserposition.X > 0)
                            {
                                if (timeframe >= timeframewait)
                                {
                                    timeframe = 0;
                                    if (pieceselected != 0 && ingamestate == 4)
                                    {
                                        curserposition = map.moveselector(4, curserposition.X, curserposition.Y);
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }
                                }
                            }
                        }
                    }
                }

                if ((keyState.IsKeyUp(Keys.Left) && lastkeyState.IsKeyDown(Keys.Left)) || GamePad.GetState(playerplayer).ThumbSticks.Left.X < -0.5f)
                {
                    if (gamestate == 2)
                    {
                        if (timeframe >= timeframewait)
                        {
                            timeframe = 0;
                            // chapter cannot go below 1.
                            if (chapter > 1)
                            {
                                chapter--;
                                if (soundison)
                                    soundBank.PlayCue("AudioClick");
                            }
                        }
                    }
                    else
                    {
                        if (gamestate == 3 || gamestate == 4)
                        {
                            if (timeframe >= timeframewait)
                            {
                                timeframe = 0;
                                if (menuoption == 0)
                                {
                                    if (mapselection > 0)
                                    {
                                        mapselection--;
                                        if (soundison)
                                            soundBank.PlayCue("AudioClick");
                                    }

                                }
                                else
                                {
                                    if (menuoption == 1)
                                    {
                                        // Stepping back to condition 0 also clears daylimit, so
                                        // the start handlers refill it with 500; stepping from 2
                                        // to 1 keeps it.
                                        if (condition > 0)
                                        {
                                            condition--;
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }

                                        if (condition == 0)
                                        {
                                            daylimit = 0;
                                        }

                                    }
                                    else
                                    {
                                        if (menuoption == 2)
                                        {
                                            if (condition > 0)
                                            {
                                                // The lower bound is 5: from 10 one step gives 5,
                                                // and further presses do nothing.
                                                if (daylimit > 5)
                                                {
                                                    daylimit -= 5;
                                                    if (soundison)
                                                        soundBank.PlayCue("AudioClick");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (menuoption == 3)
                                            {
                                                // Gold falls by 500 while above 0, so from 500 one
                                                // press gives 0.
                                                if (startinggold > 0)
                                                {
                                                    startinggold -= 500;
                                                    if (soundison)
                                                        soundBank.PlayCue("AudioClick");
                                                }


                                            }
                                        }


                                    }
                                }
                            }


                        }
                        else
                        {
                            if (gamestate == 5 && pausegame == false)
                            {
                                if (curserposition.X > 0)
                                {
                                    if (timeframe >= timeframewait)
                                    {
                                        timeframe = 0;
                                        if (pieceselected != 0 && (ingamestate == 2 || twoplayers==false))
                                        {
                                            curserposition = map.moveselector(4, curserposition.X, curserposition.Y);
                                            if (soundison)
                                                soundBank.PlayCue("AudioClick");
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // The trial-mode buy notice stays up for just over 5000 ms of main-menu time, then
                // it is cleared and its timer reset.
                if (gamestate == 1)
                {
                    if (drawlogin == true)
                    {
                        drawlogintimer += gameTime.ElapsedGameTime.Milliseconds;
                        if (drawlogintimer > 5000)
                        {
                            drawlogintimer = 0;
                            drawlogin = false;
                        }
                    }
                }

                // Chapter slide: the list's x offset eases toward -(chapter - 1) * 500.
                // chaptertimer stops growing at 500, and each time it is above 4 ms it is reset
                // and one step is taken, in practice one step per frame.
                if (gamestate == 2)
                {
                    if (chaptertimer < 500)
                    {
                        chaptertimer += gameTime.ElapsedGameTime.Milliseconds;
                    }
                    if (chaptertimer > 4)
                    {
                        chaptertimer = 0;
                        // Each chapter block moves 20 extra while the offset is more than 100 from
                        // its target, and always 5 toward it, so far moves go 25 per tick and near
                        // ones 5. From chapter 1 to 2 at offset 0: 16 ticks of 25 reach -400, then
                        // 20 ticks of 5 reach -500, 36 ticks in all, about 0.6 s at 16 ms frames.
                        if (chapter == 1)
                        {
                            if (chapterpositionX > 100)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -100)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > 0)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < 0)
                            {
                                chapterpositionX += 5;
                            }

                        }
                        else if (chapter == 2)
                        {
                            if (chapterpositionX > -400)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -600)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -500)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -500)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 3)
                        {
                            if (chapterpositionX > -900)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -1100)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -1000)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -1000)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 4)
                        {
                            if (chapterpositionX > -1400)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -1600)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -1500)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -1500)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 5)
                        {
                            if (chapterpositionX > -1900)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -2100)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -2000)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -2000)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 6)
                        {
                            if (chapterpositionX > -2400)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -2600)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -2500)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -2500)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 7)
                        {
                            if (chapterpositionX > -2900)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -3100)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -3000)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -3000)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 8)
                        {
                            if (chapterpositionX > -3400)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -3600)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -3500)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -3500)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 9)
                        {
                            if (chapterpositionX > -3900)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -4100)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -4000)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -4000)
                            {
                                chapterpositionX += 5;
                            }
                        }
                        else if (chapter == 10)
                        {
                            if (chapterpositionX > -4400)
                            {
                                chapterpositionX -= 20;
                            }
                            else if (chapterpositionX < -4600)
                            {
                                chapterpositionX += 20;
                            }
                            if (chapterpositionX > -4500)
                            {
                                chapterpositionX -= 5;
                            }
                            else if (chapterpositionX < -4500)
                            {
                                chapterpositionX += 5;
                            }
                        }
                    }
                }
                else if (gamestate == 5)
                {
                    // The camera follows the right stick and triggers of whoever is acting: always
                    // player one against the AI, player two on their own turn in a two-player
                    // match, and player one otherwise.
                    if (pausegame == false)
                    {
                        if (twoplayers == false)
                        {
                            map.updatecamera(GamePad.GetState(playerplayer).ThumbSticks.Right.X, GamePad.GetState(playerplayer).ThumbSticks.Right.Y, GamePad.GetState(playerplayer).Triggers.Right, GamePad.GetState(playerplayer).Triggers.Left, gameTime,curserposition.X,curserposition.Y);
                        }
                        else if (ingamestate == 4)
                        {
                            map.updatecamera(GamePad.GetState(playerplayer2).ThumbSticks.Right.X, GamePad.GetState(playerplayer2).ThumbSticks.Right.Y, GamePad.GetState(playerplayer2).Triggers.Right, GamePad.GetState(playerplayer2).Triggers.Left, gameTime, curserposition.X, curserposition.Y);
                        }
                        else
                        {
                            map.updatecamera(GamePad.GetState(playerplayer).ThumbSticks.Right.X, GamePad.GetState(playerplayer).ThumbSticks.Right.Y, GamePad.GetState(playerplayer).Triggers.Right, GamePad.GetState(playerplayer).Triggers.Left, gameTime, curserposition.X, curserposition.Y);
                        }

                        // setcurser gets the held selection and the cursor on every unpaused
                        // frame, whichever side's turn it is.
                        map.setcurser(pieceselected, gameTime,curserposition.X, curserposition.Y);

                        // Turn cycle: 0 places the cursor, 1 is player one's income, 2 player
                        // one's turn, 3 player two's income, 4 player two's or the AI's turn,
                        // after which play returns to 1. The A handlers above treat any value
                        // above 4 as a finished match.
                        if (ingamestate == 0)
                        {
                            // The scan runs x and y from 9 down to 1, and every nonzero base
                            // square overwrites the cursor, so the last one kept has the lowest x,
                            // then the lowest y within it; row and column 0 are not visited. With
                            // bases at (7, 1), (3, 5) and (3, 2) the cursor ends on (3, 2).
                            for (int x = 9; x > 0; x--)
                            {
                                for (int y = 9; y > 0; y--)
                                {
                                    if (map.getmapBase(x, y) != 0)
                                    {
                                        curserposition.X = x;
                                        curserposition.Y = y;
                                    }
                                }
                            }
                            ingamestate = 1;
                        }
                        else if (ingamestate == 1)
                        {
                            // Income phase: domoney makes awardmoney(1, x, y) run over all 100
                            // squares once at the start of the phase, and it is set true again
                            // when the phase ends so the next income phase pays again. The phase
                            // lasts until ingametimer reaches moneytimer; then a last awardmoney
                            // call with (11, 11), outside the scanned 0 to 9 range, is made and
                            // player one's turn begins.
                            map.unfreeze();
                            map.animatemoney(gameTime);
                            if (ingametimer < moneytimer)
                            {
                                ingametimer += gameTime.ElapsedGameTime.Milliseconds;
                            }
                            if (domoney)
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    for (int y = 0; y < 10; y++)
                                    {
                                        map.awardmoney(1, x, y);
                                    }
                                }
                                domoney = false;
                            }
                            if (ingametimer >= moneytimer)
                            {
                                ingametimer = 0;
                                map.awardmoney(1, 11, 11);
                                ingamestate = 2;
                                domoney = true;
                                map.resetanimatemoney();
                                


                                
                            }

                        }
                       else if (ingamestate == 2)
                       {
                           checkifendgame(condition);
                           // Each frame of player one's turn checks for the end of the game under
                           // the chosen condition before advancing the map's side-1 animation.
                           map.animatemove(1, gameTime);
                       }
                       else if (ingamestate == 3)
                       {
                           // Player two's income mirrors player one's, with side 2.
                           map.unfreeze();
                           map.animatemoney(gameTime);
                           if (ingametimer < moneytimer)
                           {
                               ingametimer += gameTime.ElapsedGameTime.Milliseconds;
                           }
                           if (domoney)
                           {
                               for (int x = 0; x < 10; x++)
                               {
                                   for (int y = 0; y < 10; y++)
                                   {
                                       map.awardmoney(2, x, y);
                                   }
                               }
                               domoney = false;
                           }
                           if (ingametimer >= moneytimer)
                           {
                               ingametimer = 0;
                               map.awardmoney(2, 11, 11);
                               // A two-player match goes straight into player two's turn here,
                               // with no preparation.
                               ingamestate = 4;
                               map.resetanimatemoney();
                               domoney = true;
                               // Against the AI, the end of this phase prepares its turn:
                               // AIsethouses runs, then the danger map is cleared before it is
                               // rebuilt.
                               if (twoplayers == false)
                               {
                                   map.AIsethouses();
                                   map.AIcleardangermap();
                                   map.AIcreatedangermap();

                               }

                           }

                       }
                       else if (ingamestate == 4)
                       {
                           checkifendgame(condition);
                           map.animatemove(2, gameTime);
                           // AI turn: ingametimer, capped at 5000, is reset whenever it passes
                           // 200, so the AI takes one step roughly every 200 ms and only when no
                           // animation is running. When AImovenextpiece returns false the moves
                           // are done: the AI may buy a piece, and play passes back to player
                           // one's income with turns counted.
                           if (twoplayers == false)
                           {
                               if (ingametimer < 5000)
                               {
                                   ingametimer += gameTime.ElapsedGameTime.Milliseconds;
                               }

                               if (ingametimer > 200)
                               {
                                   ingametimer = 0;

                                   if (map.Isanimating() == false)
                                   {

                                       if (map.AImovenextpiece() == false)
                                       {
                                           // Finishing clears the movement map and refreshes
                                           // houses before buying. ingametimer is already 0, so
                                           // player one's income phase starts with a full
                                           // moneytimer wait.
                                           map.clearMovementmap();
                                           map.AIsethouses();
                                           if (map.AIcreatenewpiece())
                                           {
                                               blackcreated++;
                                               if (soundison)
                                                   soundBank.PlayCue("AudioBuy");
                                           }
                                           ingamestate = 1;
                                           if (soundison)
                                               soundBank.PlayCue("AudioEndTurn");
                                           turns++;
                                       }


                                   }
                               }
                           }
                       }
                    }

                }
            }
          
            // The XACT audio engine needs an Update call every frame to process its cues, and
            // base.Update lets the game's components update.
            audioEngine.Update();
            base.Update(gameTime);
        }

    }
}
