/*
 * Animates a tiled backdrop of 18 by 11 square cells, each tinted with one of four random palette
 * colours. Every 100 ms of game time, runBackground nudges one randomly chosen column or row one
 * pixel in one of four directions. After 80 such steps it snaps the line back to its grid
 * positions and shifts the colour indices one cell along, so the line appears to keep flowing. A
 * new line and direction are then drawn, and the tile entering that line gets a fresh colour. Draw
 * renders every cell from the positions and colour indices that runBackground keeps.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace JalmeNex
{
    internal class Background
    {
         private class BackgroundCells
         {
             public Vector2 backgroundPosition = new Vector2();
             
             public BackgroundCells(Vector2 Position)
             {
                 backgroundPosition = Position;
             }  
         }

        private Texture2D Box;
        private Random rand = new Random();

        #region BOXES
        private const int BOXESWIDTH = 18;
        private const int BOXESHEIGHT = 11;
        private const int BOXESSIZE = 80;
        #endregion

        #region MOVEMENT
        /// <summary>
        /// Pixels the current line has moved in its slide. It counts up to BOXESSIZE, then the line
        /// snaps back and this resets to 0.
        /// </summary>
        private int movementAmount = 0;
        /// <summary>
        /// Column (X) and row (Y) of the sliding line. Directions 1 and 2 use only X, and
        /// directions 3 and 4 use only Y.
        /// </summary>
        private Point currentMovement;
        /// <summary>
        /// 1 slides a column up, 2 slides it down, 3 slides a row left and 4 slides it right.
        /// </summary>
        private int currentDirection;
        private const int MOVEMENTINCREMENT = 1;
        /// <summary>
        /// Milliseconds accumulated since the last one-pixel step.
        /// </summary>
        private int movementTimer = 0;
        #endregion

        #region COLORS
        private const int NUMBER_OF_COLORS = 4;
        private Color[] useThisColor = new Color[NUMBER_OF_COLORS];
        #endregion

        /// <summary>
        /// Pixel position of each cell. The constructor places cell (x, y) at (80x - 80, 80y - 80),
        /// so column 0 and row 0 start one cell left of and above the origin.
        /// </summary>
        Vector2[,] AllCells = new Vector2[BOXESWIDTH, BOXESHEIGHT];
        /// <summary>
        /// Index into useThisColor for each cell. It stays within 0 to 3, because every write
        /// either uses getnewrandom(0, NUMBER_OF_COLORS) or copies an existing entry.
        /// </summary>
        int[,] AllColors = new int[BOXESWIDTH, BOXESHEIGHT];
        
        public Background(Texture2D Box)
        {
            this.Box = Box;

            for (int x = 0; x < BOXESWIDTH; x++)
            for (int y = 0; y < BOXESHEIGHT;AllColors[x,y] = getnewrandom(0, NUMBER_OF_COLORS), y++)
                    AllCells[x, y] = new Vector2(BOXESSIZE * x - BOXESSIZE, BOXESSIZE * y - BOXESSIZE);

            currentMovement = getNewMovementCoordinates();

            currentDirection = getNewDirection();

            setUpColors();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so this returns 1, 2, 3 or 4.
        /// </summary>
        public int getNewDirection()
        {
            return getnewrandom(1, 5);
        }

        public Point getNewMovementCoordinates()
        {
            // Because Next excludes its upper bound, X falls in 1..16 and Y in 1..9, so the outer
            // columns 0 and 17 and rows 0 and 10 are never chosen to slide.
            return new Point(getnewrandom(1, 17), getnewrandom(1, 10));
        }

        public int getnewrandom(int min, int max)
        {
            return rand.Next(min, max);
        }

        public void runBackground(GameTime gameTime, int atThisSpeed)
        {
            movementTimer += gameTime.ElapsedGameTime.Milliseconds;
            #region BackgroundMovement
            // One step happens per 100 ms, and resetting to 0 drops any excess. With
            // MOVEMENTINCREMENT at 1, a slide takes 80 steps plus one reset tick, about 8.1
            // seconds.
            if (movementTimer >= 100)
            {
                movementTimer = 0;
                    if (movementAmount >= BOXESSIZE)
                    {
                        movementAmount = 0;
                        if (currentDirection == 1)
                        {
                            // Walking top-down lets each cell copy the colour below before that
                            // cell is overwritten. The +80 undoes the slide: in column 5, cell 3
                            // returns from 80 to 160 with the colour of cell 4, which was last
                            // drawn at 160. Row 10 keeps its own colour.
                            for (int y = 0; y < BOXESHEIGHT; y++)
                            {
                                if (y < 10)
                                    AllColors[currentMovement.X, y] = AllColors[currentMovement.X, y + 1];
                                AllCells[currentMovement.X, y].Y += BOXESSIZE;
                            }
                        }
                        else if (currentDirection == 2)
                        {
                            // This mirrors the upward case, walking bottom-up so each cell copies
                            // its upper neighbour before that neighbour changes.
                            for (int y = 10; y >= 0; y--)
                            {
                                if (y > 0)
                                    AllColors[currentMovement.X, y] = AllColors[currentMovement.X, y - 1];
                                AllCells[currentMovement.X, y].Y -= BOXESSIZE;
                            }
                        }
                        else if (currentDirection == 3)
                        {
                            // For a left slide, each cell takes its right neighbour's colour, and
                            // X returns by 80.
                            for (int x = 0; x < BOXESWIDTH; x++)
                            {
                                if (x < 17)
                                    AllColors[x, currentMovement.Y] = AllColors[x + 1, currentMovement.Y];
                                AllCells[x, currentMovement.Y].X += BOXESSIZE;
                            }
                        }
                        else if (currentDirection == 4)
                        {
                            // For a right slide, the walk goes right-to-left so the copies read
                            // values that have not yet been overwritten.
                            for (int x = 17; x >= 0; x--)
                            {
                                if (x > 0)
                                    AllColors[x, currentMovement.Y] = AllColors[x - 1, currentMovement.Y];
                                AllCells[x, currentMovement.Y].X -= BOXESSIZE;
                            }
                        }

                        // The next line is chosen only after the finished one is settled, and it
                        // may repeat the same line or direction.
                        currentMovement = getNewMovementCoordinates();
                        currentDirection = getNewDirection();

                        // The tile that enters the new line's slide gets a fresh colour.
                        if (currentDirection == 1)
                            AllColors[currentMovement.X, 10] = getnewrandom(0, NUMBER_OF_COLORS);
                        else if (currentDirection == 2)
                            AllColors[currentMovement.X, 0] = getnewrandom(0, NUMBER_OF_COLORS);
                        else if (currentDirection == 3) 
                            AllColors[17, currentMovement.Y] = getnewrandom(0, NUMBER_OF_COLORS);
                        else if (currentDirection == 4)
                            AllColors[0, currentMovement.Y] = getnewrandom(0, NUMBER_OF_COLORS);

                    }
                    else
                    {
                        // Mid-slide, every cell in the chosen line moves one pixel. Colours stay
                        // put until the slide completes.
                        movementAmount += MOVEMENTINCREMENT;
                        if (currentDirection == 1)
                        {
                            for (int y = 0; y < BOXESHEIGHT; y++)
                                AllCells[currentMovement.X, y].Y -= MOVEMENTINCREMENT;
                        }
                        else if (currentDirection == 2)
                        {
                            for (int y = 0; y < BOXESHEIGHT; y++)
                                AllCells[currentMovement.X, y].Y += MOVEMENTINCREMENT;
                        }
                        else if (currentDirection == 3)
                        {
                            for (int x = 0; x < BOXESWIDTH; x++)
                                AllCells[x, currentMovement.Y].X -= MOVEMENTINCREMENT;
                        }
                        else if (currentDirection == 4)
                        {
                            for (int x = 0; x < BOXESWIDTH; x++)
                                AllCells[x, currentMovement.Y].X += MOVEMENTINCREMENT;
                        }
                    }
            }
            #endregion

        }

        public void setUpColors()
        {
            // Each channel is drawn from 0 to 253. The palette stays fixed after construction
            // unless this is called again.
            for (int i = 0; i < NUMBER_OF_COLORS; i++)
                useThisColor[i] = new Color(getnewrandom(0, 254),
                                            getnewrandom(0, 254),
                                            getnewrandom(0, 254));
        }

        public void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            for (int x = 0; x < BOXESWIDTH; x++)
                for (int y = 0; y < BOXESHEIGHT; y++)
                {
                    // Draws the Box texture unscaled at the cell's current position, tinted with
                    // its palette colour. The caller must already have begun the SpriteBatch.
                    spriteBatch.Draw(
                        Box,
                        AllCells[x, y],
                        null,
                        useThisColor[AllColors[x, y]],
                        0.0f,
                        Vector2.Zero,
                        1.0f,
                        SpriteEffects.None,
                        0.0f);
                }
               
        }
    }
}
