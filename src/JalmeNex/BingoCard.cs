/*
 * Holds one player's 5-by-5 bingo card, where each letter group gets five distinct numbers from
 * its own range of fifteen and the centre square starts marked as free. setNumber marks a called
 * number if the card has it, and checkForWin looks for a complete line of marks. Draw renders the
 * numbers and puts a stamp over each marked square.
 */
using System.Timers;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace JalmeNex
{
    class BingoCard
    {
        private const string BINGO = "BINGO";

        /// <summary>
        /// The first index is the letter group, drawn left to right, and the second is the slot
        /// within it, drawn top to bottom; group i holds numbers i*15+1 to i*15+15.
        /// </summary>
        private int[,] bingoCard = new int[5, 5];
        private bool[,] bingoCardBool = new bool[5, 5];

        public BingoCard(int RandomSeed)
        {
            int currentNumber;

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // Retries until the number differs from those already placed in this group;
                    // e.g. i = 2 maps any draw into 31–45.
                    do
                        currentNumber = (Game1.getnewrandom(0, 100) % 15) + 1 + (i * 15);
                    while (checkNumber(currentNumber, i, j));

                    bingoCard[i, j] = currentNumber;
                    bingoCardBool[i, j] = false;
                }
            }
            // The free centre square counts toward wins without any number being called.
            bingoCardBool[2, 2] = true;
        }

        public bool setNumber(int numberToSet)
        {
            // Only the number's own group can contain it: 32 gives 31 / 15 = 2. Numbers above 75
            // give an index past 4 and throw.
            int index = (numberToSet - 1) / 15;
            for (int i = 0; i < 5; i++)
            {
                if (bingoCard[index, i] == numberToSet)
                {
                    bingoCardBool[index, i] = true;
                    return true;
                }
            }
            return false;
        }
        public void Draw(SpriteBatch spriteBatch, SpriteFont font, Vector2 position, Texture2D Stamp, int sizeOfCard)
        {
            for (int y = 0; y < 5; y++)
            {
                for (int x = 0; x < 5; x++)
                {
                    // The centre has no label, only the stamp drawn below, since it starts marked.
                    if (!(y == 2 && x == 2))
                        spriteBatch.DrawString(font, bingoCard[y, x].ToString(), new Vector2(position.X + y * sizeOfCard, position.Y + x * sizeOfCard + sizeOfCard), Color.Black, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    if (bingoCardBool[y, x])
                        spriteBatch.Draw(Stamp, new Vector2(position.X + y * sizeOfCard, position.Y + x * sizeOfCard + sizeOfCard), new Rectangle(0, 0, Stamp.Width, Stamp.Height), Color.White, 0f, new Vector2(0, 0), 0.6f, SpriteEffects.None, 1);
                }
            }

        }

        private bool checkNumber(int numberToCheck, int currentLetter, int currentRow)
        {
            // Scans the group up to the current slot, which still holds 0 and so never matches a
            // number of 1 or more.
            for (int i = currentRow; i >= 0; i--)
                if (bingoCard[currentLetter, i] == numberToCheck)
                    return true;

            return false;
        }

        public bool checkForWin()
        {
            bool bingoSoFar = true;

            //check rows for BINGOS!
            for (int y = 0; y < 5; y++)
            {
                bingoSoFar = true;
                for (int x = 0; x < 5; x++)
                    if (!bingoCardBool[y, x])
                    {
                        bingoSoFar = false;
                        break;
                    }
                if (bingoSoFar)
                    return true;
            }

            //check columns for BINGOS!
            for (int x = 0; x < 5; x++)
            {
                bingoSoFar = true;
                for (int y = 0; y < 5; y++)
                    if (!bingoCardBool[y, x])
                    {
                        bingoSoFar = false;
                        break;
                    }
                if (bingoSoFar)
                    return true;
            }

            //check 2 diaginals...
            if (bingoCardBool[0, 0] && bingoCardBool[1, 1] && bingoCardBool[3, 3] && bingoCardBool[4, 4])
                return true;
            else if (bingoCardBool[4, 0] && bingoCardBool[3, 1] && bingoCardBool[1, 3] && bingoCardBool[0, 4])
                return true;
            else
                return false;
        }


    }
}
