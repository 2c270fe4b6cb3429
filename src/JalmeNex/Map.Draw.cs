/*
 * Animates and renders a game board held in the Map's grids: a 3D pass draws ground tiles,
 * borders, pieces, cursor, movement marks, coins and freeze markers, and a 2D pass draws a sprite
 * minimap. Per-frame update methods advance the animation state that the draw passes read.
 * animatemoney spins and lifts the coin model. setcurser spins the cursor and picks a moving
 * piece's facing, and animatemove slides that piece after startanimation has recorded its start
 * and end cells, then hands the move to finishmovement. All three updaters step off the one
 * ingametimer field, each clearing it when its own threshold passes, so calling more than one in a
 * frame changes how often each steps.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace JalmeNex 
{
    partial class Map
    {
        /// <summary>
        /// Puts the coin model back at its starting height of 100; animatemoney then raises it by
        /// one unit per step.
        /// </summary>
        public void resetanimatemoney()
        {
            animatemoneyvalue2 = 100f;
        }
        /// <summary>
        /// Advances the coin animation by at most one step per call: elapsed milliseconds
        /// accumulate in ingametimer (added only while it is under 1000), and once it passes 10 the
        /// timer is cleared, the coin rises one unit and its spin angle moves on.
        /// </summary>
        public void animatemoney(GameTime gameTime)
        {
            if (ingametimer < 1000)
                ingametimer += gameTime.ElapsedGameTime.Milliseconds;

            if (ingametimer > 10)
            {
                ingametimer = 0;
                animatemoneyvalue2 ++;
                // Wraps the spin angle back to 0 once it reaches a full turn; the value is passed
                // to DrawModel as a rotation in radians, so at 0.15 per step that is 42 steps.
                if (animatemoneyvalue < MathHelper.TwoPi)
                    animatemoneyvalue += 0.15f;
                else
                    animatemoneyvalue = 0f;
            }
        }

        /// <summary>
        /// Records a slide from positionbeforemovement to the cell (newx, newy) and marks the start
        /// cell as the one Draw offsets; this method does not clear animationposition, which
        /// animatemove zeroes when a slide finishes.
        /// </summary>
        public void startanimation(int newx, int newy)
        {          
            isanimating = true;
            animationstartX = positionbeforemovement.X;
            animationstartY = positionbeforemovement.Y;
            animationendX = newx;
            animationendY = newy;
            piecetoanimate = new Vector2(positionbeforemovement.X , positionbeforemovement.Y);
        }

        /// <summary>
        /// Returns the facing angle in radians last chosen by setcurser.
        /// </summary>
        public float getanimationstate()
        {
            return animationrotation;
        }
        /// <summary>
        /// Steps an active slide by one tick each time more than 5 ms have accumulated, and
        /// completes the move on the call after the offset reaches its target; nothing happens
        /// while isanimating is false.
        /// </summary>
        public void animatemove(int player, GameTime gameTime)
        {
            if (isanimating)
            {
                if (ingametimer < 1000)
                    ingametimer += gameTime.ElapsedGameTime.Milliseconds;

                if (animatemovement == false)
                {
                    if (ingametimer > 5)
                    {
                        ingametimer = 0;
                        // For a one-cell move along X the offset grows by (end − start) × 4 per
                        // tick until it equals exactly ±sizeofblock; e.g. start 3, end 4 gives +4
                        // per tick, so a sizeofblock of 100 takes 25 ticks. The test is for
                        // equality, so sizeofblock must be a multiple of the step.
                        if (animationendX + 1 == animationstartX || animationendX - 1 == animationstartX)
                        {
                            if (animationposition.X == sizeofblock || animationposition.X == -sizeofblock)
                                animatemovement = true;
                            else
                                animationposition.X += (animationendX - animationstartX )*4;
                        }
                        // A two-cell move steps by 8 and stops at ±2 × sizeofblock, so it takes as
                        // many ticks as a one-cell move.
                        if (animationendX + 2 == animationstartX || animationendX - 2 == animationstartX)
                        {
                            if (animationposition.X == sizeofblock * 2 || animationposition.X == -sizeofblock*2)
                                animatemovement = true;
                            else
                                animationposition.X += (animationendX - animationstartX)*4;
                        }

                        // The Y offset is kept in animationposition.Y, which Draw applies to the
                        // world Z axis. On a diagonal both axes step in the same tick, and
                        // whichever reaches its target first ends the slide.
                        if (animationendY + 1 == animationstartY || animationendY - 1 == animationstartY)
                        {
                            if (animationposition.Y == sizeofblock || animationposition.Y == -sizeofblock)
                                animatemovement = true;
                            else
                                animationposition.Y += (animationendY - animationstartY)*4;
                        }

                        if (animationendY + 2 == animationstartY || animationendY - 2 == animationstartY)
                        {
                            if (animationposition.Y == sizeofblock*2 || animationposition.Y == -sizeofblock*2)
                                animatemovement = true;
                            else
                                animationposition.Y += (animationendY - animationstartY)*4;
                        }
                    }
                }
                else
                {
                    // Completion waits for the call after the target was reached; finishmovement
                    // receives the piece still found at the start cell, and zeroing the offset
                    // afterwards lets Draw place pieces at their grid cells again.
                    finishmovement(getpiecebyposition(animationstartX, animationstartY), animationendX, animationendY);
                    isanimating = false;
                    animatemovement = false;
                    animationposition = new Vector3(0,0,0);
                }
            }
        }
        /// <summary>
        /// Bounds-checked read of mapBase: any cell outside 0..x−1 by 0..y−1 reads as 0.
        /// </summary>
        public int getmapBase(int newx, int newy)
        {
            if (newx < 0 || newx > x-1 || newy < 0 || newy > y-1)
                return 0;
            else
                return mapBase[newx, newy];
        }
        /// <summary>
        /// Renders one entry of models at a board position. Each mesh gets its bone transform, then
        /// a Y rotation of Rotate radians, then a translation that adds 755 to X and Z; tiles and
        /// pieces pass cell × sizeofblock − 750, giving a net +5, and the cursor passes − 755,
        /// giving 0. Every effect is cast to BasicEffect, so a model using any other effect type
        /// throws.
        /// </summary>
        public void DrawModel(int piece, float Rotate, Vector3 Position)
        {
            Matrix[] transforms = new Matrix[models[piece].Bones.Count];
            models[piece].CopyAbsoluteBoneTransformsTo(transforms);

            foreach (ModelMesh mesh in models[piece].Meshes)
            {
                foreach (BasicEffect effect in mesh.Effects)
                {
                    effect.EnableDefaultLighting();
                    effect.World = transforms[mesh.ParentBone.Index] * Matrix.CreateRotationY(Rotate) 
                        * Matrix.CreateTranslation(new Vector3(Position.X +755, Position.Y, Position.Z +755));
                    // View and projection are rebuilt for every effect from the camera fields and
                    // aspectRatio; with a 45° field of view, only geometry between 200 and 10000
                    // units from the camera is drawn.
                    effect.View = Matrix.CreateLookAt(cameraPosition, new Vector3(cameraTarget.X, cameraTarget.Y, cameraTarget.Z), Vector3.Up);
                    effect.Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45.0f), aspectRatio, 200f, 10000.0f);
                }
                mesh.Draw();
            }
        }

        /// <summary>
        /// Spins the cursor model and, when a piece is selected, points that piece toward the
        /// target cell. The cursor turns 0.5 rad each time more than 100 ms have accumulated and
        /// wraps to 0 once it reaches 2π, which takes 13 steps.
        /// </summary>
        public void setcurser(int pieceselected ,GameTime gameTime, int newx, int newy)
        {
            if (ingametimer < 1000)
                ingametimer += gameTime.ElapsedGameTime.Milliseconds;

            if (ingametimer > 100)
            {
                ingametimer = 0;

                if (animatecurser < MathHelper.TwoPi) //a full turn in radians
                    animatecurser += .5f;
                else
                    animatecurser = 0f;
            }

            // With pieceselected of 0 or less nothing is aimed and animationrotation keeps its
            // last value; otherwise mapMovement is indexed with newx and newy unchecked, so they
            // must lie on the grid.
            if (pieceselected > 0)
            {
                
                piecetoanimate = new Vector2(positionbeforemovement.X , positionbeforemovement.Y);

                 // Only cells marked in mapMovement change the facing, chosen from the direction
                 // between positionbeforemovement and the target; e.g. from (4,3) to (5,2) x grows
                 // and y shrinks, so the up-right branch gives 2π − π/4 = 7π/4.
                 if (mapMovement[newx,newy] != 0)
                {

                    animationrotation = 0f;

                    if (newx < positionbeforemovement.X && newy == positionbeforemovement.Y) //rotateleft
                        animationrotation = MathHelper.PiOver2;
                    else if (newx > positionbeforemovement.X && newy == positionbeforemovement.Y) //rotateright
                        animationrotation = MathHelper.PiOver2 * 3;
                    else if (newy > positionbeforemovement.Y && newx == positionbeforemovement.X ) //rotatedown
                        animationrotation = MathHelper.Pi;
                    else if (newy < positionbeforemovement.Y && newx == positionbeforemovement.X )//rotateup
                        animationrotation = MathHelper.Pi * 2;
                    else if (newy > positionbeforemovement.Y && newx > positionbeforemovement.X)//downright
                        animationrotation = MathHelper.Pi + MathHelper.Pi / 4;
                    else if (newy < positionbeforemovement.Y && newx < positionbeforemovement.X)//upleft
                        animationrotation = MathHelper.Pi / 4;
                    else if (newy > positionbeforemovement.Y && newx < positionbeforemovement.X) //downleft
                        animationrotation = MathHelper.Pi - MathHelper.Pi / 4;
                    else if (newy < positionbeforemovement.Y && newx > positionbeforemovement.X) //upright
                        animationrotation = MathHelper.Pi * 2 - MathHelper.Pi / 4;
                    else
                        animationrotation = 0f;

                    // Pieces numbered above 6 get an extra half turn; Draw likewise gives pieces
                    // below 7 a different base rotation from the rest.
                    if (pieceselected > 6)
                        animationrotation += MathHelper.Pi;
                 }
            }

        }

        /// <summary>
        /// Draws a 2D minimap with 25-pixel cells, shifted right by moveX and down by 25. Per cell
        /// it draws a tile tinted by allegiance, edge sprites where mapBase changes, a black tile
        /// for −2 and movement marks, in that order, so later sprites cover earlier ones.
        /// </summary>
        public void Drawsamplemap(SpriteBatch spriteBatch, int moveX)
        {
           
            for (int i = 0; i < x; i++)
            {
                
               
                for (int j = 0; j < y; j++)
                {
                    // Free tiles (allegiance 0, or 3 on a nonzero base) use sprite 4 but skip base
                    // values 0 and −1; −2 cells pass this test and are later covered by the black
                    // tile.
                    if ((mapAllegiance[i, j] == 0 || (mapAllegiance[i,j] == 3 && mapBase[i,j] != 0)) && (mapBase[i, j] != 0 && mapBase[i, j] != -1))
                        spriteBatch.Draw(imgPieces[4], new Vector2(i * 25+moveX, j * 25+25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    if (mapAllegiance[i, j] == 1 && mapBase[i, j] != 0)
                        spriteBatch.Draw(imgPieces[5], new Vector2(i * 25+moveX, j * 25+25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    if (mapAllegiance[i, j] == 2 && mapBase[i, j] != 0)
                        spriteBatch.Draw(imgPieces[6], new Vector2(i * 25+moveX, j * 25+25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);


                    // Edge sprites 0 to 3 mark the right, top, left and bottom sides of a
                    // positive-base cell whose neighbour on that side has a different mapBase
                    // value; the bounds checks skip neighbours off the grid.
                    if (i < x - 1)
                    {
                        if (mapBase[i, j] > 0 && (mapBase[i, j] != mapBase[i + 1, j]))
                            spriteBatch.Draw(imgPieces[0], new Vector2(i * 25 +moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    }
                    if (j > 0)
                    {
                        if (mapBase[i, j] > 0 && (mapBase[i, j] != mapBase[i, j - 1]))
                            spriteBatch.Draw(imgPieces[1], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    }
                    if (i > 0)
                    {
                        if (mapBase[i, j] > 0 && (mapBase[i, j] != mapBase[i - 1, j]))
                            spriteBatch.Draw(imgPieces[2], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    }
                    if (j < y - 1)
                    {
                        if (mapBase[i, j] > 0 && (mapBase[i, j] != mapBase[i, j + 1]))
                            spriteBatch.Draw(imgPieces[3], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    }

                    if (mapBase[i, j] == -2)
                        spriteBatch.Draw(imgPieces[4], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.Black, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);

                    if (mapMovement[i, j] == 1)
                        spriteBatch.Draw(imgPieces[7], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                    if (mapMovement[i, j] == 2)
                        spriteBatch.Draw(imgPieces[8], new Vector2(i * 25+moveX, j * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                }

                // Map-edge cells get their outer side drawn here, since the neighbour tests above
                // skip them. The fixed index 9 and the use of the column counter i as a row index
                // need a grid at least 10 by 10 with x no larger than y.
                if(mapBase[9, i] > 0)
                    spriteBatch.Draw(imgPieces[0], new Vector2(9 * 25 +moveX, i * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                if(mapBase[i,0] > 0)
                    spriteBatch.Draw(imgPieces[1], new Vector2(i * 25+moveX, 0) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                if (mapBase[0, i] > 0)
                    spriteBatch.Draw(imgPieces[2], new Vector2(0+moveX, i * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
                if (mapBase[i, 9] > 0)
                    spriteBatch.Draw(imgPieces[3], new Vector2(i * 25+moveX, 9 * 25) + new Vector2(0, 25), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
            }
        }
        /// <summary>
        /// Renders the 3D board: the base plate, the cursor in ingamestate 2 or 4, then per cell
        /// the piece (piece n uses model n + 9), ground tile, corner and border pieces,
        /// obstruction, movement mark, coin and freeze marker.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, int newx, int newy, int ingamestate)
        {
            //Draw base plate
            DrawModel(23, 0f, new Vector3(0,0,0));

            //update curser for keyselect
            if (ingamestate == 2 || ingamestate == 4)
                DrawModel(9, animatecurser, new Vector3(newx * sizeofblock - 755, 0, newy * sizeofblock - 755));     
            
            for (int i = 0; i < x; i++)
            {           
                for (int j = 0; j < y; j++)
                {
                    //draw pieces
                    if (getpiecebyposition(i, j) != 0)
                    {
                        // Pieces below 7 get a base rotation of 135 and take the animation's Z
                        // offset as height; pieces from 7 up use 0 and stay at height 0. Only the
                        // cell in piecetoanimate gets the slide offset and the facing from
                        // setcurser.
                        if (getpiecebyposition(i, j) < 7)
                        {
                            if (piecetoanimate.X == i && piecetoanimate.Y == j)
                                DrawModel(getpiecebyposition(i, j) + 9, 135f + animationrotation, new Vector3(i * sizeofblock - 750 + animationposition.X, animationposition.Z, j * sizeofblock - 750 + animationposition.Y));
                            else
                                DrawModel(getpiecebyposition(i, j) + 9, 135f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                        }
                        else
                        {
                            if (piecetoanimate.X == i && piecetoanimate.Y == j)
                                DrawModel(getpiecebyposition(i, j) + 9, 0f + animationrotation, new Vector3(i * sizeofblock - 750 + animationposition.X, 0f, j * sizeofblock - 750 + animationposition.Y));
                            else
                                DrawModel(getpiecebyposition(i, j) + 9, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                        }
                    }


                    // Ground tiles need a positive mapBase; allegiance 0 and 3 share model 0,
                    // while 1 and 2 get models 1 and 2.
                    if ((mapAllegiance[i, j] == 0 || mapAllegiance[i, j] == 3) && mapBase[i, j] > 0) //free block
                        DrawModel(0, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                    if (mapAllegiance[i, j] == 1 && mapBase[i, j] > 0) //player1 block
                        DrawModel(1, 0f, new Vector3(i * sizeofblock -750, 0, j * sizeofblock - 750));
                    if (mapAllegiance[i, j] == 2 && mapBase[i, j] > 0) //player2 block 
                        DrawModel(2, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));

                    //test for corners for corner pieces
                    if (i < x -1 && j < y -1)
                    {
                        // Since && binds tighter than ||, this is four alternatives: exactly one
                        // cell of the 2×2 block starting at (i, j) has allegiance 1 and the other
                        // three 0. The corner model is then offset by half a block on X and Z.
                        if (mapAllegiance[i, j] == 1 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 1 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 1 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 1)
                                DrawModel(26, 0f, new Vector3(i * sizeofblock - 750 +sizeofblock/2, 0, j * sizeofblock - 750+sizeofblock/2));

                        // The same test for allegiance 2, drawing the same corner model.
                        if (mapAllegiance[i, j] == 2 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 2 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 2 && mapAllegiance[i + 1, j + 1] == 0 ||
                            mapAllegiance[i, j] == 0 && mapAllegiance[i + 1, j] == 0 && mapAllegiance[i, j + 1] == 0 && mapAllegiance[i + 1, j + 1] == 2)
                            DrawModel(26, 0f, new Vector3(i * sizeofblock - 750 + sizeofblock / 2, 0, j * sizeofblock - 750 + sizeofblock / 2));
                    }

                    // Cells with mapBase −2 get model 28; they never get a ground tile, which
                    // needs a positive base.
                    if (mapBase[i, j] == -2) //possibleobstruction
                    {
                        DrawModel(28, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                    }

                    // Where mapBase differs from the right neighbour, model 24 is used when one of
                    // the two cells has allegiance 1 and the other not, or the same for 2;
                    // otherwise the plain border model 3.
                    if (i < x - 1) //right border
                    {
                        if (mapBase[i, j] != mapBase[i + 1, j])
                        {
                            if (mapAllegiance[i, j] == 1 && mapAllegiance[i + 1, j] != 1 ||
                            mapAllegiance[i, j] != 1 && mapAllegiance[i + 1, j] == 1 ||
                            mapAllegiance[i, j] == 2 && mapAllegiance[i + 1, j] != 2 ||
                            mapAllegiance[i, j] != 2 && mapAllegiance[i + 1, j] == 2)
                                DrawModel(24, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                            else
                                DrawModel(3, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                        }
                    }
                    // The same rule against the cell above (j − 1) picks model 25 or 4.
                    if (j > 0) //top border
                    {
                        if (mapBase[i, j] != mapBase[i, j - 1])
                        {
                            if (mapAllegiance[i, j] == 1 && mapAllegiance[i, j - 1] != 1 ||
                            mapAllegiance[i, j] != 1 && mapAllegiance[i, j - 1] == 1 ||
                            mapAllegiance[i, j] == 2 && mapAllegiance[i, j - 1] != 2 ||
                            mapAllegiance[i, j] != 2 && mapAllegiance[i, j - 1] == 2)
                                DrawModel(25, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                            else
                                DrawModel(4, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                        }
                    }

                    //movementmap
                    if (mapMovement[i, j] == 1) //player1
                        DrawModel(5, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                    if (mapMovement[i, j] == 2) //player2
                        DrawModel(6, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));

                    //checkforcash
                    if (showcash && mapAllegiance[i,j] == 1)
                        DrawModel(7, animatemoneyvalue, new Vector3(i * sizeofblock - 750, animatemoneyvalue2, j * sizeofblock - 750));
                    // As for player 1, each cell owned by player 2 shows a coin while showcash2 is
                    // set; every coin shares the spin angle and height kept by animatemoney.
                    if (showcash2 && mapAllegiance[i, j] == 2)
                        DrawModel(7, animatemoneyvalue, new Vector3(i * sizeofblock - 750, animatemoneyvalue2, j * sizeofblock - 750));
                    
                    //check if blocked
                    if (mapFreezemovement[i, j])
                    {
                        // The height of the freeze marker depends on the piece number: 0, 50 or
                        // 80, the same for both sides.
                        if (getpiecebyposition(i,j) == 2 || getpiecebyposition(i, j) == 4 || getpiecebyposition(i, j) == 5 || getpiecebyposition(i, j) == 8 || getpiecebyposition(i, j) == 10 || getpiecebyposition(i, j) == 11)
                        {
                            DrawModel(22, 0f, new Vector3(i * sizeofblock - 750, 0, j * sizeofblock - 750));
                        }
                        if (getpiecebyposition(i, j) == 3 || getpiecebyposition(i, j) == 9)
                        {
                            DrawModel(22, 0f, new Vector3(i * sizeofblock - 750, 50, j * sizeofblock - 750));
                        }
                        if (getpiecebyposition(i, j) == 6 || getpiecebyposition(i, j) == 12)
                        {
                            DrawModel(22, 0f, new Vector3(i * sizeofblock - 750, 80, j * sizeofblock - 750));
                        }
                    }

                }
            }    
        }
    }
}
