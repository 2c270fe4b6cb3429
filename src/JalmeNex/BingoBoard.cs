/*
 * Keeps the master board for a 75-number draw: a pool of numbers not yet drawn and a 15-by-5 grid
 * of called cells. DrawRandomNumber takes a random entry out of the pool, lights its cell through
 * lightUpTheBoard and returns it, so a number cannot be drawn twice. Draw renders each cell label
 * in white once lit and gray otherwise, with the BINGO letters down the left edge.
 */
using System;
using System.Timers;
using System.Linq;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace JalmeNex
{
    class BingoBoard
    {
        private const string BINGO = "BINGO";
        
        /// <summary>
        /// Indexed [column 0–14, row 0–4]; cell (x, y) shows the label x + 1 + y * 15.
        /// </summary>
        private bool[,] highlightedAreas = new bool[15, 5];
        public List<int> numbersToCall;

        private Random rand = new Random();

        public BingoBoard()
        {
            for (int i = 0; i < 15; i++)
                for (int j = 0; j < 5; j++)
                    highlightedAreas[i, j] = false;


            numbersToCall = new List<int>();
            // The pool holds 0 to 74, one below the labels shown on the board.
            for (int i = 0; i < 75; i++)
                numbersToCall.Add(i);

        }

        public void Draw(SpriteBatch spriteBatch, SpriteFont font, Vector2 position)
        {
            for (int x = 0; x < 15; x++)
                for (int y = 0; y < 5; y++)
                {
                    if (highlightedAreas[x, y])
                        spriteBatch.DrawString(font, (x + 1 + y * 15).ToString(), new Vector2(position.X + x * 40 + 40 - 4, position.Y + y * 40 - 6), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else
                        spriteBatch.DrawString(font, (x + 1 + y * 15).ToString(), new Vector2(position.X + x * 40 + 40 - 4, position.Y + y * 40 - 6), Color.Gray, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                }

            for (int y = 0; y < 5; y++)
                spriteBatch.DrawString(font, BINGO.ToCharArray()[y].ToString(), new Vector2(position.X - 4, position.Y + y * 40 - 6), Color.Red, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
        }

        public int DrawRandomNumber()
        {
            if (numbersToCall.Count != 0)
            {
                // The modulo keeps the index inside the pool; once the last number is taken the
                // pool is empty and later calls return -1.
                int selectedRandomElement = rand.Next() % numbersToCall.Count;
                int numberToPlot = numbersToCall.ElementAt(selectedRandomElement);
                numbersToCall.RemoveAt(selectedRandomElement);
                lightUpTheBoard(numberToPlot);
                return numberToPlot;
            }

            return -1;

        }
        public void lightUpTheBoard(int numberToLight)
        {

            // Maps a drawn value to its cell, e.g. 20 gives column 5, row 1, whose label is 21.
            highlightedAreas[(numberToLight % 15), (numberToLight / 15)] = true;
        }


    }
}
