/*
 * Models a colour puzzle made of rows and columns that shift cyclically: a working grid the player
 * scrambles and rotates, and a snapshot of the target layout it must match. A puzzle is built
 * either from colour indices looked up in a palette or directly from a grid of Colors, and the
 * isPlayerPuzzle flag decides which pair of arrays moveBoxes and isPuzzleDone use. Callers move a
 * selector with moveSelector, rotate the selector's column or row with moveBoxes, and check
 * isPuzzleDone, which compares the two grids cell by cell. Index-based puzzles also serve as an
 * editor that can resize the grid, paint cells and toggle a test mode, which saves the design,
 * scrambles it and restores it on exit. The draw methods scale each grid to fit fixed screen
 * areas.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace JalmeNex
{
    class Puzzle
    {
        /// <summary>
        /// Used both for moving the selector and for choosing which way a column or row rotates.
        /// </summary>
        public enum Direction
        {
            Up,
            Right,
            Down,
            Left
        }
        /// <summary>
        /// Working grid of indices into colorList. The constructor stores the caller's array
        /// itself, so moves and edits change that array too.
        /// </summary>
        int[,] Grid;
        /// <summary>
        /// Target layout that Grid is compared against. It is copied from Grid when the puzzle is
        /// built and again on entering test mode.
        /// </summary>
        int[,] FinishedGrid;
        int height;
        int width;
        /// <summary>
        /// Selector cell: X is the column (first index) and Y is the row (second index) of every
        /// grid.
        /// </summary>
        Point currentPosition;
        /// <summary>
        /// Colour-valued working grid, used in place of Grid when isPlayerPuzzle is true.
        /// </summary>
        Color[,] playerGrid;
        Color[,] playerFinishedGrid;
        /// <summary>
        /// While true, resizing is refused, so width and height stay the size of the snapshot that
        /// leaving test mode restores.
        /// </summary>
        public bool testMode = false;
        Random rand = new Random();
        Color[] colorList = new Color[10];
        /// <summary>
        /// Palette index that changeCell paints with. changeColor cycles it.
        /// </summary>
        int currentColor = 4;
        bool isPlayerPuzzle = false;
        /// <summary>
        /// Index-based puzzle: the first array dimension is the width and the second the height.
        /// FinishedGrid gets an element-by-element copy, so later moves on Grid leave the target
        /// unchanged.
        /// </summary>
        public Puzzle(int[,] Grid, Color[] colorList)
        {
            
            this.Grid = Grid;
            height = Grid.GetLength(1);
            width = Grid.GetLength(0);
            FinishedGrid = new int[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    FinishedGrid[i, k] = Grid[i, k];
                }
            }
            isPlayerPuzzle = false;
            // The selector starts at column 1, row 1.
            currentPosition = new Point(1, 1);
            this.colorList = colorList;
            

        }
        /// <summary>
        /// Colour-based puzzle. It keeps its own copy of the starting colours as the target. Grid
        /// and the palette are not set up here, so this puzzle goes through the player-grid
        /// branches and the DrawPlayerPuzzle and DrawPreview methods.
        /// </summary>
        public Puzzle(Color[,] Grid)
        {
            
            playerGrid = Grid;
            height = Grid.GetLength(1);
            width = Grid.GetLength(0);
            playerFinishedGrid = new Color[width,height];
            isPlayerPuzzle = true;
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    playerFinishedGrid[i, k] = playerGrid[i, k];
                }
            }

            currentPosition = new Point(1, 1);
        }
        public bool isPuzzlePlayer()
        {
            return isPlayerPuzzle;
        }
        /// <summary>
        /// Compares every cell of the working grid with the target for the active mode and returns
        /// true only if none differ. Scanning continues after the first mismatch, but the result is
        /// the same.
        /// </summary>
        public bool isPuzzleDone()
        {
            bool result = true;
            if (!isPlayerPuzzle)
            {
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        if (FinishedGrid[i, k] != Grid[i, k])
                            result = false;
                    }
                }
            }
            else
            {
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        if (playerFinishedGrid[i, k] != playerGrid[i, k])
                            result = false;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Adds an empty column on the right, up to 15 columns, and returns the width either way.
        /// The new column keeps the array default, palette index 0.
        /// </summary>
        public int increaseWidth()
        {
            if (width < 15 && !testMode)
            {
                width += 1;
                int[,] newgrid = new int[width, height];
                // Copies only the old columns, width - 1 of them, because the last column is new.
                for (int i = 0; i < width - 1; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        newgrid[i, k] = Grid[i, k];
                    }
                }
                Grid = newgrid;
            }
            return width;
        }
        /// <summary>
        /// Removes the rightmost column, down to at least 3 columns, and returns the width.
        /// FinishedGrid is not resized here.
        /// </summary>
        public int decreaseWidth()
        {
            if (width > 3 && !testMode)
            {
                width -= 1;
                // The selector can be at most one column past the new edge, so one step back keeps
                // it in range. For example, width 5 to 4 with X = 4 gives X = 3.
                if (currentPosition.X >= width)
                    currentPosition.X -= 1;
                int[,] newgrid = new int[width, height];
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        newgrid[i, k] = Grid[i, k];
                    }
                }
                Grid = newgrid;
            }
           
            return width;
        }
        /// <summary>
        /// Adds a row of index 0 at the bottom, up to 15 rows, and returns the height.
        /// </summary>
        public int increaseHeight()
        {
            if (height < 15 && !testMode)
            {
                height += 1;
                int[,] newgrid = new int[width, height];
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height - 1; k++)
                    {
                        newgrid[i, k] = Grid[i, k];
                    }
                }
                Grid = newgrid;
            }
            return height;
        }
        /// <summary>
        /// Drops the bottom row, down to at least 3 rows, and clamps the selector row the same way
        /// decreaseWidth clamps the column.
        /// </summary>
        public int decreaseHeight()
        {
            if (height > 3 && !testMode)
            {
                height -= 1;
                if (currentPosition.Y >= height)
                    currentPosition.Y -= 1;
                int[,] newgrid = new int[width, height];
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        newgrid[i, k] = Grid[i, k];
                    }
                }
                Grid = newgrid;
            }
            return height;
        }
        /// <summary>
        /// Paints the selected cell of the index grid with the current palette index. The
        /// colour-based grid is not touched.
        /// </summary>
        public void changeCell()
        {
            Grid[currentPosition.X, currentPosition.Y] = currentColor;
        }
        public void changeColor()
        {
            currentColor += 1;
            // Values run from 0 through 10 and then wrap to 0. Starting at 4, seven calls give 0.
            if (currentColor > 10)
                currentColor = 0;
        }
        /// <summary>
        /// Moves the selector one cell, wrapping at the edges. Up from row 0 goes to row height -
        /// 1, and Right from the last column goes to column 0. It always returns true.
        /// </summary>
        public bool moveSelector(Direction direction)
        {
            if (direction == Direction.Up)
            {
                if (currentPosition.Y > 0)
                    currentPosition.Y -= 1;
                else
                    currentPosition.Y = height - 1;
            }
            else if (direction == Direction.Down)
            {
                if (currentPosition.Y < height-1)
                    currentPosition.Y += 1;
                else
                    currentPosition.Y = 0;
            }
            else if (direction == Direction.Left)
            {
                if (currentPosition.X > 0)
                    currentPosition.X -= 1;
                else
                    currentPosition.X = width - 1;
            }
            else if (direction == Direction.Right)
            {
                if (currentPosition.X < width-1)
                    currentPosition.X += 1;
                else
                    currentPosition.X = 0;
            }

            return true;
        }
        /// <summary>
        /// Rotates the selected column (Up/Down) or row (Left/Right) by one cell, wrapping the cell
        /// that falls off one end around to the other. It works on the player grid or the index
        /// grid, depending on the mode.
        /// </summary>
        public bool moveBoxes(Direction direction)
        {
            // Up on a column [a, b, c] gives [b, c, a]: the top cell is saved, each cell takes the
            // one below it, and the saved value goes to the bottom.
            if (direction == Direction.Up)
            {                
                Color playerCachedColor = Color.White;
                int cachedInt = 0;
                if (isPlayerPuzzle)
                    playerCachedColor = playerGrid[currentPosition.X, 0];
                else
                    cachedInt = Grid[currentPosition.X, 0];

                    for (int i = 0; i < height - 1; i++)
                    {
                        if(isPlayerPuzzle)
                            playerGrid[currentPosition.X, i] = playerGrid[currentPosition.X, i + 1];
                        else
                            Grid[currentPosition.X, i] = Grid[currentPosition.X, i + 1];
                    }
                if(isPlayerPuzzle)
                    playerGrid[currentPosition.X, height - 1] = playerCachedColor;
                else
                    Grid[currentPosition.X, height - 1] = cachedInt;
                
            }
            else if (direction == Direction.Down)
            {
                // Down on [a, b, c] gives [c, a, b]. The bottom cell is saved first, and the loop
                // runs from the bottom up so that no value is overwritten before it is copied.
                Color playerCachedColor = Color.White;
                int cachedInt = 0;
                if (!isPlayerPuzzle)
                    cachedInt = Grid[currentPosition.X, height - 1];
                else
                    playerCachedColor = playerGrid[currentPosition.X, height - 1];
                for (int i = height - 1; i > 0; i--)
                {
                    if (isPlayerPuzzle)
                        playerGrid[currentPosition.X, i] = playerGrid[currentPosition.X, i - 1];
                    else
                        Grid[currentPosition.X, i] = Grid[currentPosition.X, i - 1];
                }
               
                if (isPlayerPuzzle)
                    playerGrid[currentPosition.X, 0] = playerCachedColor;
                else
                    Grid[currentPosition.X, 0] = cachedInt;
            }
            else if (direction == Direction.Left)
            {
                // Left on a row [a, b, c] gives [b, c, a], moving along the X index at the
                // selector's row.
                Color playerCachedColor = Color.White;
                int cachedInt = 0;
                if (!isPlayerPuzzle)
                    cachedInt = Grid[0, currentPosition.Y];
                else
                    playerCachedColor = playerGrid[0, currentPosition.Y];
                for (int i = 0; i < width - 1; i++)
                {
                    if (isPlayerPuzzle)
                        playerGrid[i, currentPosition.Y] = playerGrid[i + 1, currentPosition.Y];
                    else
                        Grid[i, currentPosition.Y] = Grid[i + 1, currentPosition.Y];
                }
                
                if (isPlayerPuzzle)
                    playerGrid[width - 1, currentPosition.Y] = playerCachedColor;
                else
                    Grid[width - 1, currentPosition.Y] = cachedInt;
            }
            else if (direction == Direction.Right)
            {
                // Right on [a, b, c] gives [c, a, b]. Like Down, it copies from the far end
                // backwards.
                Color playerCachedColor = Color.White;
                int cachedInt = 0;
                if (!isPlayerPuzzle)
                    cachedInt = Grid[width - 1, currentPosition.Y];
                else
                    playerCachedColor = playerGrid[width - 1, currentPosition.Y];
                for (int i = width - 1; i > 0; i--)
                {
                    if (isPlayerPuzzle)
                        playerGrid[i, currentPosition.Y] = playerGrid[i - 1, currentPosition.Y];
                    else
                        Grid[i, currentPosition.Y] = Grid[i - 1, currentPosition.Y];
                }
                if (isPlayerPuzzle)
                    playerGrid[0, currentPosition.Y] = playerCachedColor;
                else
                    Grid[0, currentPosition.Y] = cachedInt;
            }
            return true;
        }
        /// <summary>
        /// Does one pass per column. In each pass it rotates the selector's row right and its
        /// column down by random amounts, then moves the selector one step diagonally, so the
        /// scrambles touch different rows and columns.
        /// </summary>
        public void mixUpPuzzle(int degree)
        {
            //degree determines the magnitude in which the board will be shifted
            currentPosition = new Point(0, 0);
            for (int i=0; i < width; i++) {
                // Random.Next excludes the upper bound. With width 5 and degree 1, each pass
                // shifts right by 1 to 4 and never by a full turn, which would leave the row
                // unchanged.
                int shiftingWidth = getnewrandom(1, width/degree);//amount to shift width
                int shiftingHeight = getnewrandom(1, height/degree);//amount to shift height
                for (int k = 0; k < shiftingWidth; k++)
                    moveBoxes(Direction.Right);
                for (int k = 0; k < shiftingHeight; k++)
                    moveBoxes(Direction.Down);
                // Both moves wrap, so on a non-square grid the diagonal walk wraps rows and
                // columns at different points.
                moveSelector(Direction.Right);
                moveSelector(Direction.Down);
            }
        }
        /// <summary>
        /// Toggles test mode. On entering, it saves the current design as the target and scrambles
        /// the working grid. On leaving, it copies the saved design back.
        /// </summary>
        public void enterTestMode()
        {
            if (!testMode)
            {
                // The buffer is fixed at 50 by 50, larger than the 15 by 15 limit set by the
                // resize methods. Only the top-left width by height region is filled and read
                // back.
                FinishedGrid = new int[50, 50];
                testMode = true;//puzzle was entered, player is attempting to mix and unmix the selected finished puzzle
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        FinishedGrid[i, k] = Grid[i, k];
                    }
                }
                // Degree 1 gives the widest shift ranges mixUpPuzzle allows.
                mixUpPuzzle(1);
            }
            else
            {//exit test mode reset the puzzle back to what it was
                // This overwrites whatever the player did during the test, so the edited design
                // comes back exactly as it was before entering.
                testMode = false;
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        Grid[i, k] = FinishedGrid[i, k];
                    }
                }
            }
        }
        /// <summary>
        /// Returns a value from min up to, but not including, max.
        /// </summary>
        public int getnewrandom(int min,int max)
        {
            return rand.Next(min,max);
        }

        /// <summary>
        /// Draws the working grid large at the left with the selector on top, and the target
        /// smaller at the right. Both use palette colours from the index grids.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Texture2D[] Boxes, int shapeSetting)
        {

            int longestside;
            if (width > height)
                longestside = width;
            else
                longestside = height;
            // Scales cells so the longest side fills about 620 pixels. With 50-pixel boxes and a
            // 5-cell side, the scale is 620 / 250 = 2.48, each cell steps 124 pixels, and the grid
            // spans 620 pixels.
            float UIResizeHack = 620f/ (Boxes[0].Width * longestside);
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                   spriteBatch.Draw(Boxes[shapeSetting], new Vector2(100 +i * 50 * UIResizeHack, 50 +k * 50 * UIResizeHack), null, colorList[Grid[i,k]], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                }
            }
            // The selector is drawn with Boxes[0] in white at the same position and scale as its
            // cell, after the cells themselves.
            spriteBatch.Draw(Boxes[0], new Vector2(100 + currentPosition.X*50* UIResizeHack, 50 + currentPosition.Y * 50* UIResizeHack), null, Color.White, 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);

            // The same layout at a 300-pixel span gives the smaller target picture, which starts
            // at x = 850.
            UIResizeHack = 300f / (Boxes[0].Width * longestside);
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    spriteBatch.Draw(Boxes[shapeSetting], new Vector2(850 + i * 50 * UIResizeHack, 50 + k * 50 * UIResizeHack), null, colorList[FinishedGrid[i, k]], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                }
            }
        }

        /// <summary>
        /// Same layout as Draw, but the colours come straight from playerGrid and
        /// playerFinishedGrid instead of the palette.
        /// </summary>
        public void DrawPlayerPuzzle(GameTime gameTime, SpriteBatch spriteBatch, Texture2D[] Boxes, int shapeSetting)
        {

            int longestside;
            if (width > height)
                longestside = width;
            else
                longestside = height;
            float UIResizeHack = 620f/ (Boxes[0].Width * longestside);
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    spriteBatch.Draw(Boxes[shapeSetting], new Vector2(100 + i * 50 * UIResizeHack, 50 + k * 50 * UIResizeHack), null, playerGrid[i, k], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                }
            }
            spriteBatch.Draw(Boxes[0], new Vector2(100 + currentPosition.X * 50 * UIResizeHack, 50 + currentPosition.Y * 50 * UIResizeHack), null, Color.White, 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);

            UIResizeHack = 300f / (Boxes[0].Width * longestside);
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    spriteBatch.Draw(Boxes[shapeSetting], new Vector2(850 + i * 50 * UIResizeHack, 50 + k * 50 * UIResizeHack), null, playerFinishedGrid[i, k], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                }
            }
        }
        /// <summary>
        /// Editor view: the index grid at x = 50 with the selector. Outside test mode it also shows
        /// the current paint colour, and inside test mode a small picture of the saved design.
        /// </summary>
        public void DrawMapEditor(GameTime gameTime, SpriteBatch spriteBatch, Texture2D[] Boxes, SpriteFont font, int shapeSetting)
        {

            int longestside;
            if (width > height)
                longestside = width;
            else
                longestside = height;
            float UIResizeHack = 620f / (Boxes[0].Width * longestside);
            for (int i = 0; i < width; i++)
            {
                for (int k = 0; k < height; k++)
                {
                    spriteBatch.Draw(Boxes[shapeSetting], new Vector2(50 + i * 50 * UIResizeHack, 50 + k * 50 * UIResizeHack), null, colorList[Grid[i, k]], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);

                }
            }
            spriteBatch.Draw(Boxes[0], new Vector2(50 + currentPosition.X * 50 * UIResizeHack, 50 + currentPosition.Y * 50 * UIResizeHack), null, Color.White, 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);


            
            if (!testMode)
            {
                spriteBatch.Draw(Boxes[shapeSetting], new Vector2(780 , 240), null, colorList[currentColor], 0, Vector2.Zero, 1, SpriteEffects.None, 0);
                spriteBatch.DrawString(font, ": Current Color", new Vector2(860, 250), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
            }
            if (testMode)
            {
                // At a 150-pixel span, the saved design sits at (920, 150) so the player can
                // compare it while restoring the scramble.
                UIResizeHack = 150f/ (Boxes[0].Width * longestside);
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        spriteBatch.Draw(Boxes[shapeSetting], new Vector2(920 + i * 50 * UIResizeHack, 150 + k * 50 * UIResizeHack), null, colorList[FinishedGrid[i,k]], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                        
                    }
                }
                
            }
        }

        /// <summary>
        /// Returns only the height, the second dimension of the grid.
        /// </summary>
        public int getSize()
        {
            return height;
        }
        /// <summary>
        /// Returns the working grid array itself, not a copy, so changes made by the caller show up
        /// in this puzzle.
        /// </summary>
        public int[,] getPuzzle()
        {
            return Grid;
        }

        /// <summary>
        /// Draws the target layout at a 300-pixel span, offset by 300 pixels to the right of the
        /// given position.
        /// </summary>
        public void DrawPreview(SpriteBatch spriteBatch, Texture2D[] Boxes, Point position,int shapeSetting)
        {
            int longestside;
            if (width > height)
                longestside = width;
            else
                longestside = height;
            float UIResizeHack = 300f/ (Boxes[0].Width * longestside);
            if (isPlayerPuzzle)
            {
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        // Colour-based puzzles always use Boxes[3] here, whatever shapeSetting is,
                        // while index-based ones use the chosen shape.
                        spriteBatch.Draw(Boxes[3], new Vector2(300 + position.X + i * 50 * UIResizeHack, position.Y+k * 50 * UIResizeHack), null, playerFinishedGrid[i, k], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                       
                    }
                }
            }
            else
            {
                for (int i = 0; i < width; i++)
                {
                    for (int k = 0; k < height; k++)
                    {
                        spriteBatch.Draw(Boxes[shapeSetting], new Vector2(300 + position.X + i * 50 * UIResizeHack, position.Y + k * 50 * UIResizeHack), null, colorList[FinishedGrid[i, k]], 0, Vector2.Zero, UIResizeHack, SpriteEffects.None, 0);
                    }
                }
            }
            
        }
       
    }
}
