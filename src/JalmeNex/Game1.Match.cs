using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace JalmeNex
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //This function actually helps determine who won and then dosent allow the player to play any more games
        public void checkifendgame(int conditioncheck)
        {
            //sets starting black lost and white lost to true then for every peace it sees it passes a white peice sees makes it false
            //each time it sees a black peice it does the same thing
            //uses two boolians to check who has peaces and then for graphical purposes uses three int peaces
            //if black or white are still true and draw peaces equals 100 then what ever one is still true won

            bool whitelost = true;
            bool blacklost = true;
            bool draw = true;
            //set black and white peices left to 0 so we can just set it to plus one off the draw peices we still have
            whiteleft = 0;
            blackleft = 0;
            //set boths draw peices to none so we can add to this as well
            whiteland = 0;
            blackland = 0;
            //this int is a drawpeice we had left but it was a allegence of 0 so we still need to check losing peices
            int graypeices = 0;
            // draw always starts false here, so a tie can only come from the land or cash
            // comparisons below.
            draw = false;
            for (int row = 0; row < 10; row++)
            {
                for (int col = 0; col < 10; col++)
                {
                    // Any value above 6 is counted as a white piece, so every piece id from 7
                    // upward adds to whiteleft.
                    if (this.map.getpiecebyposition(row, col) > 6)   //white peices are 7-12
                    {
                        whiteleft++;
                        whitelost = false;
                    }
                    // Only 1 to 6 count as black, so 0 marks an empty tile and adds to neither
                    // side.
                    if (this.map.getpiecebyposition(row, col) < 7 && this.map.getpiecebyposition(row, col) > 0) //black peices are 1-6
                    {
                        blackleft++;
                        blacklost = false;
                    }
                    //0 and 3 are both allegences which means white and black both want control of it
                    //if an allegence is not in the map (i.e. the location is not a base and allegence needs to be set to zero) then it wont draw it and so also shouldnt count it in
                    //final count
                    if (this.map.getAllegiance(row, col) == 1)
                    {
                        whiteland++;
                    }
                    else if (this.map.getAllegiance(row, col) == 2)
                    {
                        blackland++;
                    }
                    else if ((this.map.getAllegiance(row, col) == 0 || this.map.getAllegiance(row, col) == 3) && this.map.getmapBase(row, col) > -1)
                    {
                        graypeices++;
                    }

                // This reads the condition field, not the conditioncheck argument; once turns pass
                // daylimit under condition 0, black is marked lost.
                if(condition == 0)
                    {
                        if (turns > this.daylimit)
                        {
                            blacklost = true;
                        }
                    }
                }
            }
            //this is to check if the players with less peices still have more drawpeices then others
            if (conditioncheck == 1 && blacklost == false && whitelost == false  && draw == false)
            {
                whitelost = false;
                blacklost = false;
                draw = false;
                for (int row = 0; row < 10; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        // The result does not depend on row or col, so every pass of the loop sets
                        // the same flag.
                        if (turns > this.daylimit)
                        {
                            // More white land sets whitelost, which leads to ingamestate 5 below.
                            if (whiteland > blackland)
                            {
                                whitelost = true;
                            }
                            else if (blackland > whiteland)
                            {
                                blacklost = true;
                            }
                            else
                            {
                                draw = true;
                            }
                        }
                    }
                }
            }

            // The cash comparison uses the same shape as the land rule, with getCash(1) against
            // getCash(2).
            if (conditioncheck == 2 && blacklost == false && whitelost == false && draw == false)
            {
                whitelost = false;
                blacklost = false;
                draw = false;
                for (int row = 0; row < 10; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        if (turns > this.daylimit)
                        {
                            if (this.map.getCash(1) > this.map.getCash(2))
                            {
                                whitelost = true;
                            }
                            else if (this.map.getCash(2) > this.map.getCash(1))
                            {
                                blacklost = true;
                            }
                            else
                            {
                                draw = true;
                            }
                        }
                    }
                }
            }
            // The flags are checked in the order white, black, draw, so if several are set only
            // the first picks the state: 5, 6 or 7.
            if (whitelost || blacklost || draw)
            {
                if (whitelost)
                {
                    ingamestate = 5;
                    //This plays the game over cue
                    soundBank.PlayCue("AudioGameOver");
                }
                else if (blacklost)
                {
                    ingamestate = 6;
                    //This plays the game over cue
                    winwithoutpromotion = false;
                    soundBank.PlayCue("AudioGameOver");
                }
                else if (draw)
                {
                    ingamestate = 7;
                    //This plays the game over cue
                    winwithoutpromotion = false;
                    soundBank.PlayCue("AudioGameOver");
                }
             
                //This was implemented for the campaign mode of the game.
                //This allows us to mark a chapter completed no queen or completed all land win.  
                if (this.isplayingcampaign && !blacklost && !draw)
                {
                    // An all-land win needs no black land and no gray base tiles. For example, 12
                    // white land, 0 black and 0 gray qualifies; a single contested base does not.
                    if (blackland == 0 && graypeices ==0)
                    {
                        winwithallland = true;
                        this.iscompletedandallland[this.mapselection] = true;
                    }
                    if (winwithoutpromotion == true)
                        this.iscompletednoqueen[this.mapselection] = true;
                }
                

                //This works for releases and will not unlock any chapters if you are running the demo version of the game.  
                if (!Microsoft.Xna.Framework.GamerServices.Guide.IsTrialMode)
                    this.chapterunlocked = this.checkforunlocks();   
            }
        }

        //this function is like drawmodel but here they are stacked on a tile in the map (ui) and dont need to be independent
        public void DrawModel(int piece, float Rotate,Vector3 Position)
        {
            //we use the same algorithm as in drawmodel though.  Must copy any vertex defining transformations and store them in the transforms variable. 
            Matrix[] transforms = new Matrix[this.myModel[piece].Bones.Count];
            // The array is sized to the bone count because it is indexed below by
            // mesh.ParentBone.Index.
            this.myModel[piece].CopyAbsoluteBoneTransformsTo(transforms);
            //we use the same algorithm as in drawmodel 
            foreach (ModelMesh mesh in this.myModel[piece].Meshes)
            {
                foreach (BasicEffect effect in mesh.Effects)   //algorithm is basic effect
                {

                    effect.EnableDefaultLighting();
                    // The order is bone, then rotation, then translation. This spins the piece
                    // about its own Y axis before it is moved, and rotating after translating
                    // would swing it around the world origin.
                    effect.World = transforms[mesh.ParentBone.Index] * Matrix.CreateRotationY(Rotate) * Matrix.CreateTranslation(Position);  //we translate to the input position instead of 0,0,0
                    effect.View = Matrix.CreateLookAt(this.cameraPosition, Vector3.Zero, Vector3.Up);
                    // The view and projection are rebuilt for every effect, so camera or aspect
                    // ratio changes take effect on the next draw.
                    effect.Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45.0f), this.aspectRatio, 1.0f, 10000.0f);
                }
                //Now draw the mesh, which will pick up the effects set above.
                //Draw the mesh, using the effects set above.
                mesh.Draw();
            }
        }

        //this is just an easier way to draw string
        public void Drawmetwice(SpriteFont Font, string mystring, Vector2 position)
        {
            // The black copy is drawn first, 2 pixels down and right, so it appears as a shadow.
            // Both calls use layer depth 1f, so call order alone puts the white text on top.
            spriteBatch.DrawString(Font, mystring, new Vector2(position.X + 2, position.Y + 2), Color.Black, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
            spriteBatch.DrawString(Font, mystring, new Vector2(position.X, position.Y), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
        }

        //this function sets up a level
        public void setuplevel(int level, bool campaign)
        {
            //clears a bunch of values
            this.clearvalues();
            this.ingamestate = 1;
            
            if (campaign == true)  //is it a preset level or not
            {
                // Only campaign levels set condition; in random play it keeps its current value.
                this.condition = this.map.setuplevel(campaign, level); //This loads the new level selected
            }
            else
            {
                this.map.setuplevel(campaign, level); //a quick match's board is laid out again too
            }
            this.curserposition = new Point(5,5);  //curser goes to row 5 and 5 which is in the middle of the map 
            if (campaign == true)
            {
                // Starting gold is only loaded for campaign levels.
                this.map.setupstartinggold(level);  //some levels have drawpeices to start with
                this.isplayingcampaign = true;   //are you doing random or campaign?
            }
            else
            {
                this.isplayingcampaign = false;  //random
            }
            this.map.setcamera(); //sets up camera
            // Turns start at 1 and the end checks use turns > daylimit, so a daylimit of 10 ends
            // the match when turn 11 is reached.
            this.turns = 1;
        }
    }
}
