/*
 * Builds fixed integer boards for a numbered set of puzzles. getPuzzles first picks a block by
 * difficulty, then picks one layout by puzzleNumber, allocates a new two-dimensional int array of
 * the size that layout needs, and writes every cell literally. It stores the array in the class's
 * Grid member and returns that same reference. In each group of assignments the second index stays
 * fixed while the first runs across, so each group reads as one row and GetLength(0) is the width.
 * Sizes change from call to call (5x5, 8x8, 9x9, 10x10, 15x15, 10x5 and 15x10), and cell values
 * stay between 0 and 10.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace JalmeNex
{
    partial class AllPuzzles
    {
        #region Methods
        /// <summary>
        /// Dispatch has two levels: an if/else chain on difficulty chooses a starting size, then
        /// equality tests on puzzleNumber choose one layout. In the comments below, (x, y) means
        /// Grid[x, y], where y is the row. Difficulties -1 to 5 each build a new array. Difficulty
        /// 6 builds nothing. Any other difficulty, such as -2 or 7, gets the 10x5 layout that
        /// difficulty 0 also uses for an unknown puzzleNumber. Every branch except difficulty 6
        /// allocates afresh, so changing a returned array does not alter what a later call
        /// produces.
        /// </summary>
        public int[,] getPuzzles(int difficulty, int puzzleNumber)
        {
            // Difficulty -1 is the smallest level: one 5x5 board, with 0 as its only named puzzle.
            // Nothing else in this branch depends on puzzleNumber, and no later line in the branch
            // resizes the array.
            if (difficulty == -1)
            {
                // C# zero-fills a new int array, so all 25 cells are 0 from here on. A
                // puzzleNumber other than 0 skips the block below and returns exactly this
                // all-zero board.
                Grid = new int[5, 5];
                // Every assignment in this block stores 0 into a cell that is already 0, so puzzle
                // 0 and, for example, puzzle 3 produce identical boards. A nonzero value written
                // here would change puzzle 0 only.
                if (puzzleNumber == 0)
                {

                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 0;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                }
            }
            else if (difficulty == 0)
            {
                // Every named puzzle at difficulty 0 writes into this 5x5 array without replacing
                // it. Only the final else, reached when puzzleNumber is not 0 to 9, swaps in a
                // 10x5 array, so callers at this level can receive two different widths.
                Grid = new int[5, 5];
                // The tests run in the order 0, 4, 8, 1, 5, 9, 2, 6, 3, 7. Each compares against a
                // different constant, so at most one matches and the order has no effect on the
                // result. A new puzzle number needs its own else-if ahead of the final else;
                // otherwise it falls through to the 10x5 layout.
                if (puzzleNumber == 0)
                {

                    // Puzzle 0 is a plus sign of five 8s centred on (2, 2), covering (2, 1), (1,
                    // 2), (2, 2), (3, 2) and (2, 3); the other 20 cells are 0. The shape is the
                    // same whether the array is read as [x, y] or [y, x], so this layout cannot
                    // reveal a swapped index order.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 8;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 8;
                    Grid[2, 2] = 8;
                    Grid[3, 2] = 8;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 8;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 4)
                {
                    // Puzzle 4 reuses the 5x5 array from the branch start. The 16 border cells are
                    // 0. The inner 3x3 square has 4 in its corners, 10 on its edge midpoints and 9
                    // at (2, 2). For example, (1, 1) is an inner corner and holds 4, while (2, 1)
                    // sits between two corners and holds 10.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 0;
                    // Row 1 holds the top of the inner square: 4 at x = 1 and 3 with 10 between
                    // them. Row 3 repeats it. Row 2 swaps the roles, with 10 at the ends and the
                    // single 9 in the middle.
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 10;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 0;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 10;
                    Grid[2, 2] = 9;
                    Grid[3, 2] = 10;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 10;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 8)
                {
                    // Puzzle 8 has column 2 at 0 except (2, 2), which is 9. Columns 1 and 3 are 9
                    // in every row. Columns 0 and 4 are 9 on rows 0 and 4 and 8 on rows 1 to 3.
                    // The picture mirrors left to right (x against 4 - x) and top to bottom, but
                    // not across the diagonal, so a swapped read shows up: (0, 1) is 8 while (1,
                    // 0) is 9.
                    Grid[0, 0] = 9;
                    Grid[1, 0] = 9;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 9;
                    Grid[4, 0] = 9;

                    Grid[0, 1] = 8;
                    Grid[1, 1] = 9;
                    Grid[2, 1] = 0;
                    Grid[3, 1] = 9;
                    Grid[4, 1] = 8;

                    // Row 2 is the only row where column 2 is not 0. Here the 9s run unbroken from
                    // x = 1 to 3 between 8s at both edges, joining the two vertical 9 columns.
                    Grid[0, 2] = 8;
                    Grid[1, 2] = 9;
                    Grid[2, 2] = 9;
                    Grid[3, 2] = 9;
                    Grid[4, 2] = 8;

                    Grid[0, 3] = 8;
                    Grid[1, 3] = 9;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 9;
                    Grid[4, 3] = 8;

                    Grid[0, 4] = 9;
                    Grid[1, 4] = 9;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 9;
                    Grid[4, 4] = 9;
                }
                else if (puzzleNumber == 1)
                {
                    // Puzzle 1 sets every cell of column 2 and of row 2 to 3. The result is a plus
                    // of nine 3s that reaches all four edges, with a 2x2 block of 0 in each
                    // corner. Puzzle 0's plus, by contrast, spans only three cells each way.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;

                    // Row 2 is the horizontal bar of the plus and the only row that is 3 from edge
                    // to edge. In every other row the only 3 is at x = 2.
                    Grid[0, 2] = 3;
                    Grid[1, 2] = 3;
                    Grid[2, 2] = 3;
                    Grid[3, 2] = 3;
                    Grid[4, 2] = 3;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 3;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 3;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 5)
                {
                    // Puzzle 5 has 0 in all four corners, and the whole layout is unchanged by a
                    // half turn: (x, y) equals (4 - x, 4 - y) for every cell. Worked check: (1, 1)
                    // and its partner (3, 3) are both 5, and (3, 1) and its partner (1, 3) are
                    // both 0. Counting gives seven 0s, six 5s and twelve 4s.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 4;
                    Grid[2, 0] = 5;
                    Grid[3, 0] = 4;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 4;
                    Grid[1, 1] = 5;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 4;

                    Grid[0, 2] = 5;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 4;
                    Grid[4, 2] = 5;

                    Grid[0, 3] = 4;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 4;
                    Grid[3, 3] = 5;
                    Grid[4, 3] = 4;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 4;
                    Grid[2, 4] = 5;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 9)
                {
                    // Puzzle 9 sets the 16 border cells to 6. Inside, the corners of the 3x3
                    // centre, (1, 1), (3, 1), (1, 3) and (3, 3), are 3. The remaining five cells
                    // form a plus of 4 through (2, 2). This is the only difficulty 0 layout with
                    // no 0 cell.
                    Grid[0, 0] = 6;
                    Grid[1, 0] = 6;
                    Grid[2, 0] = 6;
                    Grid[3, 0] = 6;
                    Grid[4, 0] = 6;

                    Grid[0, 1] = 6;
                    Grid[1, 1] = 3;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 6;

                    Grid[0, 2] = 6;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 4;
                    Grid[4, 2] = 6;

                    Grid[0, 3] = 6;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 4;
                    Grid[3, 3] = 3;
                    Grid[4, 3] = 6;

                    Grid[0, 4] = 6;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 6;
                    Grid[3, 4] = 6;
                    Grid[4, 4] = 6;
                }
                else if (puzzleNumber == 2)
                {
                    // Puzzle 2 sets column 2 and row 2 to 0, which splits the board into four 2x2
                    // blocks. The blocks on the main diagonal, top left (0-1, 0-1) and bottom
                    // right (3-4, 3-4), are 2; the other two blocks are 6. So (0, 0) gives 2 and
                    // (4, 0) gives 6.
                    Grid[0, 0] = 2;
                    Grid[1, 0] = 2;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 6;
                    Grid[4, 0] = 6;

                    Grid[0, 1] = 2;
                    Grid[1, 1] = 2;
                    Grid[2, 1] = 0;
                    Grid[3, 1] = 6;
                    Grid[4, 1] = 6;

                    // Row 2 is the horizontal half of the 0 cross. Together with column 2 it keeps
                    // the four blocks from touching, even at their corners, because (2, 2) is 0 as
                    // well.
                    Grid[0, 2] = 0;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 6;
                    Grid[1, 3] = 6;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 2;
                    Grid[4, 3] = 2;

                    Grid[0, 4] = 6;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 2;
                    Grid[4, 4] = 2;
                }
                else if (puzzleNumber == 6)
                {
                    // Puzzle 6 has columns 1 and 3 at 6 in rows 0, 1, 3 and 4 and at 0 in row 2.
                    // Column 2 holds 5 in rows 1 to 3 and 0 at both ends. Columns 0 and 4 are 0
                    // throughout, so row 2 has a single nonzero cell, the 5 at (2, 2).
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 6;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 6;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 6;
                    Grid[2, 1] = 5;
                    Grid[3, 1] = 6;
                    Grid[4, 1] = 0;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 5;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 6;
                    Grid[2, 3] = 5;
                    Grid[3, 3] = 6;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 6;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 3)
                {
                    // Puzzle 3 makes rows 1 and 3 and columns 1 and 3 solid 5, which leaves 0
                    // exactly where x and y are both even. Worked check: (2, 4) has two even
                    // coordinates and is 0, while (2, 3) has an odd y and is 5. That gives nine 0s
                    // and sixteen 5s.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 5;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 5;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 5;
                    Grid[1, 1] = 5;
                    Grid[2, 1] = 5;
                    Grid[3, 1] = 5;
                    Grid[4, 1] = 5;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 5;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 5;
                    Grid[4, 2] = 0;

                    Grid[0, 3] = 5;
                    Grid[1, 3] = 5;
                    Grid[2, 3] = 5;
                    Grid[3, 3] = 5;
                    Grid[4, 3] = 5;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 5;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 5;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 7)
                {
                    // Puzzle 7 puts 7 on both diagonals, except the centre (2, 2), which holds the
                    // puzzle's only 8. The middle of each edge, (2, 0), (0, 2), (4, 2) and (2, 4),
                    // is 5, and every other cell is 0. So the corners read 7, and (1, 0), an edge
                    // cell that is neither a corner nor a midpoint, reads 0.
                    Grid[0, 0] = 7;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 5;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 7;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 7;
                    Grid[2, 1] = 0;
                    Grid[3, 1] = 7;
                    Grid[4, 1] = 0;

                    // Row 2 carries two edge midpoints, (0, 2) and (4, 2), as 5, with the lone 8
                    // between them. Its other two cells are 0, as on rows 1 and 3.
                    Grid[0, 2] = 5;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 8;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 5;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 7;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 7;
                    Grid[4, 3] = 0;

                    Grid[0, 4] = 7;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 5;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 7;
                }
                else
                {
                    // Reached only when puzzleNumber at difficulty 0 is none of 0 to 9. The
                    // replacement array is 10 wide and 5 tall, so a caller walking a fixed 5x5
                    // region would see only columns 0 to 4. The same 50 assignments appear again
                    // in the method's last else for unknown difficulties.
                    Grid = new int[10, 5];
                    // Row 0 and column 9 are 0 in every row of this layout, and the values used
                    // here stay within 0 to 3.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;
                    Grid[8, 0] = 0;
                    Grid[9, 0] = 0;

                    // Row 1 has 2 only at x = 2 to 6. Lower rows push 2 outward, to x = 0 on the
                    // left and as far as x = 8 on row 4, while 1 fills the middle.
                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 2;
                    Grid[3, 1] = 2;
                    Grid[4, 1] = 2;
                    Grid[5, 1] = 2;
                    Grid[6, 1] = 2;
                    Grid[7, 1] = 0;
                    Grid[8, 1] = 0;
                    Grid[9, 1] = 0;

                    // Row 2 has 2 at x = 0 to 2 and 6 to 7, three 1s at x = 3 to 5, and 0 at x = 8
                    // and 9. The run of 1s widens to five cells, x = 2 to 6, on row 3.
                    Grid[0, 2] = 2;
                    Grid[1, 2] = 2;
                    Grid[2, 2] = 2;
                    Grid[3, 2] = 1;
                    Grid[4, 2] = 1;
                    Grid[5, 2] = 1;
                    Grid[6, 2] = 2;
                    Grid[7, 2] = 2;
                    Grid[8, 2] = 0;
                    Grid[9, 2] = 0;

                    Grid[0, 3] = 2;
                    Grid[1, 3] = 2;
                    Grid[2, 3] = 1;
                    Grid[3, 3] = 1;
                    Grid[4, 3] = 1;
                    Grid[5, 3] = 1;
                    Grid[6, 3] = 1;
                    Grid[7, 3] = 2;
                    Grid[8, 3] = 0;
                    Grid[9, 3] = 0;

                    // Row 4 is the only row with 3s, at (3, 4) and (5, 4), each flanked by 1s. It
                    // is also the only row in which 2 reaches x = 8.
                    Grid[0, 4] = 2;
                    Grid[1, 4] = 2;
                    Grid[2, 4] = 1;
                    Grid[3, 4] = 3;
                    Grid[4, 4] = 1;
                    Grid[5, 4] = 3;
                    Grid[6, 4] = 1;
                    Grid[7, 4] = 2;
                    Grid[8, 4] = 2;
                    Grid[9, 4] = 0;
                }
            }
            else if (difficulty == 1)
            {
                // Difficulty 1 starts from an 8x8 array, but puzzles 0 to 4 immediately replace it
                // with a 5x5 one. Only puzzles 5 to 9 and any unknown puzzleNumber keep this
                // allocation, so an unknown number such as 10 returns an all-zero 8x8 board, not a
                // 5x5 one.
                Grid = new int[8, 8];
                if (puzzleNumber == 0)
                {
                    // Puzzle 0 builds concentric squares on the replacement 5x5 array. The 16
                    // border cells are 1, the eight cells around the centre are 4, and (2, 2) is
                    // 0. Among the 5x5 layouts of this level it is the only one whose single 0 is
                    // the centre cell.
                    Grid = new int[5, 5];
                    Grid[0, 0] = 1;
                    Grid[1, 0] = 1;
                    Grid[2, 0] = 1;
                    Grid[3, 0] = 1;
                    Grid[4, 0] = 1;

                    Grid[0, 1] = 1;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 1;

                    Grid[0, 2] = 1;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 4;
                    Grid[4, 2] = 1;

                    Grid[0, 3] = 1;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 4;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 1;

                    Grid[0, 4] = 1;
                    Grid[1, 4] = 1;
                    Grid[2, 4] = 1;
                    Grid[3, 4] = 1;
                    Grid[4, 4] = 1;
                }
                else if (puzzleNumber == 1)
                {
                    // Puzzle 1 sets column 2 and row 2 to 6, except (2, 2), which is 8. The four
                    // 2x2 corner blocks mix 1 and 4, and the layout is unchanged by a half turn:
                    // (1, 0) and (3, 4) are both 4, and (3, 0) and (1, 4) are both 1. It is not a
                    // left-right mirror, because (1, 0) is 4 while (3, 0) is 1.
                    Grid = new int[5, 5];
                    Grid[0, 0] = 1;
                    Grid[1, 0] = 4;
                    Grid[2, 0] = 6;
                    Grid[3, 0] = 1;
                    Grid[4, 0] = 1;

                    Grid[0, 1] = 1;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 6;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 4;

                    // Row 2 is 6 everywhere except its centre. The 8 at (2, 2) is the only cell of
                    // that value in the layout, and it sits where the 6 row and the 6 column
                    // cross.
                    Grid[0, 2] = 6;
                    Grid[1, 2] = 6;
                    Grid[2, 2] = 8;
                    Grid[3, 2] = 6;
                    Grid[4, 2] = 6;

                    Grid[0, 3] = 4;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 6;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 1;

                    Grid[0, 4] = 1;
                    Grid[1, 4] = 1;
                    Grid[2, 4] = 6;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 1;
                }
                else if (puzzleNumber == 2)
                {
                    // In Puzzle 2 the value depends only on x + y. A sum of 0 gives 3, sums 1 and
                    // 2 give 2, sums 3 to 5 give 0, sums 6 and 7 give 5, and 8 gives 4. Worked
                    // example: (1, 1) sums to 2 and is 2; (2, 3) sums to 5 and is 0; (4, 3) sums
                    // to 7 and is 5. This yields a band of 0 running from top right to bottom
                    // left, with 3 and 4 in opposite corners.
                    Grid = new int[5, 5];
                    Grid[0, 0] = 3;
                    Grid[1, 0] = 2;
                    Grid[2, 0] = 2;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 2;
                    Grid[1, 1] = 2;
                    Grid[2, 1] = 0;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;

                    // Tracing row 2 by sum: (0, 2) sums to 2 and gives 2; (1, 2), (2, 2) and (3,
                    // 2) sum to 3, 4 and 5 and give 0; (4, 2) sums to 6 and gives 5.
                    Grid[0, 2] = 2;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 5;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 5;
                    Grid[4, 3] = 5;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 5;
                    Grid[3, 4] = 5;
                    Grid[4, 4] = 4;
                }
                else if (puzzleNumber == 3)
                {
                    // Puzzle 3 sets row 2 and column 2 to 5. Each quadrant holds an L of three
                    // cells around a corner 0: 9 at top left, 6 at top right, 8 at bottom left and
                    // 7 at bottom right. For instance, the top-left quadrant has (0, 0) = 0, with
                    // (1, 0), (0, 1) and (1, 1) all 9.
                    Grid = new int[5, 5];
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 9;
                    Grid[2, 0] = 5;
                    Grid[3, 0] = 6;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 9;
                    Grid[1, 1] = 9;
                    Grid[2, 1] = 5;
                    Grid[3, 1] = 6;
                    Grid[4, 1] = 6;

                    Grid[0, 2] = 5;
                    Grid[1, 2] = 5;
                    Grid[2, 2] = 5;
                    Grid[3, 2] = 5;
                    Grid[4, 2] = 5;

                    Grid[0, 3] = 8;
                    Grid[1, 3] = 8;
                    Grid[2, 3] = 5;
                    Grid[3, 3] = 7;
                    Grid[4, 3] = 7;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 8;
                    Grid[2, 4] = 5;
                    Grid[3, 4] = 7;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 4)
                {
                    // Puzzle 4 gives each row a single value, making horizontal stripes: rows 0
                    // and 4 are 0, row 1 is 9, row 2 is 5 and row 3 is 8. The value at (x, y)
                    // depends on y alone, so a transposed read would show vertical stripes
                    // instead.
                    Grid = new int[5, 5];
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;

                    Grid[0, 1] = 9;
                    Grid[1, 1] = 9;
                    Grid[2, 1] = 9;
                    Grid[3, 1] = 9;
                    Grid[4, 1] = 9;

                    Grid[0, 2] = 5;
                    Grid[1, 2] = 5;
                    Grid[2, 2] = 5;
                    Grid[3, 2] = 5;
                    Grid[4, 2] = 5;

                    Grid[0, 3] = 8;
                    Grid[1, 3] = 8;
                    Grid[2, 3] = 8;
                    Grid[3, 3] = 8;
                    Grid[4, 3] = 8;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                }
                else if (puzzleNumber == 5)
                {
                    // Puzzle 5 uses the 8x8 array from the branch start, and its cells alternate
                    // by ring. The outer ring is 0; the next ring (x or y equal to 1 or 6, within
                    // 1 to 6) is 4; the ring inside that is 0; and the central 2x2 block (3-4,
                    // 3-4) is 4. Worked check: (2, 3) lies on the third ring and is 0, while (3,
                    // 3) is in the centre and is 4.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 4;
                    Grid[5, 1] = 4;
                    Grid[6, 1] = 4;
                    Grid[7, 1] = 0;

                    // Row 2 lies on the third ring, which is 0. Only the sides of the 4 ring, at x
                    // = 1 and 6, are set here.
                    Grid[0, 2] = 0;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;
                    Grid[5, 2] = 0;
                    Grid[6, 2] = 4;
                    Grid[7, 2] = 0;

                    // Rows 3 and 4 cross all four rings. Reading left to right gives 0, 4, 0, then
                    // the central 4, 4, then 0, 4, 0, the same sequence backwards.
                    Grid[0, 3] = 0;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 4;
                    Grid[5, 3] = 0;
                    Grid[6, 3] = 4;
                    Grid[7, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 4;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 4;
                    Grid[5, 4] = 0;
                    Grid[6, 4] = 4;
                    Grid[7, 4] = 0;

                    Grid[0, 5] = 0;
                    Grid[1, 5] = 4;
                    Grid[2, 5] = 0;
                    Grid[3, 5] = 0;
                    Grid[4, 5] = 0;
                    Grid[5, 5] = 0;
                    Grid[6, 5] = 4;
                    Grid[7, 5] = 0;

                    Grid[0, 6] = 0;
                    Grid[1, 6] = 4;
                    Grid[2, 6] = 4;
                    Grid[3, 6] = 4;
                    Grid[4, 6] = 4;
                    Grid[5, 6] = 4;
                    Grid[6, 6] = 4;
                    Grid[7, 6] = 0;

                    Grid[0, 7] = 0;
                    Grid[1, 7] = 0;
                    Grid[2, 7] = 0;
                    Grid[3, 7] = 0;
                    Grid[4, 7] = 0;
                    Grid[5, 7] = 0;
                    Grid[6, 7] = 0;
                    Grid[7, 7] = 0;
                }
                else if (puzzleNumber == 6)
                {
                    // Puzzle 6 is an 8x8 layout of 1, 5, 6 and 8 that is unchanged by a half turn,
                    // so (x, y) equals (7 - x, 7 - y). Worked check: (5, 0) and (2, 7) are both 1;
                    // (6, 2) and (1, 5) are both 5; (2, 2) and (5, 5) are both 6. The central 2x2
                    // block (3-4, 3-4) is 1.
                    Grid[0, 0] = 8;
                    Grid[1, 0] = 8;
                    Grid[2, 0] = 8;
                    Grid[3, 0] = 8;
                    Grid[4, 0] = 8;
                    Grid[5, 0] = 1;
                    Grid[6, 0] = 1;
                    Grid[7, 0] = 1;

                    Grid[0, 1] = 8;
                    Grid[1, 1] = 1;
                    Grid[2, 1] = 1;
                    Grid[3, 1] = 5;
                    Grid[4, 1] = 5;
                    Grid[5, 1] = 5;
                    Grid[6, 1] = 5;
                    Grid[7, 1] = 1;

                    Grid[0, 2] = 8;
                    Grid[1, 2] = 1;
                    Grid[2, 2] = 6;
                    Grid[3, 2] = 6;
                    Grid[4, 2] = 6;
                    Grid[5, 2] = 1;
                    Grid[6, 2] = 5;
                    Grid[7, 2] = 1;

                    Grid[0, 3] = 8;
                    Grid[1, 3] = 5;
                    Grid[2, 3] = 6;
                    // Rows 3 and 4 are identical, and each reads the same backwards. The half-turn
                    // symmetry requires exactly this of the two middle rows, because it maps row 3
                    // onto row 4 reversed.
                    Grid[3, 3] = 1;
                    Grid[4, 3] = 1;
                    Grid[5, 3] = 6;
                    Grid[6, 3] = 5;
                    Grid[7, 3] = 8;

                    Grid[0, 4] = 8;
                    Grid[1, 4] = 5;
                    Grid[2, 4] = 6;
                    Grid[3, 4] = 1;
                    Grid[4, 4] = 1;
                    Grid[5, 4] = 6;
                    Grid[6, 4] = 5;
                    Grid[7, 4] = 8;

                    Grid[0, 5] = 1;
                    Grid[1, 5] = 5;
                    Grid[2, 5] = 1;
                    Grid[3, 5] = 6;
                    Grid[4, 5] = 6;
                    Grid[5, 5] = 6;
                    Grid[6, 5] = 1;
                    Grid[7, 5] = 8;

                    Grid[0, 6] = 1;
                    Grid[1, 6] = 5;
                    Grid[2, 6] = 5;
                    Grid[3, 6] = 5;
                    Grid[4, 6] = 5;
                    Grid[5, 6] = 1;
                    Grid[6, 6] = 1;
                    Grid[7, 6] = 8;

                    Grid[0, 7] = 1;
                    Grid[1, 7] = 1;
                    Grid[2, 7] = 1;
                    Grid[3, 7] = 8;
                    Grid[4, 7] = 8;
                    Grid[5, 7] = 8;
                    Grid[6, 7] = 8;
                    Grid[7, 7] = 8;
                }
                else if (puzzleNumber == 7)
                {
                    // Puzzle 7 fills the border with 2, and 10 forms an hourglass: six cells wide
                    // on rows 1 and 6, four wide on rows 2 and 5 (x 2 to 5), and two wide on rows
                    // 3 and 4 (x 3 to 4). The shape mirrors both left to right and top to bottom,
                    // so (x, y), (7 - x, y) and (x, 7 - y) always agree. No cell is 0.
                    Grid[0, 0] = 2;
                    Grid[1, 0] = 2;
                    Grid[2, 0] = 2;
                    Grid[3, 0] = 2;
                    Grid[4, 0] = 2;
                    Grid[5, 0] = 2;
                    Grid[6, 0] = 2;
                    Grid[7, 0] = 2;

                    Grid[0, 1] = 2;
                    Grid[1, 1] = 10;
                    Grid[2, 1] = 10;
                    Grid[3, 1] = 10;
                    Grid[4, 1] = 10;
                    Grid[5, 1] = 10;
                    Grid[6, 1] = 10;
                    Grid[7, 1] = 2;

                    Grid[0, 2] = 2;
                    Grid[1, 2] = 2;
                    Grid[2, 2] = 10;
                    Grid[3, 2] = 10;
                    Grid[4, 2] = 10;
                    Grid[5, 2] = 10;
                    Grid[6, 2] = 2;
                    Grid[7, 2] = 2;

                    Grid[0, 3] = 2;
                    Grid[1, 3] = 2;
                    Grid[2, 3] = 2;
                    Grid[3, 3] = 10;
                    Grid[4, 3] = 10;
                    Grid[5, 3] = 2;
                    Grid[6, 3] = 2;
                    Grid[7, 3] = 2;

                    Grid[0, 4] = 2;
                    Grid[1, 4] = 2;
                    Grid[2, 4] = 2;
                    Grid[3, 4] = 10;
                    Grid[4, 4] = 10;
                    Grid[5, 4] = 2;
                    Grid[6, 4] = 2;
                    Grid[7, 4] = 2;

                    Grid[0, 5] = 2;
                    Grid[1, 5] = 2;
                    Grid[2, 5] = 10;
                    Grid[3, 5] = 10;
                    Grid[4, 5] = 10;
                    Grid[5, 5] = 10;
                    Grid[6, 5] = 2;
                    Grid[7, 5] = 2;

                    Grid[0, 6] = 2;
                    Grid[1, 6] = 10;
                    Grid[2, 6] = 10;
                    Grid[3, 6] = 10;
                    Grid[4, 6] = 10;
                    Grid[5, 6] = 10;
                    Grid[6, 6] = 10;
                    Grid[7, 6] = 2;

                    Grid[0, 7] = 2;
                    Grid[1, 7] = 2;
                    Grid[2, 7] = 2;
                    Grid[3, 7] = 2;
                    Grid[4, 7] = 2;
                    Grid[5, 7] = 2;
                    Grid[6, 7] = 2;
                    Grid[7, 7] = 2;
                }
                else if (puzzleNumber == 8)
                {
                    // Puzzle 8 tiles the board with rectangles whose sides fall on even
                    // coordinates. Rows 0 and 1 are 8 for x 0 to 5. Column pair x 6 to 7 is 7 for
                    // rows 0 to 5. Column pair x 0 to 1 is 10 for rows 2 to 5. The 2x2 blocks at
                    // (2-3, 2-3) and (4-5, 2-3) are 0 and 5. Cells x 2 to 5 on rows 4 and 5 are 4,
                    // and rows 6 and 7 are 6. Worked check: (3, 5) falls in the 4 strip and is 4.
                    Grid[0, 0] = 8;
                    Grid[1, 0] = 8;
                    Grid[2, 0] = 8;
                    Grid[3, 0] = 8;
                    Grid[4, 0] = 8;
                    Grid[5, 0] = 8;
                    Grid[6, 0] = 7;
                    Grid[7, 0] = 7;

                    Grid[0, 1] = 8;
                    Grid[1, 1] = 8;
                    Grid[2, 1] = 8;
                    Grid[3, 1] = 8;
                    Grid[4, 1] = 8;
                    Grid[5, 1] = 8;
                    Grid[6, 1] = 7;
                    Grid[7, 1] = 7;

                    // Row 2, like row 3, crosses four regions in two-cell steps: 10, 0, 5 and 7.
                    Grid[0, 2] = 10;
                    Grid[1, 2] = 10;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 5;
                    Grid[5, 2] = 5;
                    Grid[6, 2] = 7;
                    Grid[7, 2] = 7;

                    Grid[0, 3] = 10;
                    Grid[1, 3] = 10;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 5;
                    Grid[5, 3] = 5;
                    Grid[6, 3] = 7;
                    Grid[7, 3] = 7;

                    Grid[0, 4] = 10;
                    Grid[1, 4] = 10;
                    Grid[2, 4] = 4;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 4;
                    Grid[5, 4] = 4;
                    Grid[6, 4] = 7;
                    Grid[7, 4] = 7;

                    Grid[0, 5] = 10;
                    Grid[1, 5] = 10;
                    Grid[2, 5] = 4;
                    Grid[3, 5] = 4;
                    Grid[4, 5] = 4;
                    Grid[5, 5] = 4;
                    Grid[6, 5] = 7;
                    Grid[7, 5] = 7;

                    Grid[0, 6] = 6;
                    Grid[1, 6] = 6;
                    Grid[2, 6] = 6;
                    Grid[3, 6] = 6;
                    Grid[4, 6] = 6;
                    Grid[5, 6] = 6;
                    Grid[6, 6] = 6;
                    Grid[7, 6] = 6;

                    Grid[0, 7] = 6;
                    Grid[1, 7] = 6;
                    Grid[2, 7] = 6;
                    Grid[3, 7] = 6;
                    Grid[4, 7] = 6;
                    Grid[5, 7] = 6;
                    Grid[6, 7] = 6;
                    Grid[7, 7] = 6;
                }
                else if (puzzleNumber == 9)
                {
                    // Puzzle 9 repeats the same row eight times, with 7 at even x and 4 at odd x,
                    // so the value depends only on the parity of x. Worked example: (5, 3) has an
                    // odd x and is 4; (6, 0) has an even x and is 7. The result is eight vertical
                    // stripes.
                    Grid[0, 0] = 7;
                    Grid[1, 0] = 4;
                    Grid[2, 0] = 7;
                    Grid[3, 0] = 4;
                    Grid[4, 0] = 7;
                    Grid[5, 0] = 4;
                    Grid[6, 0] = 7;
                    Grid[7, 0] = 4;

                    Grid[0, 1] = 7;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 7;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 7;
                    Grid[5, 1] = 4;
                    Grid[6, 1] = 7;
                    Grid[7, 1] = 4;

                    Grid[0, 2] = 7;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 7;
                    Grid[3, 2] = 4;
                    Grid[4, 2] = 7;
                    Grid[5, 2] = 4;
                    Grid[6, 2] = 7;
                    Grid[7, 2] = 4;

                    Grid[0, 3] = 7;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 7;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 7;
                    Grid[5, 3] = 4;
                    Grid[6, 3] = 7;
                    Grid[7, 3] = 4;

                    Grid[0, 4] = 7;
                    Grid[1, 4] = 4;
                    Grid[2, 4] = 7;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 7;
                    Grid[5, 4] = 4;
                    Grid[6, 4] = 7;
                    Grid[7, 4] = 4;

                    Grid[0, 5] = 7;
                    Grid[1, 5] = 4;
                    Grid[2, 5] = 7;
                    Grid[3, 5] = 4;
                    Grid[4, 5] = 7;
                    Grid[5, 5] = 4;
                    Grid[6, 5] = 7;
                    Grid[7, 5] = 4;

                    Grid[0, 6] = 7;
                    Grid[1, 6] = 4;
                    Grid[2, 6] = 7;
                    Grid[3, 6] = 4;
                    Grid[4, 6] = 7;
                    Grid[5, 6] = 4;
                    Grid[6, 6] = 7;
                    Grid[7, 6] = 4;

                    Grid[0, 7] = 7;
                    Grid[1, 7] = 4;
                    Grid[2, 7] = 7;
                    Grid[3, 7] = 4;
                    Grid[4, 7] = 7;
                    Grid[5, 7] = 4;
                    Grid[6, 7] = 7;
                    Grid[7, 7] = 4;
                }
            }
            else if (difficulty == 2)
            {
                // Difficulty 2 keeps one 8x8 array for every puzzle, and none of its branches
                // resizes it. A puzzleNumber outside 0 to 9 matches nothing and returns this array
                // all zero.
                Grid = new int[8, 8];
                if (puzzleNumber == 0)
                {
                    // Puzzle 0 uses a two-cell-wide cross of 0 along columns 3 to 4 and rows 3 to
                    // 4. The cross separates four 3x3 corner blocks: 4 at top left, 10 at top
                    // right, 8 at bottom left and 7 at bottom right. Worked check: (6, 1) lies in
                    // the top-right block and is 10; (3, 6) lies on the cross and is 0.
                    Grid[0, 0] = 4;
                    Grid[1, 0] = 4;
                    Grid[2, 0] = 4;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 10;
                    Grid[6, 0] = 10;
                    Grid[7, 0] = 10;

                    Grid[0, 1] = 4;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;
                    Grid[5, 1] = 10;
                    Grid[6, 1] = 10;
                    Grid[7, 1] = 10;

                    Grid[0, 2] = 4;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;
                    Grid[5, 2] = 10;
                    Grid[6, 2] = 10;
                    Grid[7, 2] = 10;

                    // Rows 3 and 4 form the horizontal arm of the 0 cross and are 0 from edge to
                    // edge. The vertical arm is x = 3 and 4 in every other row.
                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 0;
                    Grid[5, 3] = 0;
                    Grid[6, 3] = 0;
                    Grid[7, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                    Grid[5, 4] = 0;
                    Grid[6, 4] = 0;
                    Grid[7, 4] = 0;

                    Grid[0, 5] = 8;
                    Grid[1, 5] = 8;
                    Grid[2, 5] = 8;
                    Grid[3, 5] = 0;
                    Grid[4, 5] = 0;
                    Grid[5, 5] = 7;
                    Grid[6, 5] = 7;
                    Grid[7, 5] = 7;

                    Grid[0, 6] = 8;
                    Grid[1, 6] = 8;
                    Grid[2, 6] = 8;
                    Grid[3, 6] = 0;
                    Grid[4, 6] = 0;
                    Grid[5, 6] = 7;
                    Grid[6, 6] = 7;
                    Grid[7, 6] = 7;

                    Grid[0, 7] = 8;
                    Grid[1, 7] = 8;
                    Grid[2, 7] = 8;
                    Grid[3, 7] = 0;
                    Grid[4, 7] = 0;
                    Grid[5, 7] = 7;
                    Grid[6, 7] = 7;
                    Grid[7, 7] = 7;
                }
                // From here on, the puzzles at this level are separate if statements rather than
                // an else-if chain. Each compares puzzleNumber with a different constant, so at
                // most one block runs, just as with else-if.
                if (puzzleNumber == 1)
                {
                    // Puzzle 1 is a rounded mass of 10. Zeros cut its corners: two cells at each
                    // end of rows 0 and 7, one at each end of rows 1 and 6. Six 3 cells sit
                    // inside, at (2, 3), (5, 3), (2, 5), (5, 5), (3, 6) and (4, 6). The layout
                    // mirrors left to right but not top to bottom, since row 3 has 3s while row 4
                    // is all 10.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 10;
                    Grid[3, 0] = 10;
                    Grid[4, 0] = 10;
                    Grid[5, 0] = 10;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 10;
                    Grid[2, 1] = 10;
                    Grid[3, 1] = 10;
                    Grid[4, 1] = 10;
                    Grid[5, 1] = 10;
                    Grid[6, 1] = 10;
                    Grid[7, 1] = 0;

                    Grid[0, 2] = 10;
                    Grid[1, 2] = 10;
                    Grid[2, 2] = 10;
                    Grid[3, 2] = 10;
                    Grid[4, 2] = 10;
                    Grid[5, 2] = 10;
                    Grid[6, 2] = 10;
                    Grid[7, 2] = 10;

                    // Row 3 holds two of the six 3s, at x = 2 and 5, and row 5 repeats them. Row 4
                    // between them is solid 10, which separates the two pairs vertically.
                    Grid[0, 3] = 10;
                    Grid[1, 3] = 10;
                    Grid[2, 3] = 3;
                    Grid[3, 3] = 10;
                    Grid[4, 3] = 10;
                    Grid[5, 3] = 3;
                    Grid[6, 3] = 10;
                    Grid[7, 3] = 10;

                    Grid[0, 4] = 10;
                    Grid[1, 4] = 10;
                    Grid[2, 4] = 10;
                    Grid[3, 4] = 10;
                    Grid[4, 4] = 10;
                    Grid[5, 4] = 10;
                    Grid[6, 4] = 10;
                    Grid[7, 4] = 10;

                    Grid[0, 5] = 10;
                    Grid[1, 5] = 10;
                    Grid[2, 5] = 3;
                    Grid[3, 5] = 10;
                    Grid[4, 5] = 10;
                    Grid[5, 5] = 3;
                    Grid[6, 5] = 10;
                    Grid[7, 5] = 10;

                    Grid[0, 6] = 0;
                    Grid[1, 6] = 10;
                    Grid[2, 6] = 10;
                    Grid[3, 6] = 3;
                    Grid[4, 6] = 3;
                    Grid[5, 6] = 10;
                    Grid[6, 6] = 10;
                    Grid[7, 6] = 0;

                    Grid[0, 7] = 0;
                    Grid[1, 7] = 0;
                    Grid[2, 7] = 10;
                    Grid[3, 7] = 10;
                    Grid[4, 7] = 10;
                    Grid[5, 7] = 10;
                    Grid[6, 7] = 0;
                    Grid[7, 7] = 0;
                }
                if(puzzleNumber == 2)
                {
                    // Puzzle 2 sets columns 2 and 5 and rows 3 and 4 to 3. These lines separate
                    // six blocks, each 2 wide and 3 tall: 4, 5 and 6 across the top (x 0-1, 3-4
                    // and 6-7, rows 0 to 2) and 7, 8 and 9 across the bottom (rows 5 to 7). Each
                    // value from 4 to 9 appears in exactly one block. Worked check: (4, 6) lies in
                    // the bottom-middle block and is 8.
                    Grid[0, 0] = 4;
                    Grid[1, 0] = 4;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 5;
                    Grid[4, 0] = 5;
                    Grid[5, 0] = 3;
                    Grid[6, 0] = 6;
                    Grid[7, 0] = 6;

                    Grid[0, 1] = 4;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 5;
                    Grid[4, 1] = 5;
                    Grid[5, 1] = 3;
                    Grid[6, 1] = 6;
                    Grid[7, 1] = 6;

                    Grid[0, 2] = 4;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 3;
                    Grid[3, 2] = 5;
                    Grid[4, 2] = 5;
                    Grid[5, 2] = 3;
                    Grid[6, 2] = 6;
                    Grid[7, 2] = 6;

                    // Rows 3 and 4 are solid 3 and form the horizontal divider. Unlike the
                    // vertical dividers, it is two cells thick.
                    Grid[0, 3] = 3;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 3;
                    Grid[3, 3] = 3;
                    Grid[4, 3] = 3;
                    Grid[5, 3] = 3;
                    Grid[6, 3] = 3;
                    Grid[7, 3] = 3;

                    Grid[0, 4] = 3;
                    Grid[1, 4] = 3;
                    Grid[2, 4] = 3;
                    Grid[3, 4] = 3;
                    Grid[4, 4] = 3;
                    Grid[5, 4] = 3;
                    Grid[6, 4] = 3;
                    Grid[7, 4] = 3;

                    Grid[0, 5] = 7;
                    Grid[1, 5] = 7;
                    Grid[2, 5] = 3;
                    Grid[3, 5] = 8;
                    Grid[4, 5] = 8;
                    Grid[5, 5] = 3;
                    Grid[6, 5] = 9;
                    Grid[7, 5] = 9;

                    Grid[0, 6] = 7;
                    Grid[1, 6] = 7;
                    Grid[2, 6] = 3;
                    Grid[3, 6] = 8;
                    Grid[4, 6] = 8;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 9;
                    Grid[7, 6] = 9;

                    Grid[0, 7] = 7;
                    Grid[1, 7] = 7;
                    Grid[2, 7] = 3;
                    Grid[3, 7] = 8;
                    Grid[4, 7] = 8;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 9;
                    Grid[7, 7] = 9;
                }
                if (puzzleNumber == 3)
                {
                    // Puzzle 3 sets the border ring to 3. The interior splits into four 3x3
                    // squares, each a ring around one centre cell: top left is 7 around 4 at (2,
                    // 2), top right is 10 around 6 at (5, 2), bottom left is 10 around 6 at (2,
                    // 5), and bottom right is 7 around 4 at (5, 5). Diagonally opposite squares
                    // are therefore identical.
                    Grid[0, 0] = 3;
                    Grid[1, 0] = 3;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 3;
                    Grid[5, 0] = 3;
                    Grid[6, 0] = 3;
                    Grid[7, 0] = 3;

                    Grid[0, 1] = 3;
                    Grid[1, 1] = 7;
                    Grid[2, 1] = 7;
                    Grid[3, 1] = 7;
                    Grid[4, 1] = 10;
                    Grid[5, 1] = 10;
                    Grid[6, 1] = 10;
                    Grid[7, 1] = 3;

                    Grid[0, 2] = 3;
                    Grid[1, 2] = 7;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 7;
                    Grid[4, 2] = 10;
                    Grid[5, 2] = 6;
                    Grid[6, 2] = 10;
                    Grid[7, 2] = 3;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 7;
                    Grid[2, 3] = 7;
                    Grid[3, 3] = 7;
                    Grid[4, 3] = 10;
                    Grid[5, 3] = 10;
                    Grid[6, 3] = 10;
                    Grid[7, 3] = 3;

                    Grid[0, 4] = 3;
                    Grid[1, 4] = 10;
                    Grid[2, 4] = 10;
                    Grid[3, 4] = 10;
                    Grid[4, 4] = 7;
                    Grid[5, 4] = 7;
                    Grid[6, 4] = 7;
                    Grid[7, 4] = 3;

                    Grid[0, 5] = 3;
                    Grid[1, 5] = 10;
                    Grid[2, 5] = 6;
                    Grid[3, 5] = 10;
                    Grid[4, 5] = 7;
                    Grid[5, 5] = 4;
                    Grid[6, 5] = 7;
                    Grid[7, 5] = 3;

                    Grid[0, 6] = 3;
                    Grid[1, 6] = 10;
                    Grid[2, 6] = 10;
                    Grid[3, 6] = 10;
                    Grid[4, 6] = 7;
                    Grid[5, 6] = 7;
                    Grid[6, 6] = 7;
                    Grid[7, 6] = 3;

                    Grid[0, 7] = 3;
                    Grid[1, 7] = 3;
                    Grid[2, 7] = 3;
                    Grid[3, 7] = 3;
                    Grid[4, 7] = 3;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 3;
                    Grid[7, 7] = 3;
                }
                if (puzzleNumber == 4)
                {
                    // Puzzle 4 is two interlocking spirals of 5 and 6. The 5 path covers row 0 and
                    // column 0, runs along row 7 to x = 6, up column 6 to row 2, left along row 2
                    // to x = 2, down column 2 to row 5, right along row 5 to x = 4, and ends at
                    // (4, 4). The 6 path fills the gaps, from row 1 and column 7 inward, and ends
                    // at (3, 4).
                    Grid[0, 0] = 5;
                    Grid[1, 0] = 5;
                    Grid[2, 0] = 5;
                    Grid[3, 0] = 5;
                    Grid[4, 0] = 5;
                    Grid[5, 0] = 5;
                    Grid[6, 0] = 5;
                    Grid[7, 0] = 5;

                    Grid[0, 1] = 5;
                    Grid[1, 1] = 6;
                    Grid[2, 1] = 6;
                    Grid[3, 1] = 6;
                    Grid[4, 1] = 6;
                    Grid[5, 1] = 6;
                    Grid[6, 1] = 6;
                    Grid[7, 1] = 6;

                    Grid[0, 2] = 5;
                    Grid[1, 2] = 6;
                    Grid[2, 2] = 5;
                    Grid[3, 2] = 5;
                    Grid[4, 2] = 5;
                    Grid[5, 2] = 5;
                    Grid[6, 2] = 5;
                    Grid[7, 2] = 6;

                    // Trace on row 3: x = 0, 2 and 6 belong to the 5 path (column 0, column 2
                    // going down and column 6 going up). The cells at x = 1, 3 to 5 and 7 belong
                    // to the 6 path.
                    Grid[0, 3] = 5;
                    Grid[1, 3] = 6;
                    Grid[2, 3] = 5;
                    Grid[3, 3] = 6;
                    Grid[4, 3] = 6;
                    Grid[5, 3] = 6;
                    Grid[6, 3] = 5;
                    Grid[7, 3] = 6;

                    Grid[0, 4] = 5;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 5;
                    Grid[3, 4] = 6;
                    Grid[4, 4] = 5;
                    Grid[5, 4] = 6;
                    Grid[6, 4] = 5;
                    Grid[7, 4] = 6;

                    Grid[0, 5] = 5;
                    Grid[1, 5] = 6;
                    Grid[2, 5] = 5;
                    Grid[3, 5] = 5;
                    Grid[4, 5] = 5;
                    Grid[5, 5] = 6;
                    Grid[6, 5] = 5;
                    Grid[7, 5] = 6;

                    Grid[0, 6] = 5;
                    Grid[1, 6] = 6;
                    Grid[2, 6] = 6;
                    Grid[3, 6] = 6;
                    Grid[4, 6] = 6;
                    Grid[5, 6] = 6;
                    Grid[6, 6] = 5;
                    Grid[7, 6] = 6;

                    Grid[0, 7] = 5;
                    Grid[1, 7] = 5;
                    Grid[2, 7] = 5;
                    Grid[3, 7] = 5;
                    Grid[4, 7] = 5;
                    Grid[5, 7] = 5;
                    Grid[6, 7] = 5;
                    Grid[7, 7] = 6;
                }
                if (puzzleNumber == 5)
                {
                    // Puzzle 5 puts 5 on both diagonals, where x equals y or x + y equals 7. Every
                    // other cell takes its value from its distance to the nearest edge: distance 0
                    // gives 6, distance 1 gives 3 and distance 2 gives 7. The innermost ring lies
                    // entirely on the diagonals. Worked example: (3, 2) is off both diagonals and
                    // 2 from the edge, so it is 7; (6, 1) has x + y = 7 and is 5.
                    Grid[0, 0] = 5;
                    Grid[1, 0] = 6;
                    Grid[2, 0] = 6;
                    Grid[3, 0] = 6;
                    Grid[4, 0] = 6;
                    Grid[5, 0] = 6;
                    Grid[6, 0] = 6;
                    Grid[7, 0] = 5;

                    Grid[0, 1] = 6;
                    Grid[1, 1] = 5;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 3;
                    Grid[5, 1] = 3;
                    Grid[6, 1] = 5;
                    Grid[7, 1] = 6;

                    // Row 2 trace: (0, 2) is on the edge and gives 6. (1, 2) is 1 in and gives 3.
                    // (2, 2) and (5, 2) are on the diagonals and give 5. (3, 2) and (4, 2) are 2
                    // in and give 7.
                    Grid[0, 2] = 6;
                    Grid[1, 2] = 3;
                    Grid[2, 2] = 5;
                    Grid[3, 2] = 7;
                    Grid[4, 2] = 7;
                    Grid[5, 2] = 5;
                    Grid[6, 2] = 3;
                    Grid[7, 2] = 6;

                    Grid[0, 3] = 6;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 7;
                    Grid[3, 3] = 5;
                    Grid[4, 3] = 5;
                    Grid[5, 3] = 7;
                    Grid[6, 3] = 3;
                    Grid[7, 3] = 6;

                    Grid[0, 4] = 6;
                    Grid[1, 4] = 3;
                    Grid[2, 4] = 7;
                    Grid[3, 4] = 5;
                    Grid[4, 4] = 5;
                    Grid[5, 4] = 7;
                    Grid[6, 4] = 3;
                    Grid[7, 4] = 6;

                    Grid[0, 5] = 6;
                    Grid[1, 5] = 3;
                    Grid[2, 5] = 5;
                    Grid[3, 5] = 7;
                    Grid[4, 5] = 7;
                    Grid[5, 5] = 5;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 6;

                    Grid[0, 6] = 6;
                    Grid[1, 6] = 5;
                    Grid[2, 6] = 3;
                    Grid[3, 6] = 3;
                    Grid[4, 6] = 3;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 5;
                    Grid[7, 6] = 6;

                    Grid[0, 7] = 5;
                    Grid[1, 7] = 6;
                    Grid[2, 7] = 6;
                    Grid[3, 7] = 6;
                    Grid[4, 7] = 6;
                    Grid[5, 7] = 6;
                    Grid[6, 7] = 6;
                    Grid[7, 7] = 5;
                }
                if (puzzleNumber == 6)
                {
                    // Puzzle 6 is a checkerboard of 2x2 blocks. With bx = x / 2 and by = y / 2 in
                    // integer division, a cell is 3 when bx + by is odd and 0 when it is even.
                    // Worked example: (2, 0) gives 1 + 0 = 1, odd, so 3; (5, 3) gives 2 + 1 = 3,
                    // so 3; (6, 6) gives 3 + 3 = 6, even, so 0.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 3;
                    Grid[7, 0] = 3;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 0;
                    Grid[5, 1] = 0;
                    Grid[6, 1] = 3;
                    Grid[7, 1] = 3;

                    // Rows 2 and 3 have by = 1, so they are the reverse of rows 0 and 1: 3 where
                    // bx is even (x 0-1 and 4-5) and 0 where bx is odd.
                    Grid[0, 2] = 3;
                    Grid[1, 2] = 3;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 3;
                    Grid[5, 2] = 3;
                    Grid[6, 2] = 0;
                    Grid[7, 2] = 0;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 3;
                    Grid[5, 3] = 3;
                    Grid[6, 3] = 0;
                    Grid[7, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 3;
                    Grid[3, 4] = 3;
                    Grid[4, 4] = 0;
                    Grid[5, 4] = 0;
                    Grid[6, 4] = 3;
                    Grid[7, 4] = 3;

                    Grid[0, 5] = 0;
                    Grid[1, 5] = 0;
                    Grid[2, 5] = 3;
                    Grid[3, 5] = 3;
                    Grid[4, 5] = 0;
                    Grid[5, 5] = 0;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 3;

                    Grid[0, 6] = 3;
                    Grid[1, 6] = 3;
                    Grid[2, 6] = 0;
                    Grid[3, 6] = 0;
                    Grid[4, 6] = 3;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 0;
                    Grid[7, 6] = 0;

                    Grid[0, 7] = 3;
                    Grid[1, 7] = 3;
                    Grid[2, 7] = 0;
                    Grid[3, 7] = 0;
                    Grid[4, 7] = 3;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 0;
                    Grid[7, 7] = 0;
                }
                if (puzzleNumber == 7)
                {
                    // In Puzzle 7, 2 covers the upper left and 9 the upper right. They meet along
                    // a staircase in rows 0 to 3, where 9 fills x from 7 - y to 7. Lower rows
                    // bring in 7, 8, 5 and 6, plus a single 4 at (0, 7). Reading downward, (4, 4)
                    // is the first 8, and row 7 is 8 from x = 4 to the edge.
                    Grid[0, 0] = 2;
                    Grid[1, 0] = 2;
                    Grid[2, 0] = 2;
                    Grid[3, 0] = 2;
                    Grid[4, 0] = 2;
                    Grid[5, 0] = 2;
                    Grid[6, 0] = 2;
                    Grid[7, 0] = 9;

                    Grid[0, 1] = 2;
                    Grid[1, 1] = 2;
                    Grid[2, 1] = 2;
                    Grid[3, 1] = 2;
                    Grid[4, 1] = 2;
                    Grid[5, 1] = 2;
                    Grid[6, 1] = 9;
                    Grid[7, 1] = 9;

                    Grid[0, 2] = 2;
                    Grid[1, 2] = 2;
                    Grid[2, 2] = 2;
                    Grid[3, 2] = 2;
                    Grid[4, 2] = 2;
                    Grid[5, 2] = 9;
                    Grid[6, 2] = 9;
                    Grid[7, 2] = 9;

                    Grid[0, 3] = 2;
                    Grid[1, 3] = 2;
                    Grid[2, 3] = 2;
                    Grid[3, 3] = 2;
                    Grid[4, 3] = 9;
                    Grid[5, 3] = 9;
                    Grid[6, 3] = 9;
                    Grid[7, 3] = 9;

                    Grid[0, 4] = 2;
                    Grid[1, 4] = 2;
                    Grid[2, 4] = 2;
                    Grid[3, 4] = 7;
                    Grid[4, 4] = 8;
                    Grid[5, 4] = 9;
                    Grid[6, 4] = 9;
                    Grid[7, 4] = 9;

                    Grid[0, 5] = 2;
                    Grid[1, 5] = 2;
                    Grid[2, 5] = 7;
                    Grid[3, 5] = 7;
                    Grid[4, 5] = 8;
                    Grid[5, 5] = 8;
                    Grid[6, 5] = 9;
                    Grid[7, 5] = 9;

                    Grid[0, 6] = 2;
                    Grid[1, 6] = 5;
                    Grid[2, 6] = 6;
                    Grid[3, 6] = 7;
                    Grid[4, 6] = 8;
                    Grid[5, 6] = 8;
                    Grid[6, 6] = 8;
                    Grid[7, 6] = 9;

                    Grid[0, 7] = 4;
                    Grid[1, 7] = 5;
                    Grid[2, 7] = 6;
                    Grid[3, 7] = 6;
                    Grid[4, 7] = 8;
                    Grid[5, 7] = 8;
                    Grid[6, 7] = 8;
                    Grid[7, 7] = 8;
                }
                if (puzzleNumber == 8)
                {
                    // Puzzle 8 is a plaid of lines with a fixed priority. Column 3 is 8 in every
                    // row. Row 3 is 7 everywhere else. Columns 1 and 6 are 6 in the remaining
                    // rows, rows 1 and 6 are 5 in the remaining columns, and all other cells are
                    // 4. Worked example: (6, 1) is on both column 6 and row 1 and is 6, so those
                    // columns override rows 1 and 6, while (3, 3) is 8.
                    Grid[0, 0] = 4;
                    Grid[1, 0] = 6;
                    Grid[2, 0] = 4;
                    Grid[3, 0] = 8;
                    Grid[4, 0] = 4;
                    Grid[5, 0] = 4;
                    Grid[6, 0] = 6;
                    Grid[7, 0] = 4;

                    Grid[0, 1] = 5;
                    Grid[1, 1] = 6;
                    Grid[2, 1] = 5;
                    Grid[3, 1] = 8;
                    Grid[4, 1] = 5;
                    Grid[5, 1] = 5;
                    Grid[6, 1] = 6;
                    Grid[7, 1] = 5;

                    Grid[0, 2] = 4;
                    Grid[1, 2] = 6;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 8;
                    Grid[4, 2] = 4;
                    Grid[5, 2] = 4;
                    Grid[6, 2] = 6;
                    Grid[7, 2] = 4;

                    // Row 3 is 7 even at x = 1 and 6, so it overrides the 6 columns; only the 8 of
                    // column 3 interrupts it. A change to this row therefore changes how the two
                    // line families appear to cross.
                    Grid[0, 3] = 7;
                    Grid[1, 3] = 7;
                    Grid[2, 3] = 7;
                    Grid[3, 3] = 8;
                    Grid[4, 3] = 7;
                    Grid[5, 3] = 7;
                    Grid[6, 3] = 7;
                    Grid[7, 3] = 7;

                    Grid[0, 4] = 4;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 4;
                    Grid[3, 4] = 8;
                    Grid[4, 4] = 4;
                    Grid[5, 4] = 4;
                    Grid[6, 4] = 6;
                    Grid[7, 4] = 4;

                    Grid[0, 5] = 4;
                    Grid[1, 5] = 6;
                    Grid[2, 5] = 4;
                    Grid[3, 5] = 8;
                    Grid[4, 5] = 4;
                    Grid[5, 5] = 4;
                    Grid[6, 5] = 6;
                    Grid[7, 5] = 4;

                    Grid[0, 6] = 5;
                    Grid[1, 6] = 6;
                    Grid[2, 6] = 5;
                    Grid[3, 6] = 8;
                    Grid[4, 6] = 5;
                    Grid[5, 6] = 5;
                    Grid[6, 6] = 6;
                    Grid[7, 6] = 5;

                    Grid[0, 7] = 4;
                    Grid[1, 7] = 6;
                    Grid[2, 7] = 4;
                    Grid[3, 7] = 8;
                    Grid[4, 7] = 4;
                    Grid[5, 7] = 4;
                    Grid[6, 7] = 6;
                    Grid[7, 7] = 4;
                }
                if (puzzleNumber == 9)
                {
                    // Puzzle 9 is an irregular cluster of 6 containing seven 8 cells, at (3, 2),
                    // (2, 3), (3, 3), (5, 3), (6, 3), (5, 4) and (3, 5), surrounded by 3. Ten 0
                    // cells sit on or next to the edges. The layout has no symmetry, so each cell
                    // must be read from its own assignment.
                    Grid[0, 0] = 3;
                    Grid[1, 0] = 3;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 3;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 3;
                    Grid[7, 0] = 3;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 3;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 6;
                    Grid[4, 1] = 6;
                    Grid[5, 1] = 3;
                    Grid[6, 1] = 0;
                    Grid[7, 1] = 3;

                    Grid[0, 2] = 3;
                    Grid[1, 2] = 3;
                    Grid[2, 2] = 6;
                    Grid[3, 2] = 8;
                    Grid[4, 2] = 6;
                    Grid[5, 2] = 6;
                    Grid[6, 2] = 3;
                    Grid[7, 2] = 3;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 6;
                    Grid[2, 3] = 8;
                    Grid[3, 3] = 8;
                    Grid[4, 3] = 6;
                    Grid[5, 3] = 8;
                    Grid[6, 3] = 8;
                    Grid[7, 3] = 0;

                    Grid[0, 4] = 3;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 6;
                    Grid[3, 4] = 6;
                    Grid[4, 4] = 6;
                    Grid[5, 4] = 8;
                    Grid[6, 4] = 6;
                    Grid[7, 4] = 3;

                    Grid[0, 5] = 0;
                    Grid[1, 5] = 3;
                    Grid[2, 5] = 6;
                    Grid[3, 5] = 8;
                    Grid[4, 5] = 6;
                    Grid[5, 5] = 6;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 0;

                    Grid[0, 6] = 3;
                    Grid[1, 6] = 3;
                    Grid[2, 6] = 3;
                    Grid[3, 6] = 6;
                    Grid[4, 6] = 6;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 0;
                    Grid[7, 6] = 3;

                    Grid[0, 7] = 3;
                    Grid[1, 7] = 3;
                    Grid[2, 7] = 0;
                    Grid[3, 7] = 3;
                    Grid[4, 7] = 0;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 3;
                    Grid[7, 7] = 3;
                }
            }
            else if (difficulty == 3)
            {
                // Difficulty 3 starts from a 10x10 array. Puzzles 0 to 3 replace it with a 9x9
                // array, while puzzles 4 to 9 and any unknown puzzleNumber keep it, so an unknown
                // number yields an all-zero 10x10 board.
                Grid = new int[10, 10];
                if (puzzleNumber == 0)
                {
                    // Puzzle 0 builds rounded rings around the centre (4, 4) on a background of 3.
                    // The centre is 0, enclosed by the 3x3 ring of 4 at x and y 3 to 5. Beyond
                    // that lie a rounded band of 0 and then a rounded band of 4. Worked check: (4,
                    // 2) is in the 0 band, (2, 2) is in the outer 4 band, and (1, 1) is background
                    // 3.
                    Grid = new int[9, 9];
                    Grid[0, 0] = 3;
                    Grid[1, 0] = 3;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 3;
                    Grid[5, 0] = 3;
                    Grid[6, 0] = 3;
                    Grid[7, 0] = 3;
                    Grid[8, 0] = 3;

                    Grid[0, 1] = 3;
                    Grid[1, 1] = 3;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 4;
                    Grid[4, 1] = 4;
                    Grid[5, 1] = 4;
                    Grid[6, 1] = 3;
                    Grid[7, 1] = 3;
                    Grid[8, 1] = 3;

                    Grid[0, 2] = 3;
                    Grid[1, 2] = 3;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 0;
                    Grid[4, 2] = 0;
                    Grid[5, 2] = 0;
                    Grid[6, 2] = 4;
                    Grid[7, 2] = 3;
                    Grid[8, 2] = 3;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 4;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 4;
                    Grid[4, 3] = 4;
                    Grid[5, 3] = 4;
                    Grid[6, 3] = 0;
                    Grid[7, 3] = 4;
                    Grid[8, 3] = 3;

                    // Row 4 passes through the centre and shows the full sequence outward from (4,
                    // 4): 0, 4, 0, 4, then 3 at the edge, identical on both sides.
                    Grid[0, 4] = 3;
                    Grid[1, 4] = 4;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 4;
                    Grid[4, 4] = 0;
                    Grid[5, 4] = 4;
                    Grid[6, 4] = 0;
                    Grid[7, 4] = 4;
                    Grid[8, 4] = 3;

                    Grid[0, 5] = 3;
                    Grid[1, 5] = 4;
                    Grid[2, 5] = 0;
                    Grid[3, 5] = 4;
                    Grid[4, 5] = 4;
                    Grid[5, 5] = 4;
                    Grid[6, 5] = 0;
                    Grid[7, 5] = 4;
                    Grid[8, 5] = 3;

                    Grid[0, 6] = 3;
                    Grid[1, 6] = 3;
                    Grid[2, 6] = 4;
                    Grid[3, 6] = 0;
                    Grid[4, 6] = 0;
                    Grid[5, 6] = 0;
                    Grid[6, 6] = 4;
                    Grid[7, 6] = 3;
                    Grid[8, 6] = 3;

                    Grid[0, 7] = 3;
                    Grid[1, 7] = 3;
                    Grid[2, 7] = 3;
                    Grid[3, 7] = 4;
                    Grid[4, 7] = 4;
                    Grid[5, 7] = 4;
                    Grid[6, 7] = 3;
                    Grid[7, 7] = 3;
                    Grid[8, 7] = 3;

                    Grid[0, 8] = 3;
                    Grid[1, 8] = 3;
                    Grid[2, 8] = 3;
                    Grid[3, 8] = 3;
                    Grid[4, 8] = 3;
                    Grid[5, 8] = 3;
                    Grid[6, 8] = 3;
                    Grid[7, 8] = 3;
                    Grid[8, 8] = 3;
                }
                // As at difficulty 2, the puzzles from here on are independent if statements. Each
                // tests a different constant, so only one block can run.
                if (puzzleNumber == 1)
                {
                    // Puzzle 1 has four 3x3 corner blocks: 7 top left, 4 top right, 10 bottom left
                    // and 8 bottom right. Lines of 3 along columns 3 and 5 and rows 3 and 5
                    // separate them, except where the centre arms cross. Each arm carries the
                    // value of a corner block it does not touch: column 4 is 10 above the centre
                    // and 4 below it, row 4 is 8 on the left and 7 on the right, and (4, 4) is 3.
                    Grid = new int[9, 9];
                    Grid[0, 0] = 7;
                    Grid[1, 0] = 7;
                    Grid[2, 0] = 7;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 10;
                    Grid[5, 0] = 3;
                    Grid[6, 0] = 4;
                    Grid[7, 0] = 4;
                    Grid[8, 0] = 4;

                    Grid[0, 1] = 7;
                    Grid[1, 1] = 7;
                    Grid[2, 1] = 7;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 10;
                    Grid[5, 1] = 3;
                    Grid[6, 1] = 4;
                    Grid[7, 1] = 4;
                    Grid[8, 1] = 4;

                    Grid[0, 2] = 7;
                    Grid[1, 2] = 7;
                    Grid[2, 2] = 7;
                    Grid[3, 2] = 3;
                    Grid[4, 2] = 10;
                    Grid[5, 2] = 3;
                    Grid[6, 2] = 4;
                    Grid[7, 2] = 4;
                    Grid[8, 2] = 4;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 3;
                    Grid[3, 3] = 3;
                    Grid[4, 3] = 10;
                    Grid[5, 3] = 3;
                    Grid[6, 3] = 3;
                    Grid[7, 3] = 3;
                    Grid[8, 3] = 3;

                    // Row 4 is the horizontal centre line. Its left arm of 8 runs over column 3
                    // and its right arm of 7 runs over column 5, which is why those two 3 columns
                    // break at this row.
                    Grid[0, 4] = 8;
                    Grid[1, 4] = 8;
                    Grid[2, 4] = 8;
                    Grid[3, 4] = 8;
                    Grid[4, 4] = 3;
                    Grid[5, 4] = 7;
                    Grid[6, 4] = 7;
                    Grid[7, 4] = 7;
                    Grid[8, 4] = 7;

                    Grid[0, 5] = 3;
                    Grid[1, 5] = 3;
                    Grid[2, 5] = 3;
                    Grid[3, 5] = 3;
                    Grid[4, 5] = 4;
                    Grid[5, 5] = 3;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 3;
                    Grid[8, 5] = 3;

                    Grid[0, 6] = 10;
                    Grid[1, 6] = 10;
                    Grid[2, 6] = 10;
                    Grid[3, 6] = 3;
                    Grid[4, 6] = 4;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 8;
                    Grid[7, 6] = 8;
                    Grid[8, 6] = 8;

                    Grid[0, 7] = 10;
                    Grid[1, 7] = 10;
                    Grid[2, 7] = 10;
                    Grid[3, 7] = 3;
                    Grid[4, 7] = 4;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 8;
                    Grid[7, 7] = 8;
                    Grid[8, 7] = 8;

                    Grid[0, 8] = 10;
                    Grid[1, 8] = 10;
                    Grid[2, 8] = 10;
                    Grid[3, 8] = 3;
                    Grid[4, 8] = 4;
                    Grid[5, 8] = 3;
                    Grid[6, 8] = 8;
                    Grid[7, 8] = 8;
                    Grid[8, 8] = 8;
                }
                if (puzzleNumber == 2)
                {
                    // Puzzle 2 sets row 4 and column 4 to 6, dividing the board into four 4x4
                    // quadrants. Each quadrant is a ring around a 2x2 core: top left and bottom
                    // right are 3 around 4, and top right and bottom left are 4 around 3. Worked
                    // check: (6, 1) is in the top-right core and is 3; (5, 5) is on the
                    // bottom-right ring and is 3.
                    Grid = new int[9, 9];
                    Grid[0, 0] = 3;
                    Grid[1, 0] = 3;
                    Grid[2, 0] = 3;
                    Grid[3, 0] = 3;
                    Grid[4, 0] = 6;
                    Grid[5, 0] = 4;
                    Grid[6, 0] = 4;
                    Grid[7, 0] = 4;
                    Grid[8, 0] = 4;

                    Grid[0, 1] = 3;
                    Grid[1, 1] = 4;
                    Grid[2, 1] = 4;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 6;
                    Grid[5, 1] = 4;
                    Grid[6, 1] = 3;
                    Grid[7, 1] = 3;
                    Grid[8, 1] = 4;

                    Grid[0, 2] = 3;
                    Grid[1, 2] = 4;
                    Grid[2, 2] = 4;
                    Grid[3, 2] = 3;
                    Grid[4, 2] = 6;
                    Grid[5, 2] = 4;
                    Grid[6, 2] = 3;
                    Grid[7, 2] = 3;
                    Grid[8, 2] = 4;

                    Grid[0, 3] = 3;
                    Grid[1, 3] = 3;
                    Grid[2, 3] = 3;
                    Grid[3, 3] = 3;
                    Grid[4, 3] = 6;
                    Grid[5, 3] = 4;
                    Grid[6, 3] = 4;
                    Grid[7, 3] = 4;
                    Grid[8, 3] = 4;

                    Grid[0, 4] = 6;
                    Grid[1, 4] = 6;
                    Grid[2, 4] = 6;
                    Grid[3, 4] = 6;
                    Grid[4, 4] = 6;
                    Grid[5, 4] = 6;
                    Grid[6, 4] = 6;
                    Grid[7, 4] = 6;
                    Grid[8, 4] = 6;

                    Grid[0, 5] = 4;
                    Grid[1, 5] = 4;
                    Grid[2, 5] = 4;
                    Grid[3, 5] = 4;
                    Grid[4, 5] = 6;
                    Grid[5, 5] = 3;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 3;
                    Grid[8, 5] = 3;

                    Grid[0, 6] = 4;
                    Grid[1, 6] = 3;
                    Grid[2, 6] = 3;
                    Grid[3, 6] = 4;
                    Grid[4, 6] = 6;
                    Grid[5, 6] = 3;
                    Grid[6, 6] = 4;
                    Grid[7, 6] = 4;
                    Grid[8, 6] = 3;

                    Grid[0, 7] = 4;
                    Grid[1, 7] = 3;
                    Grid[2, 7] = 3;
                    Grid[3, 7] = 4;
                    Grid[4, 7] = 6;
                    Grid[5, 7] = 3;
                    Grid[6, 7] = 4;
                    Grid[7, 7] = 4;
                    Grid[8, 7] = 3;

                    Grid[0, 8] = 4;
                    Grid[1, 8] = 4;
                    Grid[2, 8] = 4;
                    Grid[3, 8] = 4;
                    Grid[4, 8] = 6;
                    Grid[5, 8] = 3;
                    Grid[6, 8] = 3;
                    Grid[7, 8] = 3;
                    Grid[8, 8] = 3;
                }
                if (puzzleNumber == 3)
                {
                    // Puzzle 3 sets row 4 and column 4 to 0. In each quadrant a diagonal line of 0
                    // cuts a corner triangle off from a three-cell inner triangle. The corners are
                    // 10 top left, 7 top right, 5 bottom left and 8 bottom right. Each inner
                    // triangle takes the corner value of the diagonally opposite quadrant, so the
                    // top-left inner cells (3, 2), (2, 3) and (3, 3) are 8.
                    Grid = new int[9, 9];
                    Grid[0, 0] = 10;
                    Grid[1, 0] = 10;
                    Grid[2, 0] = 10;
                    Grid[3, 0] = 10;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 7;
                    Grid[6, 0] = 7;
                    Grid[7, 0] = 7;
                    Grid[8, 0] = 7;

                    Grid[0, 1] = 10;
                    Grid[1, 1] = 10;
                    Grid[2, 1] = 10;
                    Grid[3, 1] = 0;
                    Grid[4, 1] = 0;
                    Grid[5, 1] = 0;
                    Grid[6, 1] = 7;
                    Grid[7, 1] = 7;
                    Grid[8, 1] = 7;

                    Grid[0, 2] = 10;
                    Grid[1, 2] = 10;
                    Grid[2, 2] = 0;
                    Grid[3, 2] = 8;
                    Grid[4, 2] = 0;
                    Grid[5, 2] = 5;
                    Grid[6, 2] = 0;
                    Grid[7, 2] = 7;
                    Grid[8, 2] = 7;

                    Grid[0, 3] = 10;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 8;
                    Grid[3, 3] = 8;
                    Grid[4, 3] = 0;
                    Grid[5, 3] = 5;
                    Grid[6, 3] = 5;
                    Grid[7, 3] = 0;
                    Grid[8, 3] = 7;

                    // Row 4 is the horizontal half of the central 0 cross and is 0 across all nine
                    // columns. Column 4 completes the cross in every other row.
                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 0;
                    Grid[3, 4] = 0;
                    Grid[4, 4] = 0;
                    Grid[5, 4] = 0;
                    Grid[6, 4] = 0;
                    Grid[7, 4] = 0;
                    Grid[8, 4] = 0;

                    Grid[0, 5] = 5;
                    Grid[1, 5] = 0;
                    Grid[2, 5] = 7;
                    Grid[3, 5] = 7;
                    Grid[4, 5] = 0;
                    Grid[5, 5] = 10;
                    Grid[6, 5] = 10;
                    Grid[7, 5] = 0;
                    Grid[8, 5] = 8;

                    Grid[0, 6] = 5;
                    Grid[1, 6] = 5;
                    Grid[2, 6] = 0;
                    Grid[3, 6] = 7;
                    Grid[4, 6] = 0;
                    Grid[5, 6] = 10;
                    Grid[6, 6] = 0;
                    Grid[7, 6] = 8;
                    Grid[8, 6] = 8;

                    Grid[0, 7] = 5;
                    Grid[1, 7] = 5;
                    Grid[2, 7] = 5;
                    Grid[3, 7] = 0;
                    Grid[4, 7] = 0;
                    Grid[5, 7] = 0;
                    Grid[6, 7] = 8;
                    Grid[7, 7] = 8;
                    Grid[8, 7] = 8;

                    Grid[0, 8] = 5;
                    Grid[1, 8] = 5;
                    Grid[2, 8] = 5;
                    Grid[3, 8] = 5;
                    Grid[4, 8] = 0;
                    Grid[5, 8] = 8;
                    Grid[6, 8] = 8;
                    Grid[7, 8] = 8;
                    Grid[8, 8] = 8;
                }
                if (puzzleNumber == 4)
                {
                    // Puzzle 4 keeps the 10x10 array. The left half, x 0 to 4, holds two stacked
                    // hollow squares, each a 5x5 outline of 6 around a 3x3 of 0, on rows 0 to 4
                    // and rows 5 to 9. The right half has a solid 3x3 block of 6 at x 6 to 8 on
                    // rows 1 to 3 and again on rows 6 to 8, with 0 around them. Columns 5 and 9
                    // are 0 in every row.
                    Grid[0,0] = 6;
                    Grid[1,0] = 6;
                    Grid[2,0] = 6;
                    Grid[3,0] = 6;
                    Grid[4,0] = 6;
                    Grid[5,0] = 0;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;
                    Grid[8, 0] = 0;
                    Grid[9, 0] = 0;

                    Grid[0,1] = 6;
                    Grid[1,1] = 0;
                    Grid[2,1] = 0;
                    Grid[3,1] = 0;
                    Grid[4,1] = 6;
                    Grid[5,1] = 0;
                    Grid[6, 1] = 6;
                    Grid[7, 1] = 6;
                    Grid[8, 1] = 6;
                    Grid[9, 1] = 0;

                    Grid[0,2] = 6;
                    Grid[1,2] = 0;
                    Grid[2,2] = 0;
                    Grid[3,2] = 0;
                    Grid[4,2] = 6;
                    Grid[5,2] = 0;
                    Grid[6, 2] = 6;
                    Grid[7, 2] = 6;
                    Grid[8, 2] = 6;
                    Grid[9, 2] = 0;

                    Grid[0,3] = 6;
                    Grid[1,3] = 0;
                    Grid[2,3] = 0;
                    Grid[3,3] = 0;
                    Grid[4,3] = 6;
                    Grid[5,3] = 0;
                    Grid[6, 3] = 6;
                    Grid[7, 3] = 6;
                    Grid[8, 3] = 6;
                    Grid[9, 3] = 0;

                    Grid[0,4] = 6;
                    Grid[1,4] = 6;
                    Grid[2,4] = 6;
                    Grid[3,4] = 6;
                    Grid[4,4] = 6;
                    Grid[5,4] = 0;
                    Grid[6, 4] = 0;
                    Grid[7, 4] = 0;
                    Grid[8, 4] = 0;
                    Grid[9, 4] = 0;

                    Grid[0,5] = 6;
                    Grid[1,5] = 6;
                    Grid[2,5] = 6;
                    Grid[3,5] = 6;
                    Grid[4,5] = 6;
                    Grid[5,5] = 0;
                    Grid[6, 5] = 0;
                    Grid[7, 5] = 0;
                    Grid[8, 5] = 0;
                    Grid[9, 5] = 0;

                    Grid[0,6] = 6;
                    Grid[1,6] = 0;
                    Grid[2,6] = 0;
                    Grid[3,6] = 0;
                    Grid[4,6] = 6;
                    Grid[5,6] = 0;
                    Grid[6, 6] = 6;
                    Grid[7, 6] = 6;
                    Grid[8, 6] = 6;
                    Grid[9, 6] = 0;

                    Grid[0,7] = 6;
                    Grid[1,7] = 0;
                    Grid[2,7] = 0;
                    Grid[3,7] = 0;
                    Grid[4,7] = 6;
                    Grid[5,7] = 0;
                    Grid[6, 7] = 6;
                    Grid[7, 7] = 6;
                    Grid[8, 7] = 6;
                    Grid[9, 7] = 0;

                    Grid[0,8] = 6;
                    Grid[1, 8] = 0;
                    Grid[2, 8] = 0;
                    Grid[3, 8] = 0;
                    Grid[4, 8] = 6;
                    Grid[5, 8] = 0;
                    Grid[6, 8] = 6;
                    Grid[7, 8] = 6;
                    Grid[8, 8] = 6;
                    Grid[9, 8] = 0;

                    Grid[0,9] = 6;
                    Grid[1, 9] = 6;
                    Grid[2, 9] = 6;
                    Grid[3, 9] = 6;
                    Grid[4, 9] = 6;
                    Grid[5, 9] = 0;
                    Grid[6, 9] = 0;
                    Grid[7, 9] = 0;
                    Grid[8, 9] = 0;
                    Grid[9, 9] = 0;
                }
                if (puzzleNumber == 5)
                {
                    // Puzzle 5 is a zero board with six 2x2 blocks of 3, at x 2 to 3 and 6 to 7,
                    // crossed with rows 1 to 2, 4 to 5 and 7 to 8. A cell is 3 exactly when x mod
                    // 4 is 2 or 3 and y mod 3 is 1 or 2. Worked example: (7, 5) gives 3 and 2, so
                    // it is 3; (4, 5) gives 0, so it is 0.
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;
                    Grid[8, 0] = 0;
                    Grid[9, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 3;
                    Grid[3, 1] = 3;
                    Grid[4, 1] = 0;
                    Grid[5, 1] = 0;
                    Grid[6, 1] = 3;
                    Grid[7, 1] = 3;
                    Grid[8, 1] = 0;
                    Grid[9, 1] = 0;

                    Grid[0, 2] = 0;
                    Grid[1, 2] = 0;
                    Grid[2, 2] = 3;
                    Grid[3, 2] = 3;
                    Grid[4, 2] = 0;
                    Grid[5, 2] = 0;
                    Grid[6, 2] = 3;
                    Grid[7, 2] = 3;
                    Grid[8, 2] = 0;
                    Grid[9, 2] = 0;

                    Grid[0, 3] = 0;
                    Grid[1, 3] = 0;
                    Grid[2, 3] = 0;
                    Grid[3, 3] = 0;
                    Grid[4, 3] = 0;
                    Grid[5, 3] = 0;
                    Grid[6, 3] = 0;
                    Grid[7, 3] = 0;
                    Grid[8, 3] = 0;
                    Grid[9, 3] = 0;

                    Grid[0, 4] = 0;
                    Grid[1, 4] = 0;
                    Grid[2, 4] = 3;
                    Grid[3, 4] = 3;
                    Grid[4, 4] = 0;
                    Grid[5, 4] = 0;
                    Grid[6, 4] = 3;
                    Grid[7, 4] = 3;
                    Grid[8, 4] = 0;
                    Grid[9, 4] = 0;

                    Grid[0, 5] = 0;
                    Grid[1, 5] = 0;
                    Grid[2, 5] = 3;
                    Grid[3, 5] = 3;
                    Grid[4, 5] = 0;
                    Grid[5, 5] = 0;
                    Grid[6, 5] = 3;
                    Grid[7, 5] = 3;
                    Grid[8, 5] = 0;
                    Grid[9, 5] = 0;

                    Grid[0, 6] = 0;
                    Grid[1, 6] = 0;
                    Grid[2, 6] = 0;
                    Grid[3, 6] = 0;
                    Grid[4, 6] = 0;
                    Grid[5, 6] = 0;
                    Grid[6, 6] = 0;
                    Grid[7, 6] = 0;
                    Grid[8, 6] = 0;
                    Grid[9, 6] = 0;

                    Grid[0, 7] = 0;
                    Grid[1, 7] = 0;
                    Grid[2, 7] = 3;
                    Grid[3, 7] = 3;
                    Grid[4, 7] = 0;
                    Grid[5, 7] = 0;
                    Grid[6, 7] = 3;
                    Grid[7, 7] = 3;
                    Grid[8, 7] = 0;
                    Grid[9, 7] = 0;

                    Grid[0, 8] = 0;
                    Grid[1, 8] = 0;
                    Grid[2, 8] = 3;
                    Grid[3, 8] = 3;
                    Grid[4, 8] = 0;
                    Grid[5, 8] = 0;
                    Grid[6, 8] = 3;
                    Grid[7, 8] = 3;
                    Grid[8, 8] = 0;
                    Grid[9, 8] = 0;

                    Grid[0, 9] = 0;
                    Grid[1, 9] = 0;
                    Grid[2, 9] = 0;
                    Grid[3, 9] = 0;
                    Grid[4, 9] = 0;
                    Grid[5, 9] = 0;
                    Grid[6, 9] = 0;
                    Grid[7, 9] = 0;
                    Grid[8, 9] = 0;
                    Grid[9, 9] = 0;
                }
                if (puzzleNumber == 6)
                {
                    // Puzzle 6 has four 5x5 quadrants, each made of an outer ring, an inner ring
                    // and a centre cell that repeats the outer value. Top left is 4, 5, 4 with
                    // centre (2, 2); top right is 6, 7, 6 with centre (7, 2); bottom left is 7, 6,
                    // 7 with centre (2, 7); bottom right is 5, 4, 5 with centre (7, 7). Worked
                    // check: (8, 7) is on the bottom-right inner ring and is 4.
                    Grid[0,0] = 4;
                    Grid[1,0] = 4;
                    Grid[2,0] = 4;
                    Grid[3,0] = 4;
                    Grid[4,0] = 4;
                    Grid[5,0] = 6;
                    Grid[6, 0] = 6;
                    Grid[7, 0] = 6;
                    Grid[8, 0] = 6;
                    Grid[9, 0] = 6;

                    Grid[0,1] = 4;
                    Grid[1,1] = 5;
                    Grid[2,1] = 5;
                    Grid[3,1] = 5;
                    Grid[4,1] = 4;
                    Grid[5,1] = 6;
                    Grid[6, 1] = 7;
                    Grid[7, 1] = 7;
                    Grid[8, 1] = 7;
                    Grid[9, 1] = 6;

                    Grid[0,2] = 4;
                    Grid[1,2] = 5;
                    Grid[2,2] = 4;
                    Grid[3,2] = 5;
                    Grid[4,2] = 4;
                    Grid[5,2] = 6;
                    Grid[6, 2] = 7;
                    Grid[7, 2] = 6;
                    Grid[8, 2] = 7;
                    Grid[9, 2] = 6;

                    Grid[0,3] = 4;
                    Grid[1,3] = 5;
                    Grid[2,3] = 5;
                    Grid[3,3] = 5;
                    Grid[4,3] = 4;
                    Grid[5,3] = 6;
                    Grid[6, 3] = 7;
                    Grid[7, 3] = 7;
                    Grid[8, 3] = 7;
                    Grid[9, 3] = 6;

                    Grid[0,4] = 4;
                    Grid[1,4] = 4;
                    Grid[2,4] = 4;
                    Grid[3,4] = 4;
                    Grid[4,4] = 4;
                    Grid[5,4] = 6;
                    Grid[6, 4] = 6;
                    Grid[7, 4] = 6;
                    Grid[8, 4] = 6;
                    Grid[9, 4] = 6;

                    // Row 5 is the top edge of both lower quadrants: 7 for the bottom-left outer
                    // ring on x 0 to 4 and 5 for the bottom-right one on x 5 to 9.
                    Grid[0,5] = 7;
                    Grid[1,5] = 7;
                    Grid[2,5] = 7;
                    Grid[3,5] = 7;
                    Grid[4,5] = 7;
                    Grid[5,5] = 5;
                    Grid[6, 5] = 5;
                    Grid[7, 5] = 5;
                    Grid[8, 5] = 5;
                    Grid[9, 5] = 5;

                    Grid[0,6] = 7;
                    Grid[1,6] = 6;
                    Grid[2,6] = 6;
                    Grid[3,6] = 6;
                    Grid[4,6] = 7;
                    Grid[5,6] = 5;
                    Grid[6, 6] = 4;
                    Grid[7, 6] = 4;
                    Grid[8, 6] = 4;
                    Grid[9, 6] = 5;

                    Grid[0,7] = 7;
                    Grid[1,7] = 6;
                    Grid[2,7] = 7;
                    Grid[3,7] = 6;
                    Grid[4,7] = 7;
                    Grid[5,7] = 5;
                    Grid[6, 7] = 4;
                    Grid[7, 7] = 5;
                    Grid[8, 7] = 4;
                    Grid[9, 7] = 5;

                    Grid[0,8] = 7;
                    Grid[1,8] = 6;
                    Grid[2,8] = 6;
                    Grid[3,8] = 6;
                    Grid[4,8] = 7;
                    Grid[5,8] = 5;
                    Grid[6, 8] = 4;
                    Grid[7, 8] = 4;
                    Grid[8, 8] = 4;
                    Grid[9, 8] = 5;

                    Grid[0,9] = 7;
                    Grid[1,9] = 7;
                    Grid[2,9] = 7;
                    Grid[3,9] = 7;
                    Grid[4,9] = 7;
                    Grid[5,9] = 5;
                    Grid[6, 9] = 5;
                    Grid[7, 9] = 5;
                    Grid[8, 9] = 5;
                    Grid[9, 9] = 5;
                }
                if (puzzleNumber == 7)
                {
                    // Puzzle 7 has a border of 8, and the interior mixes 6, 4 and 8 in a layout
                    // that is unchanged by a half turn, so (x, y) equals (9 - x, 9 - y). Worked
                    // check: (5, 1) and (4, 8) are both 4; (3, 3) and (6, 6) are both 6. Row 1
                    // begins with four 6s and row 8 with four 4s.
                    Grid[0,0] = 8;
                    Grid[1,0] = 8;
                    Grid[2,0] = 8;
                    Grid[3,0] = 8;
                    Grid[4,0] = 8;
                    Grid[5,0] = 8;
                    Grid[6, 0] = 8;
                    Grid[7, 0] = 8;
                    Grid[8, 0] = 8;
                    Grid[9, 0] = 8;

                    Grid[0,1] = 8;
                    Grid[1,1] = 6;
                    Grid[2,1] = 6;
                    Grid[3,1] = 6;
                    Grid[4,1] = 6;
                    Grid[5,1] = 4;
                    Grid[6, 1] = 4;
                    Grid[7, 1] = 4;
                    Grid[8, 1] = 4;
                    Grid[9, 1] = 8;

                    Grid[0,2] = 8;
                    Grid[1,2] = 6;
                    Grid[2,2] = 6;
                    Grid[3,2] = 8;
                    Grid[4,2] = 8;
                    Grid[5,2] = 8;
                    Grid[6, 2] = 8;
                    Grid[7, 2] = 4;
                    Grid[8, 2] = 4;
                    Grid[9, 2] = 8;

                    Grid[0,3] = 8;
                    Grid[1,3] = 6;
                    Grid[2,3] = 8;
                    Grid[3,3] = 6;
                    Grid[4,3] = 8;
                    Grid[5,3] = 8;
                    Grid[6, 3] = 4;
                    Grid[7, 3] = 8;
                    Grid[8, 3] = 4;
                    Grid[9, 3] = 8;

                    // Rows 4 and 5 form the centre: (4, 4) is 6 and (5, 4) is 4. Row 5 is row 4
                    // read backwards, which is the half-turn rule applied to the two middle rows.
                    Grid[0,4] = 8;
                    Grid[1,4] = 6;
                    Grid[2,4] = 8;
                    Grid[3,4] = 8;
                    Grid[4,4] = 6;
                    Grid[5,4] = 4;
                    Grid[6, 4] = 8;
                    Grid[7, 4] = 8;
                    Grid[8, 4] = 4;
                    Grid[9, 4] = 8;

                    Grid[0,5] = 8;
                    Grid[1,5] = 4;
                    Grid[2,5] = 8;
                    Grid[3,5] = 8;
                    Grid[4,5] = 4;
                    Grid[5,5] = 6;
                    Grid[6, 5] = 8;
                    Grid[7, 5] = 8;
                    Grid[8, 5] = 6;
                    Grid[9, 5] = 8;

                    Grid[0,6] = 8;
                    Grid[1,6] = 4;
                    Grid[2,6] = 8;
                    Grid[3,6] = 4;
                    Grid[4,6] = 8;
                    Grid[5,6] = 8;
                    Grid[6, 6] = 6;
                    Grid[7, 6] = 8;
                    Grid[8, 6] = 6;
                    Grid[9, 6] = 8;

                    Grid[0,7] = 8;
                    Grid[1,7] = 4;
                    Grid[2,7] = 4;
                    Grid[3,7] = 8;
                    Grid[4,7] = 8;
                    Grid[5,7] = 8;
                    Grid[6, 7] = 8;
                    Grid[7, 7] = 6;
                    Grid[8, 7] = 6;
                    Grid[9, 7] = 8;

                    Grid[0,8] = 8;
                    Grid[1,8] = 4;
                    Grid[2,8] = 4;
                    Grid[3,8] = 4;
                    Grid[4,8] = 4;
                    Grid[5,8] = 6;
                    Grid[6, 8] = 6;
                    Grid[7, 8] = 6;
                    Grid[8, 8] = 6;
                    Grid[9, 8] = 8;

                    Grid[0,9] = 8;
                    Grid[1,9] = 8;
                    Grid[2,9] = 8;
                    Grid[3,9] = 8;
                    Grid[4,9] = 8;
                    Grid[5,9] = 8;
                    Grid[6, 9] = 8;
                    Grid[7, 9] = 8;
                    Grid[8, 9] = 8;
                    Grid[9, 9] = 8;
                }
                if (puzzleNumber == 8)
                {
                    // Puzzle 8 is a background of 6 with one connected area of 10 spanning rows 2
                    // to 7. That area touches the right edge at (8, 4) to (9, 5). Lone 10 cells
                    // sit at (0, 1) and (0, 8) on the left edge. The only 3 is at (7, 4), with 10
                    // on all four sides of it.
                    Grid[0,0] = 6;
                    Grid[1,0] = 6;
                    Grid[2,0] = 6;
                    Grid[3,0] = 6;
                    Grid[4,0] = 6;
                    Grid[5,0] = 6;
                    Grid[6, 0] = 6;
                    Grid[7, 0] = 6;
                    Grid[8, 0] = 6;
                    Grid[9, 0] = 6;

                    Grid[0,1] = 10;
                    Grid[1,1] = 6;
                    Grid[2,1] = 6;
                    Grid[3,1] = 6;
                    Grid[4,1] = 6;
                    Grid[5,1] = 6;
                    Grid[6, 1] = 6;
                    Grid[7, 1] = 6;
                    Grid[8, 1] = 6;
                    Grid[9, 1] = 6;

                    Grid[0,2] = 6;
                    Grid[1,2] = 10;
                    Grid[2,2] = 6;
                    Grid[3,2] = 6;
                    Grid[4,2] = 6;
                    Grid[5,2] = 10;
                    Grid[6, 2] = 10;
                    Grid[7, 2] = 10;
                    Grid[8, 2] = 6;
                    Grid[9, 2] = 6;

                    Grid[0,3] = 6;
                    Grid[1,3] = 10;
                    Grid[2,3] = 10;
                    Grid[3,3] = 6;
                    Grid[4,3] = 10;
                    Grid[5,3] = 10;
                    Grid[6, 3] = 10;
                    Grid[7, 3] = 10;
                    Grid[8, 3] = 10;
                    Grid[9, 3] = 6;

                    Grid[0,4] = 6;
                    Grid[1,4] = 6;
                    Grid[2,4] = 10;
                    Grid[3,4] = 10;
                    Grid[4,4] = 10;
                    Grid[5,4] = 10;
                    Grid[6, 4] = 10;
                    Grid[7, 4] = 3;
                    Grid[8, 4] = 10;
                    Grid[9, 4] = 10;

                    Grid[0,5] = 6;
                    Grid[1,5] = 6;
                    Grid[2,5] = 10;
                    Grid[3,5] = 10;
                    Grid[4,5] = 10;
                    Grid[5,5] = 10;
                    Grid[6, 5] = 10;
                    Grid[7, 5] = 10;
                    Grid[8, 5] = 10;
                    Grid[9, 5] = 10;

                    Grid[0,6] = 6;
                    Grid[1,6] = 10;
                    Grid[2,6] = 10;
                    Grid[3,6] = 6;
                    Grid[4,6] = 10;
                    Grid[5,6] = 10;
                    Grid[6, 6] = 10;
                    Grid[7, 6] = 10;
                    Grid[8, 6] = 10;
                    Grid[9, 6] = 6;

                    Grid[0,7] = 6;
                    Grid[1,7] = 10;
                    Grid[2,7] = 6;
                    Grid[3,7] = 6;
                    Grid[4,7] = 6;
                    Grid[5,7] = 10;
                    Grid[6, 7] = 10;
                    Grid[7, 7] = 10;
                    Grid[8, 7] = 6;
                    Grid[9, 7] = 6;

                    Grid[0,8] = 10;
                    Grid[1,8] = 6;
                    Grid[2,8] = 6;
                    Grid[3,8] = 6;
                    Grid[4,8] = 6;
                    Grid[5,8] = 6;
                    Grid[6, 8] = 6;
                    Grid[7, 8] = 6;
                    Grid[8, 8] = 6;
                    Grid[9, 8] = 6;

                    Grid[0,9] = 6;
                    Grid[1,9] = 6;
                    Grid[2,9] = 6;
                    Grid[3,9] = 6;
                    Grid[4,9] = 6;
                    Grid[5,9] = 6;
                    Grid[6, 9] = 6;
                    Grid[7, 9] = 6;
                    Grid[8, 9] = 6;
                    Grid[9, 9] = 6;
                }
                if (puzzleNumber == 9)
                {
                    // Puzzle 9 has a background of 7, with ten 0 cells in rows 1 and 2 near the
                    // left and right edges. An 8 forms a rounded block in rows 2 to 6, widest at x
                    // 2 to 7 on rows 4 and 5. Below it, 10 forms a stem two cells wide at x 4 to 5
                    // on rows 7 and 8, widening to x 3 to 6 on row 9.
                    Grid[0,0] = 7;
                    Grid[1,0] = 7;
                    Grid[2,0] = 7;
                    Grid[3,0] = 7;
                    Grid[4,0] = 7;
                    Grid[5,0] = 7;
                    Grid[6, 0] = 7;
                    Grid[7, 0] = 7;
                    Grid[8, 0] = 7;
                    Grid[9, 0] = 7;

                    Grid[0,1] = 0;
                    Grid[1,1] = 0;
                    Grid[2,1] = 0;
                    Grid[3,1] = 7;
                    Grid[4,1] = 7;
                    Grid[5,1] = 7;
                    Grid[6, 1] = 7;
                    Grid[7, 1] = 7;
                    Grid[8, 1] = 0;
                    Grid[9, 1] = 0;

                    Grid[0,2] = 0;
                    Grid[1,2] = 0;
                    Grid[2,2] = 7;
                    Grid[3,2] = 7;
                    Grid[4,2] = 8;
                    Grid[5,2] = 8;
                    Grid[6, 2] = 7;
                    Grid[7, 2] = 0;
                    Grid[8, 2] = 0;
                    Grid[9, 2] = 0;

                    Grid[0,3] = 7;
                    Grid[1,3] = 7;
                    Grid[2,3] = 7;
                    Grid[3,3] = 8;
                    Grid[4,3] = 8;
                    Grid[5,3] = 8;
                    Grid[6, 3] = 8;
                    Grid[7, 3] = 7;
                    Grid[8, 3] = 7;
                    Grid[9, 3] = 7;

                    Grid[0,4] = 7;
                    Grid[1,4] = 7;
                    Grid[2,4] = 8;
                    Grid[3,4] = 8;
                    Grid[4,4] = 8;
                    Grid[5,4] = 8;
                    Grid[6, 4] = 8;
                    Grid[7, 4] = 8;
                    Grid[8, 4] = 7;
                    Grid[9, 4] = 7;

                    Grid[0,5] = 7;
                    Grid[1,5] = 7;
                    Grid[2,5] = 8;
                    Grid[3,5] = 8;
                    Grid[4,5] = 8;
                    Grid[5,5] = 8;
                    Grid[6, 5] = 8;
                    Grid[7, 5] = 8;
                    Grid[8, 5] = 7;
                    Grid[9, 5] = 7;

                    Grid[0,6] = 7;
                    Grid[1,6] = 7;
                    Grid[2,6] = 7;
                    Grid[3,6] = 8;
                    Grid[4,6] = 8;
                    Grid[5,6] = 8;
                    Grid[6, 6] = 8;
                    Grid[7, 6] = 7;
                    Grid[8, 6] = 7;
                    Grid[9, 6] = 7;

                    Grid[0,7] = 7;
                    Grid[1,7] = 7;
                    Grid[2,7] = 7;
                    Grid[3,7] = 7;
                    Grid[4,7] = 10;
                    Grid[5,7] = 10;
                    Grid[6, 7] = 7;
                    Grid[7, 7] = 7;
                    Grid[8, 7] = 7;
                    Grid[9, 7] = 7;

                    Grid[0,8] = 7;
                    Grid[1,8] = 7;
                    Grid[2,8] = 7;
                    Grid[3,8] = 7;
                    Grid[4,8] = 10;
                    Grid[5,8] = 10;
                    Grid[6, 8] = 7;
                    Grid[7, 8] = 7;
                    Grid[8, 8] = 7;
                    Grid[9, 8] = 7;

                    Grid[0,9] = 7;
                    Grid[1,9] = 7;
                    Grid[2,9] = 7;
                    Grid[3,9] = 10;
                    Grid[4,9] = 10;
                    Grid[5,9] = 10;
                    Grid[6, 9] = 10;
                    Grid[7, 9] = 7;
                    Grid[8, 9] = 7;
                    Grid[9, 9] = 7;
                }
            }
            else if(difficulty == 4)
            {
                // Difficulty 4 starts from a 10x10 array that puzzles 0, 1, 3 and 4 fill in place.
                // Puzzle 2 replaces it with a 9x9 array and puzzles 5 to 9 with 15x15 arrays, so
                // this level returns three different sizes. An unknown puzzleNumber returns this
                // array all zero.
                Grid = new int[10,10];
                if (puzzleNumber == 0)
                {
                    // Puzzle 0 is drawn on a background of 7. In rows 0 to 4 around column 4, a 5
                    // outline encloses 4 at (3, 1), (5, 1), (3, 3) and (5, 3) and a single 10 at
                    // (4, 2). Below it, 8 sits at (3, 5), (4, 5) and (4, 6). A base of 10 spans x
                    // 2 to 7 on row 7 and x 3 to 6 on rows 8 and 9.
                    Grid[0,0] = 7;
                    Grid[1,0] = 7;
                    Grid[2,0] = 7;
                    Grid[3,0] = 5;
                    Grid[4,0] = 5;
                    Grid[5,0] = 5;
                    Grid[6,0] = 7;
                    Grid[7,0] = 7;
                    Grid[8,0] = 7;
                    Grid[9,0] = 7;

                    Grid[0,1] = 7;
                    Grid[1,1] = 7;
                    Grid[2,1] = 5;
                    Grid[3,1] = 4;
                    Grid[4,1] = 5;
                    Grid[5,1] = 4;
                    Grid[6,1] = 5;
                    Grid[7,1] = 7;
                    Grid[8,1] = 7;
                    Grid[9,1] = 7;

                    Grid[0,2] = 7;
                    Grid[1,2] = 7;
                    Grid[2,2] = 5;
                    Grid[3,2] = 5;
                    Grid[4,2] = 10;
                    Grid[5,2] = 5;
                    Grid[6,2] = 5;
                    Grid[7,2] = 7;
                    Grid[8,2] = 7;
                    Grid[9,2] = 7;

                    Grid[0,3] = 7;
                    Grid[1,3] = 7;
                    Grid[2,3] = 5;
                    Grid[3,3] = 4;
                    Grid[4,3] = 5;
                    Grid[5,3] = 4;
                    Grid[6,3] = 5;
                    Grid[7,3] = 7;
                    Grid[8,3] = 7;
                    Grid[9,3] = 7;

                    Grid[0,4] = 7;
                    Grid[1,4] = 7;
                    Grid[2,4] = 7;
                    Grid[3,4] = 5;
                    Grid[4,4] = 5;
                    Grid[5,4] = 5;
                    Grid[6,4] = 7;
                    Grid[7,4] = 7;
                    Grid[8,4] = 7;
                    Grid[9,4] = 7;

                    Grid[0,5] = 7;
                    Grid[1,5] = 7;
                    Grid[2,5] = 7;
                    Grid[3,5] = 8;
                    Grid[4,5] = 8;
                    Grid[5,5] = 7;
                    Grid[6,5] = 7;
                    Grid[7,5] = 7;
                    Grid[8,5] = 7;
                    Grid[9,5] = 7;

                    Grid[0,6] = 7;
                    Grid[1,6] = 7;
                    Grid[2,6] = 7;
                    Grid[3,6] = 7;
                    Grid[4,6] = 8;
                    Grid[5,6] = 7;
                    Grid[6,6] = 7;
                    Grid[7,6] = 7;
                    Grid[8,6] = 7;
                    Grid[9,6] = 7;

                    Grid[0,7] = 7;
                    Grid[1,7] = 7;
                    Grid[2,7] = 10;
                    Grid[3,7] = 10;
                    Grid[4,7] = 10;
                    Grid[5,7] = 10;
                    Grid[6,7] = 10;
                    Grid[7,7] = 10;
                    Grid[8,7] = 7;
                    Grid[9,7] = 7;

                    Grid[0,8] = 7;
                    Grid[1,8] = 7;
                    Grid[2,8] = 7;
                    Grid[3,8] = 10;
                    Grid[4,8] = 10;
                    Grid[5,8] = 10;
                    Grid[6,8] = 10;
                    Grid[7,8] = 7;
                    Grid[8,8] = 7;
                    Grid[9,8] = 7;

                    Grid[0,9] = 7;
                    Grid[1,9] = 7;
                    Grid[2,9] = 7;
                    Grid[3,9] = 10;
                    Grid[4,9] = 10;
                    Grid[5,9] = 10;
                    Grid[6,9] = 10;
                    Grid[7,9] = 7;
                    Grid[8,9] = 7;
                    Grid[9,9] = 7;
                }
                if (puzzleNumber == 1)
                {
                    // Puzzle 1 draws a shape of 8 on a 0 background. It starts as one cell at (4,
                    // 1), widens to x 1 to 5 on row 4 and x 2 to 7 on row 5, and narrows to x 3 to
                    // 5 on rows 7 and 8. Two cells stand out from the outline: (1, 3) above the
                    // row 4 run and (7, 4) above the row 5 run. Row 8 is 10 outside x 3 to 5, and
                    // row 9 is all 10.
                    Grid[0,0] = 0;
                    Grid[1,0] = 0;
                    Grid[2,0] = 0;
                    Grid[3,0] = 0;
                    Grid[4,0] = 0;
                    Grid[5,0] = 0;
                    Grid[6,0] = 0;
                    Grid[7,0] = 0;
                    Grid[8,0] = 0;
                    Grid[9,0] = 0;

                    Grid[0,1] = 0;
                    Grid[1,1] = 0;
                    Grid[2,1] = 0;
                    Grid[3,1] = 0;
                    Grid[4,1] = 8;
                    Grid[5,1] = 0;
                    Grid[6,1] = 0;
                    Grid[7,1] = 0;
                    Grid[8,1] = 0;
                    Grid[9,1] = 0;

                    Grid[0,2] = 0;
                    Grid[1,2] = 0;
                    Grid[2,2] = 0;
                    Grid[3,2] = 8;
                    Grid[4,2] = 8;
                    Grid[5,2] = 8;
                    Grid[6,2] = 0;
                    Grid[7,2] = 0;
                    Grid[8,2] = 0;
                    Grid[9,2] = 0;

                    Grid[0,3] = 0;
                    Grid[1,3] = 8;
                    Grid[2,3] = 0;
                    Grid[3,3] = 8;
                    Grid[4,3] = 8;
                    Grid[5,3] = 8;
                    Grid[6,3] = 0;
                    Grid[7,3] = 0;
                    Grid[8,3] = 0;
                    Grid[9,3] = 0;

                    Grid[0,4] = 0;
                    Grid[1,4] = 8;
                    Grid[2,4] = 8;
                    Grid[3,4] = 8;
                    Grid[4,4] = 8;
                    Grid[5,4] = 8;
                    Grid[6,4] = 0;
                    Grid[7,4] = 8;
                    Grid[8,4] = 0;
                    Grid[9,4] = 0;

                    Grid[0,5] = 0;
                    Grid[1,5] = 0;
                    Grid[2,5] = 8;
                    Grid[3,5] = 8;
                    Grid[4,5] = 8;
                    Grid[5,5] = 8;
                    Grid[6,5] = 8;
                    Grid[7,5] = 8;
                    Grid[8,5] = 0;
                    Grid[9,5] = 0;

                    Grid[0,6] = 0;
                    Grid[1,6] = 0;
                    Grid[2,6] = 0;
                    Grid[3,6] = 8;
                    Grid[4,6] = 8;
                    Grid[5,6] = 8;
                    Grid[6,6] = 8;
                    Grid[7,6] = 0;
                    Grid[8,6] = 0;
                    Grid[9,6] = 0;

                    Grid[0,7] = 0;
                    Grid[1,7] = 0;
                    Grid[2,7] = 0;
                    Grid[3,7] = 8;
                    Grid[4,7] = 8;
                    Grid[5,7] = 8;
                    Grid[6,7] = 0;
                    Grid[7,7] = 0;
                    Grid[8,7] = 0;
                    Grid[9,7] = 0;

                    Grid[0,8] = 10;
                    Grid[1,8] = 10;
                    Grid[2,8] = 10;
                    Grid[3,8] = 8;
                    Grid[4,8] = 8;
                    Grid[5,8] = 8;
                    Grid[6,8] = 10;
                    Grid[7,8] = 10;
                    Grid[8,8] = 10;
                    Grid[9,8] = 10;

                    Grid[0,9] = 10;
                    Grid[1,9] = 10;
                    Grid[2,9] = 10;
                    Grid[3,9] = 10;
                    Grid[4,9] = 10;
                    Grid[5,9] = 10;
                    Grid[6,9] = 10;
                    Grid[7,9] = 10;
                    Grid[8,9] = 10;
                    Grid[9,9] = 10;
                }
                if (puzzleNumber == 2)
                {
                    // Puzzle 2 tiles the replacement 9x9 array with nine 3x3 squares, each a ring
                    // with a different centre. For tile column tx = x / 3 and tile row ty = y / 3,
                    // the ring is 6 when tx + ty is even and 7 when it is odd, and the centre is
                    // the other value. Worked example: (4, 4) is the centre of tile (1, 1), whose
                    // sum is 2, so its ring is 6 and it is 7; (1, 4) is in tile (0, 1), so it is
                    // 6.
                    Grid = new int[9,9];
                    Grid[0,0] = 6;
                    Grid[1,0] = 6;
                    Grid[2,0] = 6;
                    Grid[3,0] = 7;
                    Grid[4,0] = 7;
                    Grid[5,0] = 7;
                    Grid[6,0] = 6;
                    Grid[7,0] = 6;
                    Grid[8,0] = 6;

                    Grid[0,1] = 6;
                    Grid[1,1] = 7;
                    Grid[2,1] = 6;
                    Grid[3,1] = 7;
                    Grid[4,1] = 6;
                    Grid[5,1] = 7;
                    Grid[6,1] = 6;
                    Grid[7,1] = 7;
                    Grid[8,1] = 6;

                    Grid[0,2] = 6;
                    Grid[1,2] = 6;
                    Grid[2,2] = 6;
                    Grid[3,2] = 7;
                    Grid[4,2] = 7;
                    Grid[5,2] = 7;
                    Grid[6,2] = 6;
                    Grid[7,2] = 6;
                    Grid[8,2] = 6;

                    Grid[0,3] = 7;
                    Grid[1,3] = 7;
                    Grid[2,3] = 7;
                    Grid[3,3] = 6;
                    Grid[4,3] = 6;
                    Grid[5,3] = 6;
                    Grid[6,3] = 7;
                    Grid[7,3] = 7;
                    Grid[8,3] = 7;

                    Grid[0,4] = 7;
                    Grid[1,4] = 6;
                    Grid[2,4] = 7;
                    Grid[3,4] = 6;
                    Grid[4,4] = 7;
                    Grid[5,4] = 6;
                    Grid[6,4] = 7;
                    Grid[7,4] = 6;
                    Grid[8,4] = 7;

                    Grid[0,5] = 7;
                    Grid[1,5] = 7;
                    Grid[2,5] = 7;
                    Grid[3,5] = 6;
                    Grid[4,5] = 6;
                    Grid[5,5] = 6;
                    Grid[6,5] = 7;
                    Grid[7,5] = 7;
                    Grid[8,5] = 7;

                    Grid[0,6] = 6;
                    Grid[1,6] = 6;
                    Grid[2,6] = 6;
                    Grid[3,6] = 7;
                    Grid[4,6] = 7;
                    Grid[5,6] = 7;
                    Grid[6,6] = 6;
                    Grid[7,6] = 6;
                    Grid[8,6] = 6;

                    Grid[0,7] = 6;
                    Grid[1,7] = 7;
                    Grid[2,7] = 6;
                    Grid[3,7] = 7;
                    Grid[4,7] = 6;
                    Grid[5,7] = 7;
                    Grid[6,7] = 6;
                    Grid[7,7] = 7;
                    Grid[8,7] = 6;

                    Grid[0,8] = 6;
                    Grid[1,8] = 6;
                    Grid[2,8] = 6;
                    Grid[3,8] = 7;
                    Grid[4,8] = 7;
                    Grid[5,8] = 7;
                    Grid[6,8] = 6;
                    Grid[7,8] = 6;
                    Grid[8,8] = 6;
                }
                if (puzzleNumber == 3)
                {
                    // Puzzle 3 draws a 3 outline around a rounded block of 4: x 3 to 6 on rows 2
                    // and 7, and x 2 to 7 on rows 3 to 6. The corners hold 2x2 blocks of 6 at top
                    // left, 7 at top right, 9 at bottom left and 8 at bottom right. The middle
                    // four cells of each edge, (3-6, 0), (3-6, 9), (0, 3-6) and (9, 3-6), are 0.
                    Grid[0,0] = 6;
                    Grid[1,0] = 6;
                    Grid[2,0] = 3;
                    Grid[3,0] = 0;
                    Grid[4,0] = 0;
                    Grid[5,0] = 0;
                    Grid[6,0] = 0;
                    Grid[7,0] = 3;
                    Grid[8,0] = 7;
                    Grid[9,0] = 7;

                    Grid[0,1] = 6;
                    Grid[1,1] = 6;
                    Grid[2,1] = 3;
                    Grid[3,1] = 3;
                    Grid[4,1] = 3;
                    Grid[5,1] = 3;
                    Grid[6,1] = 3;
                    Grid[7,1] = 3;
                    Grid[8,1] = 7;
                    Grid[9,1] = 7;

                    Grid[0,2] = 3;
                    Grid[1,2] = 3;
                    Grid[2,2] = 3;
                    Grid[3,2] = 4;
                    Grid[4,2] = 4;
                    Grid[5,2] = 4;
                    Grid[6,2] = 4;
                    Grid[7,2] = 3;
                    Grid[8,2] = 3;
                    Grid[9,2] = 3;

                    Grid[0,3] = 0;
                    Grid[1,3] = 3;
                    Grid[2,3] = 4;
                    Grid[3,3] = 4;
                    Grid[4,3] = 4;
                    Grid[5,3] = 4;
                    Grid[6,3] = 4;
                    Grid[7,3] = 4;
                    Grid[8,3] = 3;
                    Grid[9,3] = 0;

                    // Rows 3 to 6 are identical: 0 at both edges, then 3, then six 4s from x 2 to
                    // 7. This is the widest part of the central block.
                    Grid[0,4] = 0;
                    Grid[1,4] = 3;
                    Grid[2,4] = 4;
                    Grid[3,4] = 4;
                    Grid[4,4] = 4;
                    Grid[5,4] = 4;
                    Grid[6,4] = 4;
                    Grid[7,4] = 4;
                    Grid[8,4] = 3;
                    Grid[9,4] = 0;

                    Grid[0,5] = 0;
                    Grid[1,5] = 3;
                    Grid[2,5] = 4;
                    Grid[3,5] = 4;
                    Grid[4,5] = 4;
                    Grid[5,5] = 4;
                    Grid[6,5] = 4;
                    Grid[7,5] = 4;
                    Grid[8,5] = 3;
                    Grid[9,5] = 0;

                    Grid[0,6] = 0;
                    Grid[1,6] = 3;
                    Grid[2,6] = 4;
                    Grid[3,6] = 4;
                    Grid[4,6] = 4;
                    Grid[5,6] = 4;
                    Grid[6,6] = 4;
                    Grid[7,6] = 4;
                    Grid[8,6] = 3;
                    Grid[9,6] = 0;

                    Grid[0,7] = 3;
                    Grid[1,7] = 3;
                    Grid[2,7] = 3;
                    Grid[3,7] = 4;
                    Grid[4,7] = 4;
                    Grid[5,7] = 4;
                    Grid[6,7] = 4;
                    Grid[7,7] = 3;
                    Grid[8,7] = 3;
                    Grid[9,7] = 3;

                    Grid[0,8] = 9;
                    Grid[1,8] = 9;
                    Grid[2,8] = 3;
                    Grid[3,8] = 3;
                    Grid[4,8] = 3;
                    Grid[5,8] = 3;
                    Grid[6,8] = 3;
                    Grid[7,8] = 3;
                    Grid[8,8] = 8;
                    Grid[9,8] = 8;

                    Grid[0,9] = 9;
                    Grid[1,9] = 9;
                    Grid[2,9] = 3;
                    Grid[3,9] = 0;
                    Grid[4,9] = 0;
                    Grid[5,9] = 0;
                    Grid[6,9] = 0;
                    Grid[7,9] = 3;
                    Grid[8,9] = 8;
                    Grid[9,9] = 8;
                }
                if(puzzleNumber == 4)
                {
                    // Puzzle 4 sets the outer ring to 0 and the next ring in to 3. Inside, rows 2
                    // and 7 hold 6 at x = 3 and 6 with 0 elsewhere, and rows 3 and 6 are 7 from x
                    // 2 to 7. Rows 4 and 5 have 7 at x = 2 and 7 around a 4x2 block of 9. The
                    // layout mirrors both ways, so (x, y), (9 - x, y) and (x, 9 - y) always agree.
                    Grid[0,0] = 0;
                    Grid[1,0] = 0;
                    Grid[2,0] = 0;
                    Grid[3,0] = 0;
                    Grid[4,0] = 0;
                    Grid[5,0] = 0;
                    Grid[6,0] = 0;
                    Grid[7,0] = 0;
                    Grid[8,0] = 0;
                    Grid[9,0] = 0;

                    Grid[0,1] = 0;
                    Grid[1,1] = 3;
                    Grid[2,1] = 3;
                    Grid[3,1] = 3;
                    Grid[4,1] = 3;
                    Grid[5,1] = 3;
                    Grid[6,1] = 3;
                    Grid[7,1] = 3;
                    Grid[8,1] = 3;
                    Grid[9,1] = 0;

                    Grid[0,2] = 0;
                    Grid[1,2] = 3;
                    Grid[2,2] = 0;
                    Grid[3,2] = 6;
                    Grid[4,2] = 0;
                    Grid[5,2] = 0;
                    Grid[6,2] = 6;
                    Grid[7,2] = 0;
                    Grid[8,2] = 3;
                    Grid[9,2] = 0;

                    Grid[0,3] = 0;
                    Grid[1,3] = 3;
                    Grid[2,3] = 7;
                    Grid[3,3] = 7;
                    Grid[4,3] = 7;
                    Grid[5,3] = 7;
                    Grid[6,3] = 7;
                    Grid[7,3] = 7;
                    Grid[8,3] = 3;
                    Grid[9,3] = 0;

                    // Rows 4 and 5 are the only rows with 9, at x 3 to 6. The 7 cells at x = 2 and
                    // 7 close off the 7 frame that rows 3 and 6 begin.
                    Grid[0,4] = 0;
                    Grid[1,4] = 3;
                    Grid[2,4] = 7;
                    Grid[3,4] = 9;
                    Grid[4,4] = 9;
                    Grid[5,4] = 9;
                    Grid[6,4] = 9;
                    Grid[7,4] = 7;
                    Grid[8,4] = 3;
                    Grid[9,4] = 0;

                    Grid[0,5] = 0;
                    Grid[1,5] = 3;
                    Grid[2,5] = 7;
                    Grid[3,5] = 9;
                    Grid[4,5] = 9;
                    Grid[5,5] = 9;
                    Grid[6,5] = 9;
                    Grid[7,5] = 7;
                    Grid[8,5] = 3;
                    Grid[9,5] = 0;

                    Grid[0,6] = 0;
                    Grid[1,6] = 3;
                    Grid[2,6] = 7;
                    Grid[3,6] = 7;
                    Grid[4,6] = 7;
                    Grid[5,6] = 7;
                    Grid[6,6] = 7;
                    Grid[7,6] = 7;
                    Grid[8,6] = 3;
                    Grid[9,6] = 0;

                    Grid[0,7] = 0;
                    Grid[1,7] = 3;
                    Grid[2,7] = 0;
                    Grid[3,7] = 6;
                    Grid[4,7] = 0;
                    Grid[5,7] = 0;
                    Grid[6,7] = 6;
                    Grid[7,7] = 0;
                    Grid[8,7] = 3;
                    Grid[9,7] = 0;

                    Grid[0,8] = 0;
                    Grid[1,8] = 3;
                    Grid[2,8] = 3;
                    Grid[3,8] = 3;
                    Grid[4,8] = 3;
                    Grid[5,8] = 3;
                    Grid[6,8] = 3;
                    Grid[7,8] = 3;
                    Grid[8,8] = 3;
                    Grid[9,8] = 0;

                    Grid[0,9] = 0;
                    Grid[1,9] = 0;
                    Grid[2,9] = 0;
                    Grid[3,9] = 0;
                    Grid[4,9] = 0;
                    Grid[5,9] = 0;
                    Grid[6,9] = 0;
                    Grid[7,9] = 0;
                    Grid[8,9] = 0;
                    Grid[9,9] = 0;
                }
                if(puzzleNumber == 5)
                {
                    // Puzzle 5 uses a new 15x15 array whose border is 3. Inside it, for x and y
                    // from 1 to 13, a cell is 3 when both x and y are even and 8 otherwise, giving
                    // a lattice of 8 with isolated 3 holes. Worked example: (4, 6) has two even
                    // coordinates and is 3; (4, 5) has an odd y and is 8; (3, 6) has an odd x and
                    // is 8.
                    Grid = new int[15,15];
                    Grid[0,0] = 3;
                    Grid[1,0] = 3;
                    Grid[2,0] = 3;
                    Grid[3,0] = 3;
                    Grid[4,0] = 3;
                    Grid[5,0] = 3;
                    Grid[6,0] = 3;
                    Grid[7,0] = 3;
                    Grid[8,0] = 3;
                    Grid[9,0] = 3;
                    Grid[10,0] = 3;
                    Grid[11,0] = 3;
                    Grid[12,0] = 3;
                    Grid[13,0] = 3;
                    Grid[14,0] = 3;

                    // Rows with odd y, like this one, are 8 from x = 1 to 13 with no holes. Only
                    // the border cells at x = 0 and 14 are 3.
                    Grid[0,1] = 3;
                    Grid[1,1] = 8;
                    Grid[2,1] = 8;
                    Grid[3,1] = 8;
                    Grid[4,1] = 8;
                    Grid[5,1] = 8;
                    Grid[6,1] = 8;
                    Grid[7,1] = 8;
                    Grid[8,1] = 8;
                    Grid[9,1] = 8;
                    Grid[10,1] = 8;
                    Grid[11,1] = 8;
                    Grid[12,1] = 8;
                    Grid[13,1] = 8;
                    Grid[14,1] = 3;

                    // Even rows from 2 to 12 alternate: odd x gives 8 and even x gives 3. Because
                    // x = 0 and x = 14 are even, the border cells follow the same rule.
                    Grid[0,2] = 3;
                    Grid[1,2] = 8;
                    Grid[2,2] = 3;
                    Grid[3,2] = 8;
                    Grid[4,2] = 3;
                    Grid[5,2] = 8;
                    Grid[6,2] = 3;
                    Grid[7,2] = 8;
                    Grid[8,2] = 3;
                    Grid[9,2] = 8;
                    Grid[10,2] = 3;
                    Grid[11,2] = 8;
                    Grid[12,2] = 3;
                    Grid[13,2] = 8;
                    Grid[14,2] = 3;

                    Grid[0,3] = 3;
                    Grid[1,3] = 8;
                    Grid[2,3] = 8;
                    Grid[3,3] = 8;
                    Grid[4,3] = 8;
                    Grid[5,3] = 8;
                    Grid[6,3] = 8;
                    Grid[7,3] = 8;
                    Grid[8,3] = 8;
                    Grid[9,3] = 8;
                    Grid[10,3] = 8;
                    Grid[11,3] = 8;
                    Grid[12,3] = 8;
                    Grid[13,3] = 8;
                    Grid[14,3] = 3;

                    Grid[0,4] = 3;
                    Grid[1,4] = 8;
                    Grid[2,4] = 3;
                    Grid[3,4] = 8;
                    Grid[4,4] = 3;
                    Grid[5,4] = 8;
                    Grid[6,4] = 3;
                    Grid[7,4] = 8;
                    Grid[8,4] = 3;
                    Grid[9,4] = 8;
                    Grid[10,4] = 3;
                    Grid[11,4] = 8;
                    Grid[12,4] = 3;
                    Grid[13,4] = 8;
                    Grid[14,4] = 3;

                    Grid[0,5] = 3;
                    Grid[1,5] = 8;
                    Grid[2,5] = 8;
                    Grid[3,5] = 8;
                    Grid[4,5] = 8;
                    Grid[5,5] = 8;
                    Grid[6,5] = 8;
                    Grid[7,5] = 8;
                    Grid[8,5] = 8;
                    Grid[9,5] = 8;
                    Grid[10,5] = 8;
                    Grid[11,5] = 8;
                    Grid[12,5] = 8;
                    Grid[13,5] = 8;
                    Grid[14,5] = 3;

                    Grid[0,6] = 3;
                    Grid[1,6] = 8;
                    Grid[2,6] = 3;
                    Grid[3,6] = 8;
                    Grid[4,6] = 3;
                    Grid[5,6] = 8;
                    Grid[6,6] = 3;
                    Grid[7,6] = 8;
                    Grid[8,6] = 3;
                    Grid[9,6] = 8;
                    Grid[10,6] = 3;
                    Grid[11,6] = 8;
                    Grid[12,6] = 3;
                    Grid[13,6] = 8;
                    Grid[14,6] = 3;

                    Grid[0,7] = 3;
                    Grid[1,7] = 8;
                    Grid[2,7] = 8;
                    Grid[3,7] = 8;
                    Grid[4,7] = 8;
                    Grid[5,7] = 8;
                    Grid[6,7] = 8;
                    Grid[7,7] = 8;
                    Grid[8,7] = 8;
                    Grid[9,7] = 8;
                    Grid[10,7] = 8;
                    Grid[11,7] = 8;
                    Grid[12,7] = 8;
                    Grid[13,7] = 8;
                    Grid[14,7] = 3;

                    Grid[0,8] = 3;
                    Grid[1,8] = 8;
                    Grid[2,8] = 3;
                    Grid[3,8] = 8;
                    Grid[4,8] = 3;
                    Grid[5,8] = 8;
                    Grid[6,8] = 3;
                    Grid[7,8] = 8;
                    Grid[8,8] = 3;
                    Grid[9,8] = 8;
                    Grid[10,8] = 3;
                    Grid[11,8] = 8;
                    Grid[12,8] = 3;
                    Grid[13,8] = 8;
                    Grid[14,8] = 3;

                    Grid[0,9] = 3;
                    Grid[1,9] = 8;
                    Grid[2,9] = 8;
                    Grid[3,9] = 8;
                    Grid[4,9] = 8;
                    Grid[5,9] = 8;
                    Grid[6,9] = 8;
                    Grid[7,9] = 8;
                    Grid[8,9] = 8;
                    Grid[9,9] = 8;
                    Grid[10,9] = 8;
                    Grid[11,9] = 8;
                    Grid[12,9] = 8;
                    Grid[13,9] = 8;
                    Grid[14,9] = 3;

                    Grid[0,10] = 3;
                    Grid[1,10] = 8;
                    Grid[2,10] = 3;
                    Grid[3,10] = 8;
                    Grid[4,10] = 3;
                    Grid[5,10] = 8;
                    Grid[6,10] = 3;
                    Grid[7,10] = 8;
                    Grid[8,10] = 3;
                    Grid[9,10] = 8;
                    Grid[10,10] = 3;
                    Grid[11,10] = 8;
                    Grid[12,10] = 3;
                    Grid[13,10] = 8;
                    Grid[14,10] = 3;

                    Grid[0,11] = 3;
                    Grid[1,11] = 8;
                    Grid[2,11] = 8;
                    Grid[3,11] = 8;
                    Grid[4,11] = 8;
                    Grid[5,11] = 8;
                    Grid[6,11] = 8;
                    Grid[7,11] = 8;
                    Grid[8,11] = 8;
                    Grid[9,11] = 8;
                    Grid[10,11] = 8;
                    Grid[11,11] = 8;
                    Grid[12,11] = 8;
                    Grid[13,11] = 8;
                    Grid[14,11] = 3;

                    Grid[0,12] = 3;
                    Grid[1,12] = 8;
                    Grid[2,12] = 3;
                    Grid[3,12] = 8;
                    Grid[4,12] = 3;
                    Grid[5,12] = 8;
                    Grid[6,12] = 3;
                    Grid[7,12] = 8;
                    Grid[8,12] = 3;
                    Grid[9,12] = 8;
                    Grid[10,12] = 3;
                    Grid[11,12] = 8;
                    Grid[12,12] = 3;
                    Grid[13,12] = 8;
                    Grid[14,12] = 3;

                    Grid[0,13] = 3;
                    Grid[1,13] = 8;
                    Grid[2,13] = 8;
                    Grid[3,13] = 8;
                    Grid[4,13] = 8;
                    Grid[5,13] = 8;
                    Grid[6,13] = 8;
                    Grid[7,13] = 8;
                    Grid[8,13] = 8;
                    Grid[9,13] = 8;
                    Grid[10,13] = 8;
                    Grid[11,13] = 8;
                    Grid[12,13] = 8;
                    Grid[13,13] = 8;
                    Grid[14,13] = 3;

                    Grid[0,14] = 3;
                    Grid[1,14] = 3;
                    Grid[2,14] = 3;
                    Grid[3,14] = 3;
                    Grid[4,14] = 3;
                    Grid[5,14] = 3;
                    Grid[6,14] = 3;
                    Grid[7,14] = 3;
                    Grid[8,14] = 3;
                    Grid[9,14] = 3;
                    Grid[10,14] = 3;
                    Grid[11,14] = 3;
                    Grid[12,14] = 3;
                    Grid[13,14] = 3;
                    Grid[14,14] = 3;
                }
                if (puzzleNumber == 6)
                {
                    // Puzzle 6 is a 15x15 board framed by 3, with three shapes outlined by 0.
                    // There is a solid 6x6 block of 6 at x 2 to 7, rows 7 to 12. A slanted band of
                    // 9 crosses rows 3 to 5 at x 5 to 10, then 4 to 9, then 3 to 8. A column of 7
                    // starts at (11, 4), is three wide at x 9 to 11 on rows 6 to 9, and tapers
                    // back to (9, 11). The 3 area reaches inward at the lower right from row 10
                    // on.
                    Grid = new int[15,15];
                    Grid[0,0] = 3;
                    Grid[1,0] = 3;
                    Grid[2,0] = 3;
                    Grid[3,0] = 3;
                    Grid[4,0] = 3;
                    Grid[5,0] = 3;
                    Grid[6,0] = 3;
                    Grid[7,0] = 3;
                    Grid[8,0] = 3;
                    Grid[9,0] = 3;
                    Grid[10,0] = 3;
                    Grid[11,0] = 3;
                    Grid[12,0] = 3;
                    Grid[13,0] = 3;
                    Grid[14,0] = 3;

                    Grid[0,1] = 3;
                    Grid[1,1] = 3;
                    Grid[2,1] = 3;
                    Grid[3,1] = 3;
                    Grid[4,1] = 3;
                    Grid[5,1] = 3;
                    Grid[6,1] = 3;
                    Grid[7,1] = 3;
                    Grid[8,1] = 3;
                    Grid[9,1] = 3;
                    Grid[10,1] = 3;
                    Grid[11,1] = 3;
                    Grid[12,1] = 3;
                    Grid[13,1] = 3;
                    Grid[14,1] = 3;

                    Grid[0,2] = 3;
                    Grid[1,2] = 3;
                    Grid[2,2] = 3;
                    Grid[3,2] = 3;
                    Grid[4,2] = 3;
                    Grid[5,2] = 0;
                    Grid[6,2] = 0;
                    Grid[7,2] = 0;
                    Grid[8,2] = 0;
                    Grid[9,2] = 0;
                    Grid[10,2] = 0;
                    Grid[11,2] = 0;
                    Grid[12,2] = 0;
                    Grid[13,2] = 3;
                    Grid[14,2] = 3;

                    Grid[0,3] = 3;
                    Grid[1,3] = 3;
                    Grid[2,3] = 3;
                    Grid[3,3] = 3;
                    Grid[4,3] = 0;
                    Grid[5,3] = 9;
                    Grid[6,3] = 9;
                    Grid[7,3] = 9;
                    Grid[8,3] = 9;
                    Grid[9,3] = 9;
                    Grid[10,3] = 9;
                    Grid[11,3] = 0;
                    Grid[12,3] = 0;
                    Grid[13,3] = 3;
                    Grid[14,3] = 3;

                    Grid[0,4] = 3;
                    Grid[1,4] = 3;
                    Grid[2,4] = 3;
                    Grid[3,4] = 0;
                    Grid[4,4] = 9;
                    Grid[5,4] = 9;
                    Grid[6,4] = 9;
                    Grid[7,4] = 9;
                    Grid[8,4] = 9;
                    Grid[9,4] = 9;
                    Grid[10,4] = 0;
                    Grid[11,4] = 7;
                    Grid[12,4] = 0;
                    Grid[13,4] = 3;
                    Grid[14,4] = 3;

                    Grid[0,5] = 3;
                    Grid[1,5] = 3;
                    Grid[2,5] = 0;
                    Grid[3,5] = 9;
                    Grid[4,5] = 9;
                    Grid[5,5] = 9;
                    Grid[6,5] = 9;
                    Grid[7,5] = 9;
                    Grid[8,5] = 9;
                    Grid[9,5] = 0;
                    Grid[10,5] = 7;
                    Grid[11,5] = 7;
                    Grid[12,5] = 0;
                    Grid[13,5] = 3;
                    Grid[14,5] = 3;

                    Grid[0,6] = 3;
                    Grid[1,6] = 0;
                    Grid[2,6] = 0;
                    Grid[3,6] = 0;
                    Grid[4,6] = 0;
                    Grid[5,6] = 0;
                    Grid[6,6] = 0;
                    Grid[7,6] = 0;
                    Grid[8,6] = 0;
                    Grid[9,6] = 7;
                    Grid[10,6] = 7;
                    Grid[11,6] = 7;
                    Grid[12,6] = 0;
                    Grid[13,6] = 3;
                    Grid[14,6] = 3;

                    Grid[0,7] = 3;
                    Grid[1,7] = 0;
                    Grid[2,7] = 6;
                    Grid[3,7] = 6;
                    Grid[4,7] = 6;
                    Grid[5,7] = 6;
                    Grid[6,7] = 6;
                    Grid[7,7] = 6;
                    Grid[8,7] = 0;
                    Grid[9,7] = 7;
                    Grid[10,7] = 7;
                    Grid[11,7] = 7;
                    Grid[12,7] = 0;
                    Grid[13,7] = 3;
                    Grid[14,7] = 3;

                    Grid[0,8] = 3;
                    Grid[1,8] = 0;
                    Grid[2,8] = 6;
                    Grid[3,8] = 6;
                    Grid[4,8] = 6;
                    Grid[5,8] = 6;
                    Grid[6,8] = 6;
                    Grid[7,8] = 6;
                    Grid[8,8] = 0;
                    Grid[9,8] = 7;
                    Grid[10,8] = 7;
                    Grid[11,8] = 7;
                    Grid[12,8] = 0;
                    Grid[13,8] = 3;
                    Grid[14,8] = 3;

                    Grid[0,9] = 3;
                    Grid[1,9] = 0;
                    Grid[2,9] = 6;
                    Grid[3,9] = 6;
                    Grid[4,9] = 6;
                    Grid[5,9] = 6;
                    Grid[6,9] = 6;
                    Grid[7,9] = 6;
                    Grid[8,9] = 0;
                    Grid[9,9] = 7;
                    Grid[10,9] = 7;
                    Grid[11,9] = 7;
                    Grid[12,9] = 0;
                    Grid[13,9] = 3;
                    Grid[14,9] = 3;

                    Grid[0,10] = 3;
                    Grid[1,10] = 0;
                    Grid[2,10] = 6;
                    Grid[3,10] = 6;
                    Grid[4,10] = 6;
                    Grid[5,10] = 6;
                    Grid[6,10] = 6;
                    Grid[7,10] = 6;
                    Grid[8,10] = 0;
                    Grid[9,10] = 7;
                    Grid[10,10] = 7;
                    Grid[11,10] = 0;
                    Grid[12,10] = 3;
                    Grid[13,10] = 3;
                    Grid[14,10] = 3;

                    Grid[0,11] = 3;
                    Grid[1,11] = 0;
                    Grid[2,11] = 6;
                    Grid[3,11] = 6;
                    Grid[4,11] = 6;
                    Grid[5,11] = 6;
                    Grid[6,11] = 6;
                    Grid[7,11] = 6;
                    Grid[8,11] = 0;
                    Grid[9,11] = 7;
                    Grid[10,11] = 0;
                    Grid[11,11] = 3;
                    Grid[12,11] = 3;
                    Grid[13,11] = 3;
                    Grid[14,11] = 3;

                    Grid[0,12] = 3;
                    Grid[1,12] = 0;
                    Grid[2,12] = 6;
                    Grid[3,12] = 6;
                    Grid[4,12] = 6;
                    Grid[5,12] = 6;
                    Grid[6,12] = 6;
                    Grid[7,12] = 6;
                    Grid[8,12] = 0;
                    Grid[9,12] = 0;
                    Grid[10,12] = 3;
                    Grid[11,12] = 3;
                    Grid[12,12] = 3;
                    Grid[13,12] = 3;
                    Grid[14,12] = 3;

                    Grid[0,13] = 3;
                    Grid[1,13] = 0;
                    Grid[2,13] = 0;
                    Grid[3,13] = 0;
                    Grid[4,13] = 0;
                    Grid[5,13] = 0;
                    Grid[6,13] = 0;
                    Grid[7,13] = 0;
                    Grid[8,13] = 0;
                    Grid[9,13] = 3;
                    Grid[10,13] = 3;
                    Grid[11,13] = 3;
                    Grid[12,13] = 3;
                    Grid[13,13] = 3;
                    Grid[14,13] = 3;

                    Grid[0,14] = 3;
                    Grid[1,14] = 3;
                    Grid[2,14] = 3;
                    Grid[3,14] = 3;
                    Grid[4,14] = 3;
                    Grid[5,14] = 3;
                    Grid[6,14] = 3;
                    Grid[7,14] = 3;
                    Grid[8,14] = 3;
                    Grid[9,14] = 3;
                    Grid[10,14] = 3;
                    Grid[11,14] = 3;
                    Grid[12,14] = 3;
                    Grid[13,14] = 3;
                    Grid[14,14] = 3;
                }
                if (puzzleNumber == 7)
                {
                    // Puzzle 7 sets row 7 and column 7 to 3 across the whole board. Every 4 lies
                    // at x = 8 or beyond, and right of column 7 the value 3 appears only on row 7.
                    // The bottom-right 4 is a diamond centred on (11, 11): one cell at (11, 8),
                    // widening to x 8 to 14 on row 11, then narrowing back to (11, 14).
                    Grid = new int[15,15];
                    Grid[0,0] = 0;
                    Grid[1,0] = 0;
                    Grid[2,0] = 0;
                    Grid[3,0] = 0;
                    Grid[4,0] = 0;
                    Grid[5,0] = 0;
                    Grid[6,0] = 0;
                    Grid[7,0] = 3;
                    Grid[8,0] = 0;
                    Grid[9,0] = 0;
                    Grid[10,0] = 0;
                    Grid[11,0] = 0;
                    Grid[12,0] = 0;
                    Grid[13,0] = 0;
                    Grid[14,0] = 0;

                    Grid[0,1] = 0;
                    Grid[1,1] = 0;
                    Grid[2,1] = 0;
                    Grid[3,1] = 3;
                    Grid[4,1] = 0;
                    Grid[5,1] = 0;
                    Grid[6,1] = 0;
                    Grid[7,1] = 3;
                    Grid[8,1] = 0;
                    Grid[9,1] = 4;
                    Grid[10,1] = 4;
                    Grid[11,1] = 0;
                    Grid[12,1] = 4;
                    Grid[13,1] = 4;
                    Grid[14,1] = 0;

                    Grid[0,2] = 0;
                    Grid[1,2] = 0;
                    Grid[2,2] = 3;
                    Grid[3,2] = 3;
                    Grid[4,2] = 3;
                    Grid[5,2] = 0;
                    Grid[6,2] = 0;
                    Grid[7,2] = 3;
                    Grid[8,2] = 4;
                    Grid[9,2] = 4;
                    Grid[10,2] = 4;
                    Grid[11,2] = 4;
                    Grid[12,2] = 4;
                    Grid[13,2] = 4;
                    Grid[14,2] = 4;

                    Grid[0,3] = 0;
                    Grid[1,3] = 0;
                    Grid[2,3] = 3;
                    Grid[3,3] = 3;
                    Grid[4,3] = 3;
                    Grid[5,3] = 0;
                    Grid[6,3] = 0;
                    Grid[7,3] = 3;
                    Grid[8,3] = 4;
                    Grid[9,3] = 4;
                    Grid[10,3] = 4;
                    Grid[11,3] = 4;
                    Grid[12,3] = 4;
                    Grid[13,3] = 4;
                    Grid[14,3] = 4;

                    Grid[0,4] = 0;
                    Grid[1,4] = 3;
                    Grid[2,4] = 3;
                    Grid[3,4] = 3;
                    Grid[4,4] = 3;
                    Grid[5,4] = 3;
                    Grid[6,4] = 0;
                    Grid[7,4] = 3;
                    Grid[8,4] = 0;
                    Grid[9,4] = 4;
                    Grid[10,4] = 4;
                    Grid[11,4] = 4;
                    Grid[12,4] = 4;
                    Grid[13,4] = 4;
                    Grid[14,4] = 0;

                    Grid[0,5] = 0;
                    Grid[1,5] = 3;
                    Grid[2,5] = 3;
                    Grid[3,5] = 3;
                    Grid[4,5] = 3;
                    Grid[5,5] = 3;
                    Grid[6,5] = 0;
                    Grid[7,5] = 3;
                    Grid[8,5] = 0;
                    Grid[9,5] = 0;
                    Grid[10,5] = 4;
                    Grid[11,5] = 4;
                    Grid[12,5] = 4;
                    Grid[13,5] = 0;
                    Grid[14,5] = 0;

                    Grid[0,6] = 0;
                    Grid[1,6] = 0;
                    Grid[2,6] = 0;
                    Grid[3,6] = 3;
                    Grid[4,6] = 0;
                    Grid[5,6] = 0;
                    Grid[6,6] = 0;
                    Grid[7,6] = 3;
                    Grid[8,6] = 0;
                    Grid[9,6] = 0;
                    Grid[10,6] = 0;
                    Grid[11,6] = 4;
                    Grid[12,6] = 0;
                    Grid[13,6] = 0;
                    Grid[14,6] = 0;

                    // Row 7 is the full-width line of 3 dividing the upper and lower shapes.
                    // Column 7 is its vertical partner, and the two cross at (7, 7).
                    Grid[0,7] = 3;
                    Grid[1,7] = 3;
                    Grid[2,7] = 3;
                    Grid[3,7] = 3;
                    Grid[4,7] = 3;
                    Grid[5,7] = 3;
                    Grid[6,7] = 3;
                    Grid[7,7] = 3;
                    Grid[8,7] = 3;
                    Grid[9,7] = 3;
                    Grid[10,7] = 3;
                    Grid[11,7] = 3;
                    Grid[12,7] = 3;
                    Grid[13,7] = 3;
                    Grid[14,7] = 3;
 
                    Grid[0,8] = 0;
                    Grid[1,8] = 0;
                    Grid[2,8] = 0;
                    Grid[3,8] = 0;
                    Grid[4,8] = 0;
                    Grid[5,8] = 0;
                    Grid[6,8] = 0;
                    Grid[7,8] = 3;
                    Grid[8,8] = 0;
                    Grid[9,8] = 0;
                    Grid[10,8] = 0;
                    Grid[11,8] = 4;
                    Grid[12,8] = 0;
                    Grid[13,8] = 0;
                    Grid[14,8] = 0;

                    Grid[0,9] = 0;
                    Grid[1,9] = 0;
                    Grid[2,9] = 0;
                    Grid[3,9] = 3;
                    Grid[4,9] = 0;
                    Grid[5,9] = 0;
                    Grid[6,9] = 0;
                    Grid[7,9] = 3;
                    Grid[8,9] = 0;
                    Grid[9,9] = 0;
                    Grid[10,9] = 4;
                    Grid[11,9] = 4;
                    Grid[12,9] = 4;
                    Grid[13,9] = 0;
                    Grid[14,9] = 0;

                    Grid[0,10] = 0;
                    Grid[1,10] = 0;
                    Grid[2,10] = 3;
                    Grid[3,10] = 3;
                    Grid[4,10] = 3;
                    Grid[5,10] = 0;
                    Grid[6,10] = 0;
                    Grid[7,10] = 3;
                    Grid[8,10] = 0;
                    Grid[9,10] = 4;
                    Grid[10,10] = 4;
                    Grid[11,10] = 4;
                    Grid[12,10] = 4;
                    Grid[13,10] = 4;
                    Grid[14,10] = 0;

                    Grid[0,11] = 0;
                    Grid[1,11] = 3;
                    Grid[2,11] = 0;
                    Grid[3,11] = 3;
                    Grid[4,11] = 0;
                    Grid[5,11] = 3;
                    Grid[6,11] = 0;
                    Grid[7,11] = 3;
                    Grid[8,11] = 4;
                    Grid[9,11] = 4;
                    Grid[10,11] = 4;
                    Grid[11,11] = 4;
                    Grid[12,11] = 4;
                    Grid[13,11] = 4;
                    Grid[14,11] = 4;

                    Grid[0,12] = 3;
                    Grid[1,12] = 3;
                    Grid[2,12] = 3;
                    Grid[3,12] = 3;
                    Grid[4,12] = 3;
                    Grid[5,12] = 3;
                    Grid[6,12] = 3;
                    Grid[7,12] = 3;
                    Grid[8,12] = 0;
                    Grid[9,12] = 4;
                    Grid[10,12] = 4;
                    Grid[11,12] = 4;
                    Grid[12,12] = 4;
                    Grid[13,12] = 4;
                    Grid[14,12] = 0;

                    Grid[0,13] = 0;
                    Grid[1,13] = 3;
                    Grid[2,13] = 0;
                    Grid[3,13] = 3;
                    Grid[4,13] = 0;
                    Grid[5,13] = 3;
                    Grid[6,13] = 0;
                    Grid[7,13] = 3;
                    Grid[8,13] = 0;
                    Grid[9,13] = 0;
                    Grid[10,13] = 4;
                    Grid[11,13] = 4;
                    Grid[12,13] = 4;
                    Grid[13,13] = 0;
                    Grid[14,13] = 0;

                    Grid[0,14] = 0;
                    Grid[1,14] = 0;
                    Grid[2,14] = 0;
                    Grid[3,14] = 3;
                    Grid[4,14] = 0;
                    Grid[5,14] = 0;
                    Grid[6,14] = 0;
                    Grid[7,14] = 3;
                    Grid[8,14] = 0;
                    Grid[9,14] = 0;
                    Grid[10,14] = 0;
                    Grid[11,14] = 4;
                    Grid[12,14] = 0;
                    Grid[13,14] = 0;
                    Grid[14,14] = 0;
                }
                if (puzzleNumber == 8)
                {
                    // Puzzle 8 is a set of diagonal stripes two cells wide, set by s = x + y. An s
                    // up to 7 gives 7; 8 and 9 give 4; 10 and 11 give 10; 12 and 13 give 9; 14 and
                    // 15 give 8; 16 and 17 give 6; 18 and 19 give 5; 20 or more gives 7 again.
                    // Worked example: (9, 5) has s = 14 and is 8; (14, 2) has s = 16 and is 6.
                    Grid = new int[15,15];
                    Grid[0,0] = 7;
                    Grid[1,0] = 7;
                    Grid[2,0] = 7;
                    Grid[3,0] = 7;
                    Grid[4,0] = 7;
                    Grid[5,0] = 7;
                    Grid[6,0] = 7;
                    Grid[7,0] = 7;
                    Grid[8,0] = 4;
                    Grid[9,0] = 4;
                    Grid[10,0] = 10;
                    Grid[11,0] = 10;
                    Grid[12,0] = 9;
                    Grid[13,0] = 9;
                    Grid[14,0] = 8;

                    Grid[0,1] = 7;
                    Grid[1,1] = 7;
                    Grid[2,1] = 7;
                    Grid[3,1] = 7;
                    Grid[4,1] = 7;
                    Grid[5,1] = 7;
                    Grid[6,1] = 7;
                    Grid[7,1] = 4;
                    Grid[8,1] = 4;
                    Grid[9,1] = 10;
                    Grid[10,1] = 10;
                    Grid[11,1] = 9;
                    Grid[12,1] = 9;
                    Grid[13,1] = 8;
                    Grid[14,1] = 8;

                    Grid[0,2] = 7;
                    Grid[1,2] = 7;
                    Grid[2,2] = 7;
                    Grid[3,2] = 7;
                    Grid[4,2] = 7;
                    Grid[5,2] = 7;
                    Grid[6,2] = 4;
                    Grid[7,2] = 4;
                    Grid[8,2] = 10;
                    Grid[9,2] = 10;
                    Grid[10,2] = 9;
                    Grid[11,2] = 9;
                    Grid[12,2] = 8;
                    Grid[13,2] = 8;
                    Grid[14,2] = 6;

                    Grid[0,3] = 7;
                    Grid[1,3] = 7;
                    Grid[2,3] = 7;
                    Grid[3,3] = 7;
                    Grid[4,3] = 7;
                    Grid[5,3] = 4;
                    Grid[6,3] = 4;
                    Grid[7,3] = 10;
                    Grid[8,3] = 10;
                    Grid[9,3] = 9;
                    Grid[10,3] = 9;
                    Grid[11,3] = 8;
                    Grid[12,3] = 8;
                    Grid[13,3] = 6;
                    Grid[14,3] = 6;

                    Grid[0,4] = 7;
                    Grid[1,4] = 7;
                    Grid[2,4] = 7;
                    Grid[3,4] = 7;
                    Grid[4,4] = 4;
                    Grid[5,4] = 4;
                    Grid[6,4] = 10;
                    Grid[7,4] = 10;
                    Grid[8,4] = 9;
                    Grid[9,4] = 9;
                    Grid[10,4] = 8;
                    Grid[11,4] = 8;
                    Grid[12,4] = 6;
                    Grid[13,4] = 6;
                    Grid[14,4] = 5;

                    Grid[0,5] = 7;
                    Grid[1,5] = 7;
                    Grid[2,5] = 7;
                    Grid[3,5] = 4;
                    Grid[4,5] = 4;
                    Grid[5,5] = 10;
                    Grid[6,5] = 10;
                    Grid[7,5] = 9;
                    Grid[8,5] = 9;
                    Grid[9,5] = 8;
                    Grid[10,5] = 8;
                    Grid[11,5] = 6;
                    Grid[12,5] = 6;
                    Grid[13,5] = 5;
                    Grid[14,5] = 5;

                    Grid[0,6] = 7;
                    Grid[1,6] = 7;
                    Grid[2,6] = 4;
                    Grid[3,6] = 4;
                    Grid[4,6] = 10;
                    Grid[5,6] = 10;
                    Grid[6,6] = 9;
                    Grid[7,6] = 9;
                    Grid[8,6] = 8;
                    Grid[9,6] = 8;
                    Grid[10,6] = 6;
                    Grid[11,6] = 6;
                    Grid[12,6] = 5;
                    Grid[13,6] = 5;
                    Grid[14,6] = 7;

                    Grid[0,7] = 7;
                    Grid[1,7] = 4;
                    Grid[2,7] = 4;
                    Grid[3,7] = 10;
                    Grid[4,7] = 10;
                    Grid[5,7] = 9;
                    Grid[6,7] = 9;
                    Grid[7,7] = 8;
                    Grid[8,7] = 8;
                    Grid[9,7] = 6;
                    Grid[10,7] = 6;
                    Grid[11,7] = 5;
                    Grid[12,7] = 5;
                    Grid[13,7] = 7;
                    Grid[14,7] = 7;

                    // Row 8 trace: (0, 8) has s = 8 and gives 4; (2, 8) has s = 10 and gives 10;
                    // (4, 8) gives 9; (6, 8) gives 8; (8, 8) has s = 16 and gives 6; (10, 8) gives
                    // 5; and (12, 8) onward, with s of 20 or more, gives 7.
                    Grid[0,8] = 4;
                    Grid[1,8] = 4;
                    Grid[2,8] = 10;
                    Grid[3,8] = 10;
                    Grid[4,8] = 9;
                    Grid[5,8] = 9;
                    Grid[6,8] = 8;
                    Grid[7,8] = 8;
                    Grid[8,8] = 6;
                    Grid[9,8] = 6;
                    Grid[10,8] = 5;
                    Grid[11,8] = 5;
                    Grid[12,8] = 7;
                    Grid[13,8] = 7;
                    Grid[14,8] = 7;

                    Grid[0,9] = 4;
                    Grid[1,9] = 10;
                    Grid[2,9] = 10;
                    Grid[3,9] = 9;
                    Grid[4,9] = 9;
                    Grid[5,9] = 8;
                    Grid[6,9] = 8;
                    Grid[7,9] = 6;
                    Grid[8,9] = 6;
                    Grid[9,9] = 5;
                    Grid[10,9] = 5;
                    Grid[11,9] = 7;
                    Grid[12,9] = 7;
                    Grid[13,9] = 7;
                    Grid[14,9] = 7;

                    Grid[0,10] = 10;
                    Grid[1,10] = 10;
                    Grid[2,10] = 9;
                    Grid[3,10] = 9;
                    Grid[4,10] = 8;
                    Grid[5,10] = 8;
                    Grid[6,10] = 6;
                    Grid[7,10] = 6;
                    Grid[8,10] = 5;
                    Grid[9,10] = 5;
                    Grid[10,10] = 7;
                    Grid[11,10] = 7;
                    Grid[12,10] = 7;
                    Grid[13,10] = 7;
                    Grid[14,10] = 7;

                    Grid[0,11] = 10;
                    Grid[1,11] = 9;
                    Grid[2,11] = 9;
                    Grid[3,11] = 8;
                    Grid[4,11] = 8;
                    Grid[5,11] = 6;
                    Grid[6,11] = 6;
                    Grid[7,11] = 5;
                    Grid[8,11] = 5;
                    Grid[9,11] = 7;
                    Grid[10,11] = 7;
                    Grid[11,11] = 7;
                    Grid[12,11] = 7;
                    Grid[13,11] = 7;
                    Grid[14,11] = 7;

                    Grid[0,12] = 9;
                    Grid[1,12] = 9;
                    Grid[2,12] = 8;
                    Grid[3,12] = 8;
                    Grid[4,12] = 6;
                    Grid[5,12] = 6;
                    Grid[6,12] = 5;
                    Grid[7,12] = 5;
                    Grid[8,12] = 7;
                    Grid[9,12] = 7;
                    Grid[10,12] = 7;
                    Grid[11,12] = 7;
                    Grid[12,12] = 7;
                    Grid[13,12] = 7;
                    Grid[14,12] = 7;

                    Grid[0,13] = 9;
                    Grid[1,13] = 8;
                    Grid[2,13] = 8;
                    Grid[3,13] = 6;
                    Grid[4,13] = 6;
                    Grid[5,13] = 5;
                    Grid[6,13] = 5;
                    Grid[7,13] = 7;
                    Grid[8,13] = 7;
                    Grid[9,13] = 7;
                    Grid[10,13] = 7;
                    Grid[11,13] = 7;
                    Grid[12,13] = 7;
                    Grid[13,13] = 7;
                    Grid[14,13] = 7;

                    Grid[0,14] = 8;
                    Grid[1,14] = 8;
                    Grid[2,14] = 6;
                    Grid[3,14] = 6;
                    Grid[4,14] = 5;
                    Grid[5,14] = 5;
                    Grid[6,14] = 7;
                    Grid[7,14] = 7;
                    Grid[8,14] = 7;
                    Grid[9,14] = 7;
                    Grid[10,14] = 7;
                    Grid[11,14] = 7;
                    Grid[12,14] = 7;
                    Grid[13,14] = 7;
                    Grid[14,14] = 7;
                }
                if (puzzleNumber == 9)
                {
                    // Puzzle 9 is made of nine 5x5 tiles, each a one-cell ring around a 3x3 core.
                    // The ring fixes the core: ring 6 holds 5, ring 4 holds 7 and ring 8 holds 9.
                    // Reading left to right, the rings are 6, 4, 8 in the top row of tiles, 4, 8,
                    // 4 in the middle and 8, 4, 6 at the bottom. Worked example: (7, 7) is in the
                    // core of the centre tile, whose ring is 8, so it is 9.
                    Grid = new int[15,15];
                    Grid[0,0] = 6;
                    Grid[1,0] = 6;
                    Grid[2,0] = 6;
                    Grid[3,0] = 6;
                    Grid[4,0] = 6;
                    Grid[5,0] = 4;
                    Grid[6,0] = 4;
                    Grid[7,0] = 4;
                    Grid[8,0] = 4;
                    Grid[9,0] = 4;
                    Grid[10,0] = 8;
                    Grid[11,0] = 8;
                    Grid[12,0] = 8;
                    Grid[13,0] = 8;
                    Grid[14,0] = 8;

                    Grid[0,1] = 6;
                    Grid[1,1] = 5;
                    Grid[2,1] = 5;
                    Grid[3,1] = 5;
                    Grid[4,1] = 6;
                    Grid[5,1] = 4;
                    Grid[6,1] = 7;
                    Grid[7,1] = 7;
                    Grid[8,1] = 7;
                    Grid[9,1] = 4;
                    Grid[10,1] = 8;
                    Grid[11,1] = 9;
                    Grid[12,1] = 9;
                    Grid[13,1] = 9;
                    Grid[14,1] = 8;

                    Grid[0,2] = 6;
                    Grid[1,2] = 5;
                    Grid[2,2] = 5;
                    Grid[3,2] = 5;
                    Grid[4,2] = 6;
                    Grid[5,2] = 4;
                    Grid[6,2] = 7;
                    Grid[7,2] = 7;
                    Grid[8,2] = 7;
                    Grid[9,2] = 4;
                    Grid[10,2] = 8;
                    Grid[11,2] = 9;
                    Grid[12,2] = 9;
                    Grid[13,2] = 9;
                    Grid[14,2] = 8;

                    Grid[0,3] = 6;
                    Grid[1,3] = 5;
                    Grid[2,3] = 5;
                    Grid[3,3] = 5;
                    Grid[4,3] = 6;
                    Grid[5,3] = 4;
                    Grid[6,3] = 7;
                    Grid[7,3] = 7;
                    Grid[8,3] = 7;
                    Grid[9,3] = 4;
                    Grid[10,3] = 8;
                    Grid[11,3] = 9;
                    Grid[12,3] = 9;
                    Grid[13,3] = 9;
                    Grid[14,3] = 8;

                    Grid[0,4] = 6;
                    Grid[1,4] = 6;
                    Grid[2,4] = 6;
                    Grid[3,4] = 6;
                    Grid[4,4] = 6;
                    Grid[5,4] = 4;
                    Grid[6,4] = 4;
                    Grid[7,4] = 4;
                    Grid[8,4] = 4;
                    Grid[9,4] = 4;
                    Grid[10,4] = 8;
                    Grid[11,4] = 8;
                    Grid[12,4] = 8;
                    Grid[13,4] = 8;
                    Grid[14,4] = 8;

                    // Row 5 is the top edge of the middle row of tiles: rings 4, 8 and 4, each
                    // five cells wide.
                    Grid[0,5] = 4;
                    Grid[1,5] = 4;
                    Grid[2,5] = 4;
                    Grid[3,5] = 4;
                    Grid[4,5] = 4;
                    Grid[5,5] = 8;
                    Grid[6,5] = 8;
                    Grid[7,5] = 8;
                    Grid[8,5] = 8;
                    Grid[9,5] = 8;
                    Grid[10,5] = 4;
                    Grid[11,5] = 4;
                    Grid[12,5] = 4;
                    Grid[13,5] = 4;
                    Grid[14,5] = 4;

                    Grid[0,6] = 4;
                    Grid[1,6] = 7;
                    Grid[2,6] = 7;
                    Grid[3,6] = 7;
                    Grid[4,6] = 4;
                    Grid[5,6] = 8;
                    Grid[6,6] = 9;
                    Grid[7,6] = 9;
                    Grid[8,6] = 9;
                    Grid[9,6] = 8;
                    Grid[10,6] = 4;
                    Grid[11,6] = 7;
                    Grid[12,6] = 7;
                    Grid[13,6] = 7;
                    Grid[14,6] = 4;

                    Grid[0,7] = 4;
                    Grid[1,7] = 7;
                    Grid[2,7] = 7;
                    Grid[3,7] = 7;
                    Grid[4,7] = 4;
                    Grid[5,7] = 8;
                    Grid[6,7] = 9;
                    Grid[7,7] = 9;
                    Grid[8,7] = 9;
                    Grid[9,7] = 8;
                    Grid[10,7] = 4;
                    Grid[11,7] = 7;
                    Grid[12,7] = 7;
                    Grid[13,7] = 7;
                    Grid[14,7] = 4;

                    Grid[0,8] = 4;
                    Grid[1,8] = 7;
                    Grid[2,8] = 7;
                    Grid[3,8] = 7;
                    Grid[4,8] = 4;
                    Grid[5,8] = 8;
                    Grid[6,8] = 9;
                    Grid[7,8] = 9;
                    Grid[8,8] = 9;
                    Grid[9,8] = 8;
                    Grid[10,8] = 4;
                    Grid[11,8] = 7;
                    Grid[12,8] = 7;
                    Grid[13,8] = 7;
                    Grid[14,8] = 4;

                    Grid[0,9] = 4;
                    Grid[1,9] = 4;
                    Grid[2,9] = 4;
                    Grid[3,9] = 4;
                    Grid[4,9] = 4;
                    Grid[5,9] = 8;
                    Grid[6,9] = 8;
                    Grid[7,9] = 8;
                    Grid[8,9] = 8;
                    Grid[9,9] = 8;
                    Grid[10,9] = 4;
                    Grid[11,9] = 4;
                    Grid[12,9] = 4;
                    Grid[13,9] = 4;
                    Grid[14,9] = 4;

                    Grid[0,10] = 8;
                    Grid[1,10] = 8;
                    Grid[2,10] = 8;
                    Grid[3,10] = 8;
                    Grid[4,10] = 8;
                    Grid[5,10] = 4;
                    Grid[6,10] = 4;
                    Grid[7,10] = 4;
                    Grid[8,10] = 4;
                    Grid[9,10] = 4;
                    Grid[10,10] = 6;
                    Grid[11,10] = 6;
                    Grid[12,10] = 6;
                    Grid[13,10] = 6;
                    Grid[14,10] = 6;

                    Grid[0,11] = 8;
                    Grid[1,11] = 9;
                    Grid[2,11] = 9;
                    Grid[3,11] = 9;
                    Grid[4,11] = 8;
                    Grid[5,11] = 4;
                    Grid[6,11] = 7;
                    Grid[7,11] = 7;
                    Grid[8,11] = 7;
                    Grid[9,11] = 4;
                    Grid[10,11] = 6;
                    Grid[11,11] = 5;
                    Grid[12,11] = 5;
                    Grid[13,11] = 5;
                    Grid[14,11] = 6;

                    Grid[0,12] = 8;
                    Grid[1,12] = 9;
                    Grid[2,12] = 9;
                    Grid[3,12] = 9;
                    Grid[4,12] = 8;
                    Grid[5,12] = 4;
                    Grid[6,12] = 7;
                    Grid[7,12] = 7;
                    Grid[8,12] = 7;
                    Grid[9,12] = 4;
                    Grid[10,12] = 6;
                    Grid[11,12] = 5;
                    Grid[12,12] = 5;
                    Grid[13,12] = 5;
                    Grid[14,12] = 6;

                    Grid[0,13] = 8;
                    Grid[1,13] = 9;
                    Grid[2,13] = 9;
                    Grid[3,13] = 9;
                    Grid[4,13] = 8;
                    Grid[5,13] = 4;
                    Grid[6,13] = 7;
                    Grid[7,13] = 7;
                    Grid[8,13] = 7;
                    Grid[9,13] = 4;
                    Grid[10,13] = 6;
                    Grid[11,13] = 5;
                    Grid[12,13] = 5;
                    Grid[13,13] = 5;
                    Grid[14,13] = 6;

                    Grid[0,14] = 8;
                    Grid[1,14] = 8;
                    Grid[2,14] = 8;
                    Grid[3,14] = 8;
                    Grid[4,14] = 8;
                    Grid[5,14] = 4;
                    Grid[6,14] = 4;
                    Grid[7,14] = 4;
                    Grid[8,14] = 4;
                    Grid[9,14] = 4;
                    Grid[10,14] = 6;
                    Grid[11,14] = 6;
                    Grid[12,14] = 6;
                    Grid[13,14] = 6;
                    Grid[14,14] = 6;
                }
            }
            else
            {
                // Difficulty 6 has an empty body, so Grid is not reassigned. The method returns
                // whatever array Grid already refers to, such as the board from an earlier call,
                // and puzzleNumber has no effect. No new array is created here, so changes a
                // caller made to that earlier array carry over into this result.
                if(difficulty == 6)
                {
                }
                else if (difficulty == 5)
                {
                    // Difficulty 5 is the only level whose named puzzles use a non-square board:
                    // 15 columns wide and 10 rows tall, kept by all ten puzzles. An unknown
                    // puzzleNumber returns it all zero.
                    Grid = new int[15, 10];
                    if (puzzleNumber == 0)
                    {
                        // Puzzle 0 draws a rounded block of 4 centred on column 7 on a 0
                        // background. The block is three wide (x 6 to 8) on rows 2 and 7, five
                        // wide (x 5 to 9) on rows 3 and 6, and seven wide (x 4 to 10) on rows 4
                        // and 5. Rows 0, 1, 8 and 9 are 0 throughout.
                        Grid[0,0] = 0;
                        Grid[1,0] = 0;
                        Grid[2,0] = 0;
                        Grid[3,0] = 0;
                        Grid[4,0] = 0;
                        Grid[5,0] = 0;
                        Grid[6,0] = 0;
                        Grid[7,0] = 0;
                        Grid[8,0] = 0;
                        Grid[9,0] = 0;
                        Grid[10,0] = 0;
                        Grid[11,0] = 0;
                        Grid[12,0] = 0;
                        Grid[13,0] = 0;
                        Grid[14,0] = 0;

                        Grid[0,1] = 0;
                        Grid[1,1] = 0;
                        Grid[2,1] = 0;
                        Grid[3,1] = 0;
                        Grid[4,1] = 0;
                        Grid[5,1] = 0;
                        Grid[6,1] = 0;
                        Grid[7,1] = 0;
                        Grid[8,1] = 0;
                        Grid[9,1] = 0;
                        Grid[10,1] = 0;
                        Grid[11,1] = 0;
                        Grid[12,1] = 0;
                        Grid[13,1] = 0;
                        Grid[14,1] = 0;

                        Grid[0,2] = 0;
                        Grid[1,2] = 0;
                        Grid[2,2] = 0;
                        Grid[3,2] = 0;
                        Grid[4,2] = 0;
                        Grid[5,2] = 0;
                        Grid[6,2] = 4;
                        Grid[7,2] = 4;
                        Grid[8,2] = 4;
                        Grid[9,2] = 0;
                        Grid[10,2] = 0;
                        Grid[11,2] = 0;
                        Grid[12,2] = 0;
                        Grid[13,2] = 0;
                        Grid[14,2] = 0;

                        Grid[0,3] = 0;
                        Grid[1,3] = 0;
                        Grid[2,3] = 0;
                        Grid[3,3] = 0;
                        Grid[4,3] = 0;
                        Grid[5,3] = 4;
                        Grid[6,3] = 4;
                        Grid[7,3] = 4;
                        Grid[8,3] = 4;
                        Grid[9,3] = 4;
                        Grid[10,3] = 0;
                        Grid[11,3] = 0;
                        Grid[12,3] = 0;
                        Grid[13,3] = 0;
                        Grid[14,3] = 0;

                        Grid[0,4] = 0;
                        Grid[1,4] = 0;
                        Grid[2,4] = 0;
                        Grid[3,4] = 0;
                        Grid[4,4] = 4;
                        Grid[5,4] = 4;
                        Grid[6,4] = 4;
                        Grid[7,4] = 4;
                        Grid[8,4] = 4;
                        Grid[9,4] = 4;
                        Grid[10,4] = 4;
                        Grid[11,4] = 0;
                        Grid[12,4] = 0;
                        Grid[13,4] = 0;
                        Grid[14,4] = 0;

                        Grid[0,5] = 0;
                        Grid[1,5] = 0;
                        Grid[2,5] = 0;
                        Grid[3,5] = 0;
                        Grid[4,5] = 4;
                        Grid[5,5] = 4;
                        Grid[6,5] = 4;
                        Grid[7,5] = 4;
                        Grid[8,5] = 4;
                        Grid[9,5] = 4;
                        Grid[10,5] = 4;
                        Grid[11,5] = 0;
                        Grid[12,5] = 0;
                        Grid[13,5] = 0;
                        Grid[14,5] = 0;

                        Grid[0,6] = 0;
                        Grid[1,6] = 0;
                        Grid[2,6] = 0;
                        Grid[3,6] = 0;
                        Grid[4,6] = 0;
                        Grid[5,6] = 4;
                        Grid[6,6] = 4;
                        Grid[7,6] = 4;
                        Grid[8,6] = 4;
                        Grid[9,6] = 4;
                        Grid[10,6] = 0;
                        Grid[11,6] = 0;
                        Grid[12,6] = 0;
                        Grid[13,6] = 0;
                        Grid[14,6] = 0;

                        Grid[0,7] = 0;
                        Grid[1,7] = 0;
                        Grid[2,7] = 0;
                        Grid[3,7] = 0;
                        Grid[4,7] = 0;
                        Grid[5,7] = 0;
                        Grid[6,7] = 4;
                        Grid[7,7] = 4;
                        Grid[8,7] = 4;
                        Grid[9,7] = 0;
                        Grid[10,7] = 0;
                        Grid[11,7] = 0;
                        Grid[12,7] = 0;
                        Grid[13,7] = 0;
                        Grid[14,7] = 0;

                        Grid[0,8] = 0;
                        Grid[1,8] = 0;
                        Grid[2,8] = 0;
                        Grid[3,8] = 0;
                        Grid[4,8] = 0;
                        Grid[5,8] = 0;
                        Grid[6,8] = 0;
                        Grid[7,8] = 0;
                        Grid[8,8] = 0;
                        Grid[9,8] = 0;
                        Grid[10,8] = 0;
                        Grid[11,8] = 0;
                        Grid[12,8] = 0;
                        Grid[13,8] = 0;
                        Grid[14,8] = 0;

                        Grid[0,9] = 0;
                        Grid[1,9] = 0;
                        Grid[2,9] = 0;
                        Grid[3,9] = 0;
                        Grid[4,9] = 0;
                        Grid[5,9] = 0;
                        Grid[6,9] = 0;
                        Grid[7,9] = 0;
                        Grid[8,9] = 0;
                        Grid[9,9] = 0;
                        Grid[10,9] = 0;
                        Grid[11,9] = 0;
                        Grid[12,9] = 0;
                        Grid[13,9] = 0;
                        Grid[14,9] = 0;

                    }
                    // The remaining puzzles at this level are again separate if statements. Each
                    // compares with its own constant, so one block at most writes into the 15x10
                    // array.
                    if (puzzleNumber == 1)
                    {
                        // Puzzle 1 draws a cross of 0 on a 4 background: x 6 to 8 on rows 2, 3, 6
                        // and 7, and x 4 to 10 on rows 4 and 5. It looks like puzzle 0 with the
                        // values swapped, but rows 3 and 6 here open three cells where puzzle 0
                        // fills five, so (5, 3) is 4 in both puzzles.
                        Grid[0,0] = 4;
                        Grid[1,0] = 4;
                        Grid[2,0] = 4;
                        Grid[3,0] = 4;
                        Grid[4,0] = 4;
                        Grid[5,0] = 4;
                        Grid[6,0] = 4;
                        Grid[7,0] = 4;
                        Grid[8,0] = 4;
                        Grid[9,0] = 4;
                        Grid[10,0] = 4;
                        Grid[11,0] = 4;
                        Grid[12,0] = 4;
                        Grid[13,0] = 4;
                        Grid[14,0] = 4;

                        Grid[0,1] = 4;
                        Grid[1,1] = 4;
                        Grid[2,1] = 4;
                        Grid[3,1] = 4;
                        Grid[4,1] = 4;
                        Grid[5,1] = 4;
                        Grid[6,1] = 4;
                        Grid[7,1] = 4;
                        Grid[8,1] = 4;
                        Grid[9,1] = 4;
                        Grid[10,1] = 4;
                        Grid[11,1] = 4;
                        Grid[12,1] = 4;
                        Grid[13,1] = 4;
                        Grid[14,1] = 4;

                        Grid[0, 2] = 4;
                        Grid[1, 2] = 4;
                        Grid[2, 2] = 4;
                        Grid[3, 2] = 4;
                        Grid[4, 2] = 4;
                        Grid[5, 2] = 4;
                        Grid[6, 2] = 0;
                        Grid[7, 2] = 0;
                        Grid[8, 2] = 0;
                        Grid[9, 2] = 4;
                        Grid[10, 2] = 4;
                        Grid[11, 2] = 4;
                        Grid[12, 2] = 4;
                        Grid[13, 2] = 4;
                        Grid[14, 2] = 4;

                        Grid[0, 3] = 4;
                        Grid[1, 3] = 4;
                        Grid[2, 3] = 4;
                        Grid[3, 3] = 4;
                        Grid[4, 3] = 4;
                        Grid[5, 3] = 4;
                        Grid[6, 3] = 0;
                        Grid[7, 3] = 0;
                        Grid[8, 3] = 0;
                        Grid[9, 3] = 4;
                        Grid[10, 3] = 4;
                        Grid[11, 3] = 4;
                        Grid[12, 3] = 4;
                        Grid[13, 3] = 4;
                        Grid[14, 3] = 4;

                        Grid[0, 4] = 4;
                        Grid[1, 4] = 4;
                        Grid[2, 4] = 4;
                        Grid[3, 4] = 4;
                        Grid[4, 4] = 0;
                        Grid[5, 4] = 0;
                        Grid[6, 4] = 0;
                        Grid[7, 4] = 0;
                        Grid[8, 4] = 0;
                        Grid[9, 4] = 0;
                        Grid[10, 4] = 0;
                        Grid[11, 4] = 4;
                        Grid[12, 4] = 4;
                        Grid[13, 4] = 4;
                        Grid[14, 4] = 4;

                        Grid[0, 5] = 4;
                        Grid[1, 5] = 4;
                        Grid[2, 5] = 4;
                        Grid[3, 5] = 4;
                        Grid[4, 5] = 0;
                        Grid[5, 5] = 0;
                        Grid[6, 5] = 0;
                        Grid[7, 5] = 0;
                        Grid[8, 5] = 0;
                        Grid[9, 5] = 0;
                        Grid[10, 5] = 0;
                        Grid[11, 5] = 4;
                        Grid[12, 5] = 4;
                        Grid[13, 5] = 4;
                        Grid[14, 5] = 4;

                        Grid[0, 6] = 4;
                        Grid[1, 6] = 4;
                        Grid[2, 6] = 4;
                        Grid[3, 6] = 4;
                        Grid[4, 6] = 4;
                        Grid[5, 6] = 4;
                        Grid[6, 6] = 0;
                        Grid[7, 6] = 0;
                        Grid[8, 6] = 0;
                        Grid[9, 6] = 4;
                        Grid[10, 6] = 4;
                        Grid[11, 6] = 4;
                        Grid[12, 6] = 4;
                        Grid[13, 6] = 4;
                        Grid[14, 6] = 4;

                        Grid[0, 7] = 4;
                        Grid[1, 7] = 4;
                        Grid[2, 7] = 4;
                        Grid[3, 7] = 4;
                        Grid[4, 7] = 4;
                        Grid[5, 7] = 4;
                        Grid[6, 7] = 0;
                        Grid[7, 7] = 0;
                        Grid[8, 7] = 0;
                        Grid[9, 7] = 4;
                        Grid[10, 7] = 4;
                        Grid[11, 7] = 4;
                        Grid[12, 7] = 4;
                        Grid[13, 7] = 4;
                        Grid[14, 7] = 4;

                        Grid[0, 8] = 4;
                        Grid[1, 8] = 4;
                        Grid[2, 8] = 4;
                        Grid[3, 8] = 4;
                        Grid[4, 8] = 4;
                        Grid[5, 8] = 4;
                        Grid[6, 8] = 4;
                        Grid[7, 8] = 4;
                        Grid[8, 8] = 4;
                        Grid[9, 8] = 4;
                        Grid[10, 8] = 4;
                        Grid[11, 8] = 4;
                        Grid[12, 8] = 4;
                        Grid[13, 8] = 4;
                        Grid[14, 8] = 4;

                        Grid[0, 9] = 4;
                        Grid[1, 9] = 4;
                        Grid[2, 9] = 4;
                        Grid[3, 9] = 4;
                        Grid[4, 9] = 4;
                        Grid[5, 9] = 4;
                        Grid[6, 9] = 4;
                        Grid[7, 9] = 4;
                        Grid[8, 9] = 4;
                        Grid[9, 9] = 4;
                        Grid[10, 9] = 4;
                        Grid[11, 9] = 4;
                        Grid[12, 9] = 4;
                        Grid[13, 9] = 4;
                        Grid[14, 9] = 4;
                    }
                    if (puzzleNumber == 2)
                    {
                        // Puzzle 2 has three horizontal bands: 3 on rows 0 to 2, 4 on rows 3 to 6
                        // and 9 on rows 7 to 9. Each value depends on y alone, so (14, 6) is 4 and
                        // (0, 7) is 9.
                        Grid[0,0] = 3;
                        Grid[1,0] = 3;
                        Grid[2,0] = 3;
                        Grid[3,0] = 3;
                        Grid[4,0] = 3;
                        Grid[5,0] = 3;
                        Grid[6,0] = 3;
                        Grid[7,0] = 3;
                        Grid[8,0] = 3;
                        Grid[9,0] = 3;
                        Grid[10,0] = 3;
                        Grid[11,0] = 3;
                        Grid[12,0] = 3;
                        Grid[13,0] = 3;
                        Grid[14,0] = 3;

                        Grid[0,1] = 3;
                        Grid[1,1] = 3;
                        Grid[2,1] = 3;
                        Grid[3,1] = 3;
                        Grid[4,1] = 3;
                        Grid[5,1] = 3;
                        Grid[6,1] = 3;
                        Grid[7,1] = 3;
                        Grid[8,1] = 3;
                        Grid[9,1] = 3;
                        Grid[10,1] = 3;
                        Grid[11,1] = 3;
                        Grid[12,1] = 3;
                        Grid[13,1] = 3;
                        Grid[14,1] = 3;

                        Grid[0,2] = 3;
                        Grid[1,2] = 3;
                        Grid[2,2] = 3;
                        Grid[3,2] = 3;
                        Grid[4,2] = 3;
                        Grid[5,2] = 3;
                        Grid[6,2] = 3;
                        Grid[7,2] = 3;
                        Grid[8,2] = 3;
                        Grid[9,2] = 3;
                        Grid[10,2] = 3;
                        Grid[11,2] = 3;
                        Grid[12,2] = 3;
                        Grid[13,2] = 3;
                        Grid[14,2] = 3;

                        Grid[0,3] = 4;
                        Grid[1,3] = 4;
                        Grid[2,3] = 4;
                        Grid[3,3] = 4;
                        Grid[4,3] = 4;
                        Grid[5,3] = 4;
                        Grid[6,3] = 4;
                        Grid[7,3] = 4;
                        Grid[8,3] = 4;
                        Grid[9,3] = 4;
                        Grid[10,3] = 4;
                        Grid[11,3] = 4;
                        Grid[12,3] = 4;
                        Grid[13,3] = 4;
                        Grid[14,3] = 4;

                        Grid[0,4] = 4;
                        Grid[1,4] = 4;
                        Grid[2,4] = 4;
                        Grid[3,4] = 4;
                        Grid[4,4] = 4;
                        Grid[5,4] = 4;
                        Grid[6,4] = 4;
                        Grid[7,4] = 4;
                        Grid[8,4] = 4;
                        Grid[9,4] = 4;
                        Grid[10,4] = 4;
                        Grid[11,4] = 4;
                        Grid[12,4] = 4;
                        Grid[13,4] = 4;
                        Grid[14,4] = 4;

                        Grid[0,5] = 4;
                        Grid[1,5] = 4;
                        Grid[2,5] = 4;
                        Grid[3,5] = 4;
                        Grid[4,5] = 4;
                        Grid[5,5] = 4;
                        Grid[6,5] = 4;
                        Grid[7,5] = 4;
                        Grid[8,5] = 4;
                        Grid[9,5] = 4;
                        Grid[10,5] = 4;
                        Grid[11,5] = 4;
                        Grid[12,5] = 4;
                        Grid[13,5] = 4;
                        Grid[14,5] = 4;

                        Grid[0,6] = 4;
                        Grid[1,6] = 4;
                        Grid[2,6] = 4;
                        Grid[3,6] = 4;
                        Grid[4,6] = 4;
                        Grid[5,6] = 4;
                        Grid[6,6] = 4;
                        Grid[7,6] = 4;
                        Grid[8,6] = 4;
                        Grid[9,6] = 4;
                        Grid[10,6] = 4;
                        Grid[11,6] = 4;
                        Grid[12,6] = 4;
                        Grid[13,6] = 4;
                        Grid[14,6] = 4;

                        Grid[0,7] = 9;
                        Grid[1,7] = 9;
                        Grid[2,7] = 9;
                        Grid[3,7] = 9;
                        Grid[4,7] = 9;
                        Grid[5,7] = 9;
                        Grid[6,7] = 9;
                        Grid[7,7] = 9;
                        Grid[8,7] = 9;
                        Grid[9,7] = 9;
                        Grid[10,7] = 9;
                        Grid[11,7] = 9;
                        Grid[12,7] = 9;
                        Grid[13,7] = 9;
                        Grid[14,7] = 9;

                        Grid[0,8] = 9;
                        Grid[1,8] = 9;
                        Grid[2,8] = 9;
                        Grid[3,8] = 9;
                        Grid[4,8] = 9;
                        Grid[5,8] = 9;
                        Grid[6,8] = 9;
                        Grid[7,8] = 9;
                        Grid[8,8] = 9;
                        Grid[9,8] = 9;
                        Grid[10,8] = 9;
                        Grid[11,8] = 9;
                        Grid[12,8] = 9;
                        Grid[13,8] = 9;
                        Grid[14,8] = 9;

                        Grid[0,9] = 9;
                        Grid[1,9] = 9;
                        Grid[2,9] = 9;
                        Grid[3,9] = 9;
                        Grid[4,9] = 9;
                        Grid[5,9] = 9;
                        Grid[6,9] = 9;
                        Grid[7,9] = 9;
                        Grid[8,9] = 9;
                        Grid[9,9] = 9;
                        Grid[10,9] = 9;
                        Grid[11,9] = 9;
                        Grid[12,9] = 9;
                        Grid[13,9] = 9;
                        Grid[14,9] = 9;
                    }
                    if (puzzleNumber == 3)
                    {
                        // Puzzle 3 has three vertical bands of five columns each: 8 for x 0 to 4,
                        // 0 for x 5 to 9 and 4 for x 10 to 14. Every row is the same, so the value
                        // depends on x alone.
                        Grid[0,0] = 8;
                        Grid[1,0] = 8;
                        Grid[2,0] = 8;
                        Grid[3,0] = 8;
                        Grid[4,0] = 8;
                        Grid[5,0] = 0;
                        Grid[6,0] = 0;
                        Grid[7,0] = 0;
                        Grid[8,0] = 0;
                        Grid[9,0] = 0;
                        Grid[10,0] = 4;
                        Grid[11,0] = 4;
                        Grid[12,0] = 4;
                        Grid[13,0] = 4;
                        Grid[14,0] = 4;

                        Grid[0,1] = 8;
                        Grid[1,1] = 8;
                        Grid[2,1] = 8;
                        Grid[3,1] = 8;
                        Grid[4,1] = 8;
                        Grid[5,1] = 0;
                        Grid[6,1] = 0;
                        Grid[7,1] = 0;
                        Grid[8,1] = 0;
                        Grid[9,1] = 0;
                        Grid[10,1] = 4;
                        Grid[11,1] = 4;
                        Grid[12,1] = 4;
                        Grid[13,1] = 4;
                        Grid[14,1] = 4;

                        Grid[0,2] = 8;
                        Grid[1,2] = 8;
                        Grid[2,2] = 8;
                        Grid[3,2] = 8;
                        Grid[4,2] = 8;
                        Grid[5,2] = 0;
                        Grid[6,2] = 0;
                        Grid[7,2] = 0;
                        Grid[8,2] = 0;
                        Grid[9,2] = 0;
                        Grid[10,2] = 4;
                        Grid[11,2] = 4;
                        Grid[12,2] = 4;
                        Grid[13,2] = 4;
                        Grid[14,2] = 4;

                        Grid[0,3] = 8;
                        Grid[1,3] = 8;
                        Grid[2,3] = 8;
                        Grid[3,3] = 8;
                        Grid[4,3] = 8;
                        Grid[5,3] = 0;
                        Grid[6,3] = 0;
                        Grid[7,3] = 0;
                        Grid[8,3] = 0;
                        Grid[9,3] = 0;
                        Grid[10,3] = 4;
                        Grid[11,3] = 4;
                        Grid[12,3] = 4;
                        Grid[13,3] = 4;
                        Grid[14,3] = 4;

                        Grid[0,4] = 8;
                        Grid[1,4] = 8;
                        Grid[2,4] = 8;
                        Grid[3,4] = 8;
                        Grid[4,4] = 8;
                        Grid[5,4] = 0;
                        Grid[6,4] = 0;
                        Grid[7,4] = 0;
                        Grid[8,4] = 0;
                        Grid[9,4] = 0;
                        Grid[10,4] = 4;
                        Grid[11,4] = 4;
                        Grid[12,4] = 4;
                        Grid[13,4] = 4;
                        Grid[14,4] = 4;

                        Grid[0,5] = 8;
                        Grid[1,5] = 8;
                        Grid[2,5] = 8;
                        Grid[3,5] = 8;
                        Grid[4,5] = 8;
                        Grid[5,5] = 0;
                        Grid[6,5] = 0;
                        Grid[7,5] = 0;
                        Grid[8,5] = 0;
                        Grid[9,5] = 0;
                        Grid[10,5] = 4;
                        Grid[11,5] = 4;
                        Grid[12,5] = 4;
                        Grid[13,5] = 4;
                        Grid[14,5] = 4;

                        Grid[0,6] = 8;
                        Grid[1,6] = 8;
                        Grid[2,6] = 8;
                        Grid[3,6] = 8;
                        Grid[4,6] = 8;
                        Grid[5,6] = 0;
                        Grid[6,6] = 0;
                        Grid[7,6] = 0;
                        Grid[8,6] = 0;
                        Grid[9,6] = 0;
                        Grid[10,6] = 4;
                        Grid[11,6] = 4;
                        Grid[12,6] = 4;
                        Grid[13,6] = 4;
                        Grid[14,6] = 4;

                        Grid[0,7] = 8;
                        Grid[1,7] = 8;
                        Grid[2,7] = 8;
                        Grid[3,7] = 8;
                        Grid[4,7] = 8;
                        Grid[5,7] = 0;
                        Grid[6,7] = 0;
                        Grid[7,7] = 0;
                        Grid[8,7] = 0;
                        Grid[9,7] = 0;
                        Grid[10,7] = 4;
                        Grid[11,7] = 4;
                        Grid[12,7] = 4;
                        Grid[13,7] = 4;
                        Grid[14,7] = 4;

                        Grid[0,8] = 8;
                        Grid[1,8] = 8;
                        Grid[2,8] = 8;
                        Grid[3,8] = 8;
                        Grid[4,8] = 8;
                        Grid[5,8] = 0;
                        Grid[6,8] = 0;
                        Grid[7,8] = 0;
                        Grid[8,8] = 0;
                        Grid[9,8] = 0;
                        Grid[10,8] = 4;
                        Grid[11,8] = 4;
                        Grid[12,8] = 4;
                        Grid[13,8] = 4;
                        Grid[14,8] = 4;

                        Grid[0,9] = 8;
                        Grid[1,9] = 8;
                        Grid[2,9] = 8;
                        Grid[3,9] = 8;
                        Grid[4,9] = 8;
                        Grid[5,9] = 0;
                        Grid[6,9] = 0;
                        Grid[7,9] = 0;
                        Grid[8,9] = 0;
                        Grid[9,9] = 0;
                        Grid[10,9] = 4;
                        Grid[11,9] = 4;
                        Grid[12,9] = 4;
                        Grid[13,9] = 4;
                        Grid[14,9] = 4;
                    }
                    if (puzzleNumber == 4)
                    {
                        // Puzzle 4 scatters a figure of 9 over a 4 background, within rows 1 to 5
                        // and x 1 to 8. Row 1 has 9 at x 3 and 7. Row 2 has a run from x 1 to 5
                        // plus x 8. Row 3 has x 2 to 4. Row 4 has x 1, 5 and 8, and row 5 has a
                        // lone 9 at (7, 5). Columns 9 to 14 and rows 6 to 9 are 4 everywhere.
                        Grid[0,0] = 4;
                        Grid[1,0] = 4;
                        Grid[2,0] = 4;
                        Grid[3,0] = 4;
                        Grid[4,0] = 4;
                        Grid[5,0] = 4;
                        Grid[6,0] = 4;
                        Grid[7,0] = 4;
                        Grid[8,0] = 4;
                        Grid[9,0] = 4;
                        Grid[10,0] = 4;
                        Grid[11,0] = 4;
                        Grid[12,0] = 4;
                        Grid[13,0] = 4;
                        Grid[14,0] = 4;

                        Grid[0,1] = 4;
                        Grid[1,1] = 4;
                        Grid[2,1] = 4;
                        Grid[3,1] = 9;
                        Grid[4,1] = 4;
                        Grid[5,1] = 4;
                        Grid[6,1] = 4;
                        Grid[7,1] = 9;
                        Grid[8,1] = 4;
                        Grid[9,1] = 4;
                        Grid[10,1] = 4;
                        Grid[11,1] = 4;
                        Grid[12,1] = 4;
                        Grid[13,1] = 4;
                        Grid[14,1] = 4;

                        Grid[0,2] = 4;
                        Grid[1,2] = 9;
                        Grid[2,2] = 9;
                        Grid[3,2] = 9;
                        Grid[4,2] = 9;
                        Grid[5,2] = 9;
                        Grid[6,2] = 4;
                        Grid[7,2] = 4;
                        Grid[8,2] = 9;
                        Grid[9,2] = 4;
                        Grid[10,2] = 4;
                        Grid[11,2] = 4;
                        Grid[12,2] = 4;
                        Grid[13,2] = 4;
                        Grid[14,2] = 4;

                        Grid[0,3] = 4;
                        Grid[1,3] = 4;
                        Grid[2,3] = 9;
                        Grid[3,3] = 9;
                        Grid[4,3] = 9;
                        Grid[5,3] = 4;
                        Grid[6,3] = 4;
                        Grid[7,3] = 4;
                        Grid[8,3] = 4;
                        Grid[9,3] = 4;
                        Grid[10,3] = 4;
                        Grid[11,3] = 4;
                        Grid[12,3] = 4;
                        Grid[13,3] = 4;
                        Grid[14,3] = 4;

                        Grid[0,4] = 4;
                        Grid[1,4] = 9;
                        Grid[2,4] = 4;
                        Grid[3,4] = 4;
                        Grid[4,4] = 4;
                        Grid[5,4] = 9;
                        Grid[6,4] = 4;
                        Grid[7,4] = 4;
                        Grid[8,4] = 9;
                        Grid[9,4] = 4;
                        Grid[10,4] = 4;
                        Grid[11,4] = 4;
                        Grid[12,4] = 4;
                        Grid[13,4] = 4;
                        Grid[14,4] = 4;

                        Grid[0,5] = 4;
                        Grid[1,5] = 4;
                        Grid[2,5] = 4;
                        Grid[3,5] = 4;
                        Grid[4,5] = 4;
                        Grid[5,5] = 4;
                        Grid[6,5] = 4;
                        Grid[7,5] = 9;
                        Grid[8,5] = 4;
                        Grid[9,5] = 4;
                        Grid[10,5] = 4;
                        Grid[11,5] = 4;
                        Grid[12,5] = 4;
                        Grid[13,5] = 4;
                        Grid[14,5] = 4;

                        Grid[0,6] = 4;
                        Grid[1,6] = 4;
                        Grid[2,6] = 4;
                        Grid[3,6] = 4;
                        Grid[4,6] = 4;
                        Grid[5,6] = 4;
                        Grid[6,6] = 4;
                        Grid[7,6] = 4;
                        Grid[8,6] = 4;
                        Grid[9,6] = 4;
                        Grid[10,6] = 4;
                        Grid[11,6] = 4;
                        Grid[12,6] = 4;
                        Grid[13,6] = 4;
                        Grid[14,6] = 4;

                        Grid[0,7] = 4;
                        Grid[1,7] = 4;
                        Grid[2,7] = 4;
                        Grid[3,7] = 4;
                        Grid[4,7] = 4;
                        Grid[5,7] = 4;
                        Grid[6,7] = 4;
                        Grid[7,7] = 4;
                        Grid[8,7] = 4;
                        Grid[9,7] = 4;
                        Grid[10,7] = 4;
                        Grid[11,7] = 4;
                        Grid[12,7] = 4;
                        Grid[13,7] = 4;
                        Grid[14,7] = 4;

                        Grid[0,8] = 4;
                        Grid[1,8] = 4;
                        Grid[2,8] = 4;
                        Grid[3,8] = 4;
                        Grid[4,8] = 4;
                        Grid[5,8] = 4;
                        Grid[6,8] = 4;
                        Grid[7,8] = 4;
                        Grid[8,8] = 4;
                        Grid[9,8] = 4;
                        Grid[10,8] = 4;
                        Grid[11,8] = 4;
                        Grid[12,8] = 4;
                        Grid[13,8] = 4;
                        Grid[14,8] = 4;

                        Grid[0,9] = 4;
                        Grid[1,9] = 4;
                        Grid[2,9] = 4;
                        Grid[3,9] = 4;
                        Grid[4,9] = 4;
                        Grid[5,9] = 4;
                        Grid[6,9] = 4;
                        Grid[7,9] = 4;
                        Grid[8,9] = 4;
                        Grid[9,9] = 4;
                        Grid[10,9] = 4;
                        Grid[11,9] = 4;
                        Grid[12,9] = 4;
                        Grid[13,9] = 4;
                        Grid[14,9] = 4;
                    }
                    if (puzzleNumber == 5)
                    {
                        // Puzzle 5 draws a lens-shaped band of 9 around column 7 on an 8
                        // background. It runs from single cells at (7, 1) and (7, 8), through x 5
                        // to 9 on rows 2 and 7, to split runs on rows 3 to 6 that reach x 1 and 13
                        // on rows 4 and 5. The pocket inside holds 6, with 0 at (6, 4), (7, 4) and
                        // (8, 5). The 9 band mirrors about x = 7, but the 6 and 0 cells do not.
                        Grid[0,0] = 8;
                        Grid[1,0] = 8;
                        Grid[2,0] = 8;
                        Grid[3,0] = 8;
                        Grid[4,0] = 8;
                        Grid[5,0] = 8;
                        Grid[6,0] = 8;
                        Grid[7,0] = 8;
                        Grid[8,0] = 8;
                        Grid[9,0] = 8;
                        Grid[10,0] = 8;
                        Grid[11,0] = 8;
                        Grid[12,0] = 8;
                        Grid[13,0] = 8;
                        Grid[14,0] = 8;

                        Grid[0,1] = 8;
                        Grid[1,1] = 8;
                        Grid[2,1] = 8;
                        Grid[3,1] = 8;
                        Grid[4,1] = 8;
                        Grid[5,1] = 8;
                        Grid[6,1] = 8;
                        Grid[7,1] = 9;
                        Grid[8,1] = 8;
                        Grid[9,1] = 8;
                        Grid[10,1] = 8;
                        Grid[11,1] = 8;
                        Grid[12,1] = 8;
                        Grid[13,1] = 8;
                        Grid[14,1] = 8;

                        Grid[0,2] = 8;
                        Grid[1,2] = 8;
                        Grid[2,2] = 8;
                        Grid[3,2] = 8;
                        Grid[4,2] = 8;
                        Grid[5,2] = 9;
                        Grid[6,2] = 9;
                        Grid[7,2] = 9;
                        Grid[8,2] = 9;
                        Grid[9,2] = 9;
                        Grid[10,2] = 8;
                        Grid[11,2] = 8;
                        Grid[12,2] = 8;
                        Grid[13,2] = 8;
                        Grid[14,2] = 8;

                        Grid[0,3] = 8;
                        Grid[1,3] = 8;
                        Grid[2,3] = 8;
                        Grid[3,3] = 9;
                        Grid[4,3] = 9;
                        Grid[5,3] = 9;
                        Grid[6,3] = 6;
                        Grid[7,3] = 6;
                        Grid[8,3] = 6;
                        Grid[9,3] = 9;
                        Grid[10,3] = 9;
                        Grid[11,3] = 9;
                        Grid[12,3] = 8;
                        Grid[13,3] = 8;
                        Grid[14,3] = 8;

                        // Row 4 shows the asymmetry of the pocket: the 0 pair sits at x 6 to 7,
                        // and 6 fills x 5, 8 and 9. Mirroring about x = 7 would put 0 at x 7 to 8
                        // instead.
                        Grid[0,4] = 8;
                        Grid[1,4] = 9;
                        Grid[2,4] = 9;
                        Grid[3,4] = 9;
                        Grid[4,4] = 9;
                        Grid[5,4] = 6;
                        Grid[6,4] = 0;
                        Grid[7,4] = 0;
                        Grid[8,4] = 6;
                        Grid[9,4] = 6;
                        Grid[10,4] = 9;
                        Grid[11,4] = 9;
                        Grid[12,4] = 9;
                        Grid[13,4] = 9;
                        Grid[14,4] = 8;

                        Grid[0,5] = 8;
                        Grid[1,5] = 9;
                        Grid[2,5] = 9;
                        Grid[3,5] = 9;
                        Grid[4,5] = 9;
                        Grid[5,5] = 6;
                        Grid[6,5] = 6;
                        Grid[7,5] = 6;
                        Grid[8,5] = 0;
                        Grid[9,5] = 6;
                        Grid[10,5] = 9;
                        Grid[11,5] = 9;
                        Grid[12,5] = 9;
                        Grid[13,5] = 9;
                        Grid[14,5] = 8;

                        Grid[0,6] = 8;
                        Grid[1,6] = 8;
                        Grid[2,6] = 8;
                        Grid[3,6] = 9;
                        Grid[4,6] = 9;
                        Grid[5,6] = 9;
                        Grid[6,6] = 6;
                        Grid[7,6] = 6;
                        Grid[8,6] = 6;
                        Grid[9,6] = 9;
                        Grid[10,6] = 9;
                        Grid[11,6] = 9;
                        Grid[12,6] = 8;
                        Grid[13,6] = 8;
                        Grid[14,6] = 8;

                        Grid[0,7] = 8;
                        Grid[1,7] = 8;
                        Grid[2,7] = 8;
                        Grid[3,7] = 8;
                        Grid[4,7] = 8;
                        Grid[5,7] = 9;
                        Grid[6,7] = 9;
                        Grid[7,7] = 9;
                        Grid[8,7] = 9;
                        Grid[9,7] = 9;
                        Grid[10,7] = 8;
                        Grid[11,7] = 8;
                        Grid[12,7] = 8;
                        Grid[13,7] = 8;
                        Grid[14,7] = 8;

                        Grid[0,8] = 8;
                        Grid[1,8] = 8;
                        Grid[2,8] = 8;
                        Grid[3,8] = 8;
                        Grid[4,8] = 8;
                        Grid[5,8] = 8;
                        Grid[6,8] = 8;
                        Grid[7,8] = 9;
                        Grid[8,8] = 8;
                        Grid[9,8] = 8;
                        Grid[10,8] = 8;
                        Grid[11,8] = 8;
                        Grid[12,8] = 8;
                        Grid[13,8] = 8;
                        Grid[14,8] = 8;

                        Grid[0,9] = 8;
                        Grid[1,9] = 8;
                        Grid[2,9] = 8;
                        Grid[3,9] = 8;
                        Grid[4,9] = 8;
                        Grid[5,9] = 8;
                        Grid[6,9] = 8;
                        Grid[7,9] = 8;
                        Grid[8,9] = 8;
                        Grid[9,9] = 8;
                        Grid[10,9] = 8;
                        Grid[11,9] = 8;
                        Grid[12,9] = 8;
                        Grid[13,9] = 8;
                        Grid[14,9] = 8;
                    }
                    if (puzzleNumber == 6)
                    {
                        // Puzzle 6 has a 6 background. In the corner x 0 to 6, rows 0 to 4, the 4
                        // cells form an eight-armed star around (3, 2): row 2 and column 3 are
                        // solid 4, and further arms pass through (1, 1), (5, 1), (1, 3) and (5, 3)
                        // to the corners (0, 0), (6, 0), (0, 4) and (6, 4). Ten 0 cells are
                        // scattered over the rest, five of them forming a plus centred on (3, 7).
                        Grid[0,0] = 4;
                        Grid[1,0] = 6;
                        Grid[2,0] = 6;
                        Grid[3,0] = 4;
                        Grid[4,0] = 6;
                        Grid[5,0] = 6;
                        Grid[6,0] = 4;
                        Grid[7,0] = 6;
                        Grid[8,0] = 6;
                        Grid[9,0] = 6;
                        Grid[10,0] = 6;
                        Grid[11,0] = 6;
                        Grid[12,0] = 6;
                        Grid[13,0] = 6;
                        Grid[14,0] = 6;

                        Grid[0,1] = 6;
                        Grid[1,1] = 4;
                        Grid[2,1] = 6;
                        Grid[3,1] = 4;
                        Grid[4,1] = 6;
                        Grid[5,1] = 4;
                        Grid[6,1] = 6;
                        Grid[7,1] = 6;
                        Grid[8,1] = 6;
                        Grid[9,1] = 6;
                        Grid[10,1] = 6;
                        Grid[11,1] = 0;
                        Grid[12,1] = 6;
                        Grid[13,1] = 6;
                        Grid[14,1] = 6;

                        Grid[0,2] = 4;
                        Grid[1,2] = 4;
                        Grid[2,2] = 4;
                        Grid[3,2] = 4;
                        Grid[4,2] = 4;
                        Grid[5,2] = 4;
                        Grid[6,2] = 4;
                        Grid[7,2] = 6;
                        Grid[8,2] = 6;
                        Grid[9,2] = 6;
                        Grid[10,2] = 6;
                        Grid[11,2] = 6;
                        Grid[12,2] = 6;
                        Grid[13,2] = 6;
                        Grid[14,2] = 6;

                        // Row 3 matches row 1 inside the star region. Outside it, each row has its
                        // own single 0: (13, 3) here and (11, 1) on row 1.
                        Grid[0,3] = 6;
                        Grid[1,3] = 4;
                        Grid[2,3] = 6;
                        Grid[3,3] = 4;
                        Grid[4,3] = 6;
                        Grid[5,3] = 4;
                        Grid[6,3] = 6;
                        Grid[7,3] = 6;
                        Grid[8,3] = 6;
                        Grid[9,3] = 6;
                        Grid[10,3] = 6;
                        Grid[11,3] = 6;
                        Grid[12,3] = 6;
                        Grid[13,3] = 0;
                        Grid[14,3] = 6;

                        Grid[0,4] = 4;
                        Grid[1,4] = 6;
                        Grid[2,4] = 6;
                        Grid[3,4] = 4;
                        Grid[4,4] = 6;
                        Grid[5,4] = 6;
                        Grid[6,4] = 4;
                        Grid[7,4] = 6;
                        Grid[8,4] = 6;
                        Grid[9,4] = 0;
                        Grid[10,4] = 6;
                        Grid[11,4] = 6;
                        Grid[12,4] = 6;
                        Grid[13,4] = 6;
                        Grid[14,4] = 6;

                        Grid[0,5] = 6;
                        Grid[1,5] = 6;
                        Grid[2,5] = 6;
                        Grid[3,5] = 6;
                        Grid[4,5] = 6;
                        Grid[5,5] = 6;
                        Grid[6,5] = 6;
                        Grid[7,5] = 6;
                        Grid[8,5] = 6;
                        Grid[9,5] = 6;
                        Grid[10,5] = 6;
                        Grid[11,5] = 6;
                        Grid[12,5] = 6;
                        Grid[13,5] = 6;
                        Grid[14,5] = 6;

                        Grid[0,6] = 6;
                        Grid[1,6] = 6;
                        Grid[2,6] = 6;
                        Grid[3,6] = 0;
                        Grid[4,6] = 6;
                        Grid[5,6] = 6;
                        Grid[6,6] = 6;
                        Grid[7,6] = 6;
                        Grid[8,6] = 6;
                        Grid[9,6] = 6;
                        Grid[10,6] = 6;
                        Grid[11,6] = 6;
                        Grid[12,6] = 0;
                        Grid[13,6] = 6;
                        Grid[14,6] = 6;

                        Grid[0,7] = 6;
                        Grid[1,7] = 6;
                        Grid[2,7] = 0;
                        Grid[3,7] = 0;
                        Grid[4,7] = 0;
                        Grid[5,7] = 6;
                        Grid[6,7] = 6;
                        Grid[7,7] = 6;
                        Grid[8,7] = 6;
                        Grid[9,7] = 6;
                        Grid[10,7] = 6;
                        Grid[11,7] = 6;
                        Grid[12,7] = 6;
                        Grid[13,7] = 6;
                        Grid[14,7] = 6;

                        Grid[0,8] = 6;
                        Grid[1,8] = 6;
                        Grid[2,8] = 6;
                        Grid[3,8] = 0;
                        Grid[4,8] = 6;
                        Grid[5,8] = 6;
                        Grid[6,8] = 6;
                        Grid[7,8] = 6;
                        Grid[8,8] = 6;
                        Grid[9,8] = 6;
                        Grid[10,8] = 6;
                        Grid[11,8] = 0;
                        Grid[12,8] = 6;
                        Grid[13,8] = 6;
                        Grid[14,8] = 6;

                        Grid[0,9] = 6;
                        Grid[1,9] = 6;
                        Grid[2,9] = 6;
                        Grid[3,9] = 6;
                        Grid[4,9] = 6;
                        Grid[5,9] = 6;
                        Grid[6,9] = 6;
                        Grid[7,9] = 6;
                        Grid[8,9] = 6;
                        Grid[9,9] = 6;
                        Grid[10,9] = 6;
                        Grid[11,9] = 6;
                        Grid[12,9] = 6;
                        Grid[13,9] = 6;
                        Grid[14,9] = 6;
                    }
                    if (puzzleNumber == 7)
                    {
                        // Puzzle 7 fills columns 0 to 3 and 11 to 14 with 4. Columns 4 and 10 are
                        // 0 in every row, framing a middle panel. Inside the panel (x 5 to 9),
                        // rows 0, 1, 8 and 9 are 0, and 4 forms a figure around column 7: (7, 2);
                        // then (5, 3), (7, 3) and (9, 3); a run from x 6 to 8 on row 4; a run from
                        // x 5 to 9 on row 5; and (7, 6) and (7, 7) below.
                        Grid[0,0] = 4;
                        Grid[1,0] = 4;
                        Grid[2,0] = 4;
                        Grid[3,0] = 4;
                        Grid[4,0] = 0;
                        Grid[5,0] = 0;
                        Grid[6,0] = 0;
                        Grid[7,0] = 0;
                        Grid[8,0] = 0;
                        Grid[9,0] = 0;
                        Grid[10,0] = 0;
                        Grid[11,0] = 4;
                        Grid[12,0] = 4;
                        Grid[13,0] = 4;
                        Grid[14,0] = 4;

                        Grid[0,1] = 4;
                        Grid[1,1] = 4;
                        Grid[2,1] = 4;
                        Grid[3,1] = 4;
                        Grid[4,1] = 0;
                        Grid[5,1] = 0;
                        Grid[6,1] = 0;
                        Grid[7,1] = 0;
                        Grid[8,1] = 0;
                        Grid[9,1] = 0;
                        Grid[10,1] = 0;
                        Grid[11,1] = 4;
                        Grid[12,1] = 4;
                        Grid[13,1] = 4;
                        Grid[14,1] = 4;

                        Grid[0,2] = 4;
                        Grid[1,2] = 4;
                        Grid[2,2] = 4;
                        Grid[3,2] = 4;
                        Grid[4,2] = 0;
                        Grid[5,2] = 0;
                        Grid[6,2] = 0;
                        Grid[7,2] = 4;
                        Grid[8,2] = 0;
                        Grid[9,2] = 0;
                        Grid[10,2] = 0;
                        Grid[11,2] = 4;
                        Grid[12,2] = 4;
                        Grid[13,2] = 4;
                        Grid[14,2] = 4;

                        Grid[0,3] = 4;
                        Grid[1,3] = 4;
                        Grid[2,3] = 4;
                        Grid[3,3] = 4;
                        Grid[4,3] = 0;
                        Grid[5,3] = 4;
                        Grid[6,3] = 0;
                        Grid[7,3] = 4;
                        Grid[8,3] = 0;
                        Grid[9,3] = 4;
                        Grid[10,3] = 0;
                        Grid[11,3] = 4;
                        Grid[12,3] = 4;
                        Grid[13,3] = 4;
                        Grid[14,3] = 4;

                        Grid[0,4] = 4;
                        Grid[1,4] = 4;
                        Grid[2,4] = 4;
                        Grid[3,4] = 4;
                        Grid[4,4] = 0;
                        Grid[5,4] = 0;
                        Grid[6,4] = 4;
                        Grid[7,4] = 4;
                        Grid[8,4] = 4;
                        Grid[9,4] = 0;
                        Grid[10,4] = 0;
                        Grid[11,4] = 4;
                        Grid[12,4] = 4;
                        Grid[13,4] = 4;
                        Grid[14,4] = 4;

                        Grid[0,5] = 4;
                        Grid[1,5] = 4;
                        Grid[2,5] = 4;
                        Grid[3,5] = 4;
                        Grid[4,5] = 0;
                        Grid[5,5] = 4;
                        Grid[6,5] = 4;
                        Grid[7,5] = 4;
                        Grid[8,5] = 4;
                        Grid[9,5] = 4;
                        Grid[10,5] = 0;
                        Grid[11,5] = 4;
                        Grid[12,5] = 4;
                        Grid[13,5] = 4;
                        Grid[14,5] = 4;

                        Grid[0,6] = 4;
                        Grid[1,6] = 4;
                        Grid[2,6] = 4;
                        Grid[3,6] = 4;
                        Grid[4,6] = 0;
                        Grid[5,6] = 0;
                        Grid[6,6] = 0;
                        Grid[7,6] = 4;
                        Grid[8,6] = 0;
                        Grid[9,6] = 0;
                        Grid[10,6] = 0;
                        Grid[11,6] = 4;
                        Grid[12,6] = 4;
                        Grid[13,6] = 4;
                        Grid[14,6] = 4;

                        Grid[0,7] = 4;
                        Grid[1,7] = 4;
                        Grid[2,7] = 4;
                        Grid[3,7] = 4;
                        Grid[4,7] = 0;
                        Grid[5,7] = 0;
                        Grid[6,7] = 0;
                        Grid[7,7] = 4;
                        Grid[8,7] = 0;
                        Grid[9,7] = 0;
                        Grid[10,7] = 0;
                        Grid[11,7] = 4;
                        Grid[12,7] = 4;
                        Grid[13,7] = 4;
                        Grid[14,7] = 4;

                        Grid[0,8] = 4;
                        Grid[1,8] = 4;
                        Grid[2,8] = 4;
                        Grid[3,8] = 4;
                        Grid[4,8] = 0;
                        Grid[5,8] = 0;
                        Grid[6,8] = 0;
                        Grid[7,8] = 0;
                        Grid[8,8] = 0;
                        Grid[9,8] = 0;
                        Grid[10,8] = 0;
                        Grid[11,8] = 4;
                        Grid[12,8] = 4;
                        Grid[13,8] = 4;
                        Grid[14,8] = 4;

                        Grid[0,9] = 4;
                        Grid[1,9] = 4;
                        Grid[2,9] = 4;
                        Grid[3,9] = 4;
                        Grid[4,9] = 0;
                        Grid[5,9] = 0;
                        Grid[6,9] = 0;
                        Grid[7,9] = 0;
                        Grid[8,9] = 0;
                        Grid[9,9] = 0;
                        Grid[10,9] = 0;
                        Grid[11,9] = 4;
                        Grid[12,9] = 4;
                        Grid[13,9] = 4;
                        Grid[14,9] = 4;
                    }
                    if (puzzleNumber == 8)
                    {
                        // Puzzle 8 has a 0 background. Eight single 3 cells mirror about x = 7, at
                        // (3, 1), (11, 1), (2, 2), (12, 2), (2, 7), (12, 7), (3, 8) and (11, 8).
                        // In the middle, 4 fills the upper part of a rounded block (x 6 to 8 on
                        // row 2, x 5 to 9 on row 3) and 6 the lower part (x 5 to 9 on row 6, x 6
                        // to 8 on row 7). The two values interleave on rows 4 and 5.
                        Grid[0,0] = 0;
                        Grid[1,0] = 0;
                        Grid[2,0] = 0;
                        Grid[3,0] = 0;
                        Grid[4,0] = 0;
                        Grid[5,0] = 0;
                        Grid[6,0] = 0;
                        Grid[7,0] = 0;
                        Grid[8,0] = 0;
                        Grid[9,0] = 0;
                        Grid[10,0] = 0;
                        Grid[11,0] = 0;
                        Grid[12,0] = 0;
                        Grid[13,0] = 0;
                        Grid[14,0] = 0;

                        Grid[0,1] = 0;
                        Grid[1,1] = 0;
                        Grid[2,1] = 0;
                        Grid[3,1] = 3;
                        Grid[4,1] = 0;
                        Grid[5,1] = 0;
                        Grid[6,1] = 0;
                        Grid[7,1] = 0;
                        Grid[8,1] = 0;
                        Grid[9,1] = 0;
                        Grid[10,1] = 0;
                        Grid[11,1] = 3;
                        Grid[12,1] = 0;
                        Grid[13,1] = 0;
                        Grid[14,1] = 0;

                        Grid[0,2] = 0;
                        Grid[1,2] = 0;
                        Grid[2,2] = 3;
                        Grid[3,2] = 0;
                        Grid[4,2] = 0;
                        Grid[5,2] = 0;
                        Grid[6,2] = 4;
                        Grid[7,2] = 4;
                        Grid[8,2] = 4;
                        Grid[9,2] = 0;
                        Grid[10,2] = 0;
                        Grid[11,2] = 0;
                        Grid[12,2] = 3;
                        Grid[13,2] = 0;
                        Grid[14,2] = 0;

                        Grid[0,3] = 0;
                        Grid[1,3] = 0;
                        Grid[2,3] = 0;
                        Grid[3,3] = 0;
                        Grid[4,3] = 0;
                        Grid[5,3] = 4;
                        Grid[6,3] = 4;
                        Grid[7,3] = 4;
                        Grid[8,3] = 4;
                        Grid[9,3] = 4;
                        Grid[10,3] = 0;
                        Grid[11,3] = 0;
                        Grid[12,3] = 0;
                        Grid[13,3] = 0;
                        Grid[14,3] = 0;

                        Grid[0,4] = 0;
                        Grid[1,4] = 0;
                        Grid[2,4] = 0;
                        Grid[3,4] = 0;
                        Grid[4,4] = 4;
                        Grid[5,4] = 4;
                        Grid[6,4] = 4;
                        Grid[7,4] = 4;
                        Grid[8,4] = 6;
                        Grid[9,4] = 6;
                        Grid[10,4] = 4;
                        Grid[11,4] = 0;
                        Grid[12,4] = 0;
                        Grid[13,4] = 0;
                        Grid[14,4] = 0;

                        Grid[0,5] = 0;
                        Grid[1,5] = 0;
                        Grid[2,5] = 0;
                        Grid[3,5] = 0;
                        Grid[4,5] = 6;
                        Grid[5,5] = 4;
                        Grid[6,5] = 4;
                        Grid[7,5] = 6;
                        Grid[8,5] = 6;
                        Grid[9,5] = 6;
                        Grid[10,5] = 6;
                        Grid[11,5] = 0;
                        Grid[12,5] = 0;
                        Grid[13,5] = 0;
                        Grid[14,5] = 0;

                        Grid[0,6] = 0;
                        Grid[1,6] = 0;
                        Grid[2,6] = 0;
                        Grid[3,6] = 0;
                        Grid[4,6] = 0;
                        Grid[5,6] = 6;
                        Grid[6,6] = 6;
                        Grid[7,6] = 6;
                        Grid[8,6] = 6;
                        Grid[9,6] = 6;
                        Grid[10,6] = 0;
                        Grid[11,6] = 0;
                        Grid[12,6] = 0;
                        Grid[13,6] = 0;
                        Grid[14,6] = 0;

                        Grid[0,7] = 0;
                        Grid[1,7] = 0;
                        Grid[2,7] = 3;
                        Grid[3,7] = 0;
                        Grid[4,7] = 0;
                        Grid[5,7] = 0;
                        Grid[6,7] = 6;
                        Grid[7,7] = 6;
                        Grid[8,7] = 6;
                        Grid[9,7] = 0;
                        Grid[10,7] = 0;
                        Grid[11,7] = 0;
                        Grid[12,7] = 3;
                        Grid[13,7] = 0;
                        Grid[14,7] = 0;

                        Grid[0,8] = 0;
                        Grid[1,8] = 0;
                        Grid[2,8] = 0;
                        Grid[3,8] = 3;
                        Grid[4,8] = 0;
                        Grid[5,8] = 0;
                        Grid[6,8] = 0;
                        Grid[7,8] = 0;
                        Grid[8,8] = 0;
                        Grid[9,8] = 0;
                        Grid[10,8] = 0;
                        Grid[11,8] = 3;
                        Grid[12,8] = 0;
                        Grid[13,8] = 0;
                        Grid[14,8] = 0;

                        Grid[0,9] = 0;
                        Grid[1,9] = 0;
                        Grid[2,9] = 0;
                        Grid[3,9] = 0;
                        Grid[4,9] = 0;
                        Grid[5,9] = 0;
                        Grid[6,9] = 0;
                        Grid[7,9] = 0;
                        Grid[8,9] = 0;
                        Grid[9,9] = 0;
                        Grid[10,9] = 0;
                        Grid[11,9] = 0;
                        Grid[12,9] = 0;
                        Grid[13,9] = 0;
                        Grid[14,9] = 0;
                    }
                    if (puzzleNumber == 9)
                    {
                        // Puzzle 9 stripes the right side, x 7 to 14, and the full width from row
                        // 5 down: even rows are 4 and odd rows are 0. The block x 0 to 6, rows 0
                        // to 4, has a 6 frame instead. Inside the frame, x 1 to 5 and rows 1 to 3,
                        // a cell is 0 when x + y is even and 6 when it is odd. Worked example: (4,
                        // 2) sums to 6 and is 0; (3, 2) sums to 5 and is 6; (10, 3) is on an odd
                        // row and is 0.
                        Grid[0,0] = 6;
                        Grid[1,0] = 6;
                        Grid[2,0] = 6;
                        Grid[3,0] = 6;
                        Grid[4,0] = 6;
                        Grid[5,0] = 6;
                        Grid[6,0] = 6;
                        Grid[7,0] = 4;
                        Grid[8,0] = 4;
                        Grid[9,0] = 4;
                        Grid[10,0] = 4;
                        Grid[11,0] = 4;
                        Grid[12,0] = 4;
                        Grid[13,0] = 4;
                        Grid[14,0] = 4;

                        Grid[0,1] = 6;
                        Grid[1,1] = 0;
                        Grid[2,1] = 6;
                        Grid[3,1] = 0;
                        Grid[4,1] = 6;
                        Grid[5,1] = 0;
                        Grid[6,1] = 6;
                        Grid[7,1] = 0;
                        Grid[8,1] = 0;
                        Grid[9,1] = 0;
                        Grid[10,1] = 0;
                        Grid[11,1] = 0;
                        Grid[12,1] = 0;
                        Grid[13,1] = 0;
                        Grid[14,1] = 0;

                        Grid[0,2] = 6;
                        Grid[1,2] = 6;
                        Grid[2,2] = 0;
                        Grid[3,2] = 6;
                        Grid[4,2] = 0;
                        Grid[5,2] = 6;
                        Grid[6,2] = 6;
                        Grid[7,2] = 4;
                        Grid[8,2] = 4;
                        Grid[9,2] = 4;
                        Grid[10,2] = 4;
                        Grid[11,2] = 4;
                        Grid[12,2] = 4;
                        Grid[13,2] = 4;
                        Grid[14,2] = 4;

                        Grid[0,3] = 6;
                        Grid[1,3] = 0;
                        Grid[2,3] = 6;
                        Grid[3,3] = 0;
                        Grid[4,3] = 6;
                        Grid[5,3] = 0;
                        Grid[6,3] = 6;
                        Grid[7,3] = 0;
                        Grid[8,3] = 0;
                        Grid[9,3] = 0;
                        Grid[10,3] = 0;
                        Grid[11,3] = 0;
                        Grid[12,3] = 0;
                        Grid[13,3] = 0;
                        Grid[14,3] = 0;

                        Grid[0,4] = 6;
                        Grid[1,4] = 6;
                        Grid[2,4] = 6;
                        Grid[3,4] = 6;
                        Grid[4,4] = 6;
                        Grid[5,4] = 6;
                        Grid[6,4] = 6;
                        Grid[7,4] = 4;
                        Grid[8,4] = 4;
                        Grid[9,4] = 4;
                        Grid[10,4] = 4;
                        Grid[11,4] = 4;
                        Grid[12,4] = 4;
                        Grid[13,4] = 4;
                        Grid[14,4] = 4;

                        // Row 5 is the first full-width row: it is 0 from edge to edge because 5
                        // is odd. Rows 6 to 9 then alternate 4 and 0 across all fifteen columns.
                        Grid[0,5] = 0;
                        Grid[1,5] = 0;
                        Grid[2,5] = 0;
                        Grid[3,5] = 0;
                        Grid[4,5] = 0;
                        Grid[5,5] = 0;
                        Grid[6,5] = 0;
                        Grid[7,5] = 0;
                        Grid[8,5] = 0;
                        Grid[9,5] = 0;
                        Grid[10,5] = 0;
                        Grid[11,5] = 0;
                        Grid[12,5] = 0;
                        Grid[13,5] = 0;
                        Grid[14,5] = 0;

                        Grid[0,6] = 4;
                        Grid[1,6] = 4;
                        Grid[2,6] = 4;
                        Grid[3,6] = 4;
                        Grid[4,6] = 4;
                        Grid[5,6] = 4;
                        Grid[6,6] = 4;
                        Grid[7,6] = 4;
                        Grid[8,6] = 4;
                        Grid[9,6] = 4;
                        Grid[10,6] = 4;
                        Grid[11,6] = 4;
                        Grid[12,6] = 4;
                        Grid[13,6] = 4;
                        Grid[14,6] = 4;

                        Grid[0,7] = 0;
                        Grid[1,7] = 0;
                        Grid[2,7] = 0;
                        Grid[3,7] = 0;
                        Grid[4,7] = 0;
                        Grid[5,7] = 0;
                        Grid[6,7] = 0;
                        Grid[7,7] = 0;
                        Grid[8,7] = 0;
                        Grid[9,7] = 0;
                        Grid[10,7] = 0;
                        Grid[11,7] = 0;
                        Grid[12,7] = 0;
                        Grid[13,7] = 0;
                        Grid[14,7] = 0;

                        Grid[0,8] = 4;
                        Grid[1,8] = 4;
                        Grid[2,8] = 4;
                        Grid[3,8] = 4;
                        Grid[4,8] = 4;
                        Grid[5,8] = 4;
                        Grid[6,8] = 4;
                        Grid[7,8] = 4;
                        Grid[8,8] = 4;
                        Grid[9,8] = 4;
                        Grid[10,8] = 4;
                        Grid[11,8] = 4;
                        Grid[12,8] = 4;
                        Grid[13,8] = 4;
                        Grid[14,8] = 4;

                        Grid[0,9] = 0;
                        Grid[1,9] = 0;
                        Grid[2,9] = 0;
                        Grid[3,9] = 0;
                        Grid[4,9] = 0;
                        Grid[5,9] = 0;
                        Grid[6,9] = 0;
                        Grid[7,9] = 0;
                        Grid[8,9] = 0;
                        Grid[9,9] = 0;
                        Grid[10,9] = 0;
                        Grid[11,9] = 0;
                        Grid[12,9] = 0;
                        Grid[13,9] = 0;
                        Grid[14,9] = 0;
                    }
                }
                else
                {
                    // Any difficulty not handled above, such as -2 or 7, lands here, whatever
                    // puzzleNumber is. It gets the same 10-wide, 5-tall layout as the difficulty 0
                    // fallback. The two copies are written out separately, so editing one does not
                    // change the other.
                    Grid = new int[10, 5];
                    Grid[0, 0] = 0;
                    Grid[1, 0] = 0;
                    Grid[2, 0] = 0;
                    Grid[3, 0] = 0;
                    Grid[4, 0] = 0;
                    Grid[5, 0] = 0;
                    Grid[6, 0] = 0;
                    Grid[7, 0] = 0;
                    Grid[8, 0] = 0;
                    Grid[9, 0] = 0;

                    Grid[0, 1] = 0;
                    Grid[1, 1] = 0;
                    Grid[2, 1] = 2;
                    Grid[3, 1] = 2;
                    Grid[4, 1] = 2;
                    Grid[5, 1] = 2;
                    Grid[6, 1] = 2;
                    Grid[7, 1] = 0;
                    Grid[8, 1] = 0;
                    Grid[9, 1] = 0;

                    Grid[0, 2] = 2;
                    Grid[1, 2] = 2;
                    Grid[2, 2] = 2;
                    Grid[3, 2] = 1;
                    Grid[4, 2] = 1;
                    Grid[5, 2] = 1;
                    Grid[6, 2] = 2;
                    Grid[7, 2] = 2;
                    Grid[8, 2] = 0;
                    Grid[9, 2] = 0;

                    Grid[0, 3] = 2;
                    Grid[1, 3] = 2;
                    Grid[2, 3] = 1;
                    Grid[3, 3] = 1;
                    Grid[4, 3] = 1;
                    Grid[5, 3] = 1;
                    Grid[6, 3] = 1;
                    Grid[7, 3] = 2;
                    Grid[8, 3] = 0;
                    Grid[9, 3] = 0;

                    Grid[0, 4] = 2;
                    Grid[1, 4] = 2;
                    Grid[2, 4] = 1;
                    Grid[3, 4] = 3;
                    Grid[4, 4] = 1;
                    Grid[5, 4] = 3;
                    Grid[6, 4] = 1;
                    Grid[7, 4] = 2;
                    Grid[8, 4] = 2;
                    Grid[9, 4] = 0;
                }
            }
            // Every path reaches this single return. The value is the array Grid now refers to, so
            // the caller and Grid share one instance until a later call reassigns Grid.
            return Grid;
        }
        #endregion
    }
}
