/*
 * Supplies puzzle sizes and colour palettes, and maps a colour back to a palette index.
 * getColorList builds an 11-entry palette for a numeric setting. checkColor inverts only the
 * setting-0 palette: a colour taken from that palette gives back its own index, and any other
 * colour falls through to 10 unless it happens to equal one of the setting-0 entries.
 */
using System;
using Microsoft.Xna.Framework;

namespace JalmeNex
{
    partial class AllPuzzles
    {
        int[,] Grid;
        Random rand = new Random();

        public AllPuzzles()
        {
        }

        /// <summary>
        /// Every puzzle number gives a 4 by 4 size. The branch on 1 returns the same Point as the
        /// else branch, so X and Y are both 4 for any input, including 0 or negative numbers.
        /// </summary>
        public Point getSize(int puzzleNumber)
        {
            if (puzzleNumber == 1)
                return new Point(4,4);
            else
                return new Point(4, 4);
        }

        /// <summary>
        /// Inverts the setting-0 palette from getColorList. Entries 0 to 9 map back to their own
        /// indices, and entry 10, (255, 219, 150), returns 10 only because it matches no branch.
        /// Colours from other settings map by value alone: setting 1's (150, 150, 150) at index 1
        /// returns 1, and setting 2's (150, 150, 150) at index 2 also returns 1.
        /// </summary>
        public int checkColor(Color colorToCheck)
        {
            // Each comparison is an exact match on red, green, blue and alpha. A colour one unit
            // off, such as (200, 200, 201), or one with a different alpha, matches nothing and
            // returns 10.
            if (colorToCheck == new Color(200, 200, 200))
                return 0;
            else if (colorToCheck == new Color(150, 150, 150))
                return 1;
            else if (colorToCheck == new Color(100, 100, 100))
                return 2;
            else if (colorToCheck == new Color(50, 50, 50))
                return 3;
            else if (colorToCheck == new Color(255, 150, 150))
                return 4;
            else if (colorToCheck == new Color(255, 150, 230))
                return 5;
            else if (colorToCheck == new Color(160, 150, 255))
                return 6;
            else if (colorToCheck == new Color(150, 251, 255))
                return 7;
            else if (colorToCheck == new Color(155, 255, 150))
                return 8;
            else if (colorToCheck == new Color(251, 255, 150))
                return 9;
            else
                return 10;
        }

        /// <summary>
        /// Builds a fresh 11-entry array on every call, so a caller that changes it does not affect
        /// later calls. For settings 0 to 4, indices 0 to 3 hold greys, white or black, and indices
        /// 4 to 10 hold tinted colours.
        /// </summary>
        public Color[] getColorList(int colorSetting)
        {
            Color[] ReturnList = new Color[11];
            // Any setting outside 0 to 5 matches no branch. The array then keeps its default
            // entries, each a Color with R, G, B and A all 0.
            if (colorSetting == 0)
            {
                ReturnList[0] = new Color(200, 200, 200);
                ReturnList[1] = new Color(150, 150, 150);
                ReturnList[2] = new Color(100, 100, 100);
                ReturnList[3] = new Color(50, 50, 50);
                ReturnList[4] = new Color(255, 150, 150);
                ReturnList[5] = new Color(255, 150, 230);
                ReturnList[6] = new Color(160, 150, 255);
                ReturnList[7] = new Color(150, 251, 255);
                ReturnList[8] = new Color(155, 255, 150);
                ReturnList[9] = new Color(251, 255, 150);
                ReturnList[10] = new Color(255, 219, 150);
            }
            else if (colorSetting == 1)
            {
                ReturnList[0] = new Color(255, 255, 255);
                ReturnList[1] = new Color(150, 150, 150);
                ReturnList[2] = new Color(100, 100, 100);
                ReturnList[3] = new Color( 0, 0, 0);
                ReturnList[4] = new Color(255, 0, 0);
                ReturnList[5] = new Color(255, 0, 255);
                ReturnList[6] = new Color(0, 0, 255);
                ReturnList[7] = new Color(0, 255, 255);
                ReturnList[8] = new Color(0, 255, 0);
                ReturnList[9] = new Color(255, 255, 0);
                ReturnList[10] = new Color(255, 130, 0);
            }
            else if (colorSetting == 2)
            {
                ReturnList[0] = new Color(0, 0, 0);
                ReturnList[1] = new Color(100, 100, 100);
                ReturnList[2] = new Color(150, 150, 150);
                ReturnList[3] = new Color(255, 255, 255);
                ReturnList[4] = new Color(0, 255, 255);
                ReturnList[5] = new Color(0, 255, 0);
                ReturnList[6] = new Color(255, 255, 0);
                ReturnList[7] = new Color(255, 0, 0);
                ReturnList[8] = new Color(255, 0, 255);
                ReturnList[9] = new Color(0, 0, 255);
                ReturnList[10] = new Color(0, 130, 255);
            }
            else if (colorSetting == 3)
            {
                ReturnList[0] = new Color(150, 150, 150);
                ReturnList[1] = new Color(100, 100, 100);
                ReturnList[2] = new Color(50, 50, 50);
                ReturnList[3] = new Color(0, 0, 0);
                ReturnList[4] = new Color(150, 0, 0);
                ReturnList[5] = new Color(150, 0, 150);
                ReturnList[6] = new Color(0, 0, 150);
                ReturnList[7] = new Color(0, 150, 150);
                ReturnList[8] = new Color(0, 150, 0);
                ReturnList[9] = new Color(150, 150, 0);
                ReturnList[10] = new Color(150, 75, 0);
            }
            else if (colorSetting == 4)
            {
                ReturnList[0] = new Color(255, 255, 255);
                ReturnList[1] = new Color(200, 200, 200);
                ReturnList[2] = new Color(150, 150, 150);
                ReturnList[3] = new Color(100, 100, 100);
                ReturnList[4] = new Color(255, 100, 100);
                ReturnList[5] = new Color(255, 100, 255);
                ReturnList[6] = new Color(100, 100, 255);
                ReturnList[7] = new Color(100, 255, 255);
                ReturnList[8] = new Color(100, 255, 100);
                ReturnList[9] = new Color(255, 255, 100);
                ReturnList[10] = new Color(255, 230, 100);
            }
            else if (colorSetting == 5)
            {
                // Setting 5 draws every channel separately through getnewrandom with bounds 0 and
                // 255, which makes 33 draws per call. A new palette is rolled on each call, so two
                // calls with setting 5 can give different colours.
                ReturnList[0] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[1] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[2] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[3] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[4] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[5] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[6] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[7] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[8] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[9] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
                ReturnList[10] = new Color(getnewrandom(0, 255), getnewrandom(0, 255), getnewrandom(0, 255));
            }

            // The array built above is returned directly, and nothing is stored on the object.
            return ReturnList;
        }
    }
}
