/*
 * Turns a level number into one fixed grid in mapBase plus a small condition value, then hands off
 * to setuppositions. setuplevel records the number in level and calls clearmap. It then runs 51
 * separate if blocks; none of them changes level, so at most one matches. A matching block assigns
 * every cell of the 10 by 10 grid, and some of them also set condition. setuppositions is called
 * only after that, so it sees the finished grid, and the condition is returned last. In every
 * layout row 0, row 9, column 0 and column 9 are -1, so piece ids and -2 cells only ever sit in
 * rows and columns 1 to 8.
 */
namespace JalmeNex
{
    partial class Map
    {
        /// <summary>
        /// Lays out level newlevel on mapBase and returns that level's condition. mapBase is indexed 0
        /// to 9 on both axes. -1 fills everything outside the play area. -2 cells appear only
        /// inside it. Positive numbers are piece ids, and all cells sharing an id in one layout
        /// form one piece. The condition is 2 for levels 3, 10, 22 and 41, and 1 for levels 2, 7, 13,
        /// 17, 24, 26, 33, 38, 42 and 47. It is 0 for every other level, including any number
        /// outside 0 to 50. campaign never affects the layout; it is only passed on to
        /// setuppositions together with newlevel.
        /// </summary>
        public int setuplevel(bool campaign, int newlevel)
        {
            // level is written first because every check below compares level, not newlevel;
            // setting it after the checks would make them test whatever number level held before
            // this call. No block assigns level, so the same value is compared in all 51 checks.
            level = newlevel;
            // This 0 is the only value returned by the many layouts that never assign condition (6, 8,
            // 9, 11, 12 and most later ones). Changing the default changes the condition for all of
            // them at once, not just for the layouts that set 0 explicitly.
            int condition = 0;
            // clearmap runs after level is set and before any layout. Each matching block below
            // assigns every cell of rows 0 to 9 across columns 0 to 9, so for levels 0 to 50
            // nothing clearmap leaves in mapBase survives into the final grid. For any other
            // number no block runs, and mapBase keeps whatever it held once clearmap returned.
            clearmap();

            // Level 0, rows 3 to 6 by columns 3 to 6: 1 1 1 1 / 2 1 1 3 / 2 4 4 3 / 4 4 4 4.
            // Pieces 1 and 4 have six cells each, and 2 and 3 are two-cell columns. Every cell of
            // the 4 by 4 area is taken. Condition 0, the same as the default.
            if (level == 0)
            {
                // Indexing is mapBase[column, row]. For example, mapBase[3, 4] = 2 further down
                // puts piece 2 at column 3, row 4. Rows 0 to 2 are all -1 in this layout because
                // its area starts at row 3.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: all four open cells belong to piece 1, which continues into row 4 at
                // columns 4 and 5, giving it 4 + 2 = 6 cells.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 1;
                mapBase[6, 3] = 1;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: pieces 2 and 3 start here at the left and right edges of the area. Each
                // ends in row 5, so both are one cell wide and two tall.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 1;
                mapBase[5, 4] = 1;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: the two cells of piece 4 at columns 4 and 5 sit directly above its full
                // row 6. Piece 4 is therefore piece 1 flipped top to bottom.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 2;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 3;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6 is the last open row. With it the area holds 16 cells, all of them pieces
                // and none -2.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 4;
                mapBase[6, 6] = 4;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are all -1, closing the area below.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Assigning 0 here gives the same result as the default set before the checks.
                // Only a nonzero value would change what level 0 returns.
                condition = 0;
            }



            // Level 1, rows 3 to 6 by columns 3 to 6: 1 2 2 3 / 1 4 4 3 / 1 4 4 3 / 1 5 5 3.
            // Pieces 1 and 3 are four-cell columns, 2 and 5 two-cell bars, and 4 a 2 by 2. Condition 0.
            if (level == 1)
            {
                // Rows 0 to 2 are closed, the same frame as level 0; only the ids inside the 4 by
                // 4 area differ.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 1 and 3 each start a column that runs down to row 6, and piece 2
                // fills the two cells between them.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Rows 4 and 5 hold piece 4 at columns 4 and 5, the only 2 by 2 piece in this
                // layout.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 1;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 3;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: piece 5 mirrors piece 2 across the middle of the area, and pieces 1 and 3
                // end here after 4 cells each. Cell count: 4 + 2 + 4 + 4 + 2 = 16.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 1;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 3;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // This is the same as the default, so level 1 returns 0 with or without this line.
                condition = 0;
            }



            // Level 2, rows 2 to 6 by columns 2 to 6: 1 1 1 1 1 / 2 2 3 4 4 / 2 3 3 3 6 / 5 5 3 6
            // 6 / 7 7 7 7 7. Piece 3 is a five-cell plus centred at column 4, row 4. Pieces 2 and
            // 6 are three-cell L shapes. Condition 1.
            if (level == 2)
            {
                // Rows 0 and 1 are closed. This layout opens row 2, so the area is 5 by 5, 25
                // cells, and every one of them is a piece cell.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 1 spans all five open columns and has no cells in any other row.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 2 takes columns 2 and 3 and drops to column 2 of row 4, for 3
                // cells. Piece 4 is only these two cells at columns 5 and 6. Column 4 here is the
                // top arm of piece 3.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 4;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4 is the middle row. Piece 3 covers columns 3 to 5, and its arms at column 4
                // in rows 3 and 5 bring it to 5 cells. Piece 6 starts at column 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 2;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 5 is only these two cells, and piece 6 adds columns 5 and 6 for 3
                // cells. Cell count: 5 + 3 + 5 + 2 + 2 + 3 + 5 = 25.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: piece 7 spans the whole row, matching piece 1 at the top.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 7;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 7;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Of the layouts in this method, level 2 is the lowest-numbered one that returns
                // 1.
                condition = 1;
            }


            // Level 3, rows 2 to 6 by columns 2 to 6: 1 2 2 2 3 / 1 1 4 3 3 / 1 1 4 5 5 / 6 6 4 5
            // 5 / 6 7 7 7 5. Piece 4 is a three-cell column in the middle, and 1 and 5 have five
            // cells each. Condition 2.
            if (level == 3)
            {
                // Rows 0 and 1 are closed. The area is the same 5 by 5 as level 2, cut into a
                // different set of pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 1 starts at column 2, piece 2 is the three cells at columns 3 to 5,
                // and piece 3 starts at column 6.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 1 widens to columns 2 and 3 and piece 4 starts at column 4. Piece 3
                // widens to columns 5 and 6 and ends here with 3 cells.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: piece 1 ends here with 5 cells, and piece 5 starts at columns 5 and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 4 ends at column 4 after 3 cells, and piece 6 takes columns 2 and
                // 3.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: piece 6 ends at column 2 with 3 cells, piece 7 is the three cells at
                // columns 3 to 5, and piece 5 ends at column 6. Turning the area half a turn about
                // column 4, row 4 maps piece 1 to 5, 2 to 7 and 3 to 6, and maps piece 4 onto
                // itself.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 6;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 7;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Of the layouts in this method, level 3 is the lowest-numbered one that returns
                // 2.
                condition = 2;
            }


            // Level 4, rows 3 to 6 by columns 3 to 6: 1 2 2 3 / 1 2 2 3 / 4 5 5 6 / 4 5 5 6. Two 2
            // by 2 pieces in the middle, with two-cell columns on both sides. Condition 0.
            if (level == 4)
            {
                // Rows 0 to 2 are closed, and the area is back to 4 by 4 at columns 3 to 6.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 1, 2 and 3 all start here and all end in row 4, so the top half is
                // complete within two rows.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 2;
                mapBase[5, 4] = 2;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: pieces 4, 5 and 6 repeat the shapes of the top half one band lower, and
                // no piece crosses between the two halves. Cell count: 2 + 4 + 2 + 2 + 4 + 2 = 16.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // This matches the default of 0.
                condition = 0;
            }


            // Level 5, rows 2 to 6 by columns 2 to 6: 1 2 2 2 3 / 1 4 4 4 3 / -2 -2 4 -2 -2 / 5 4
            // 4 4 7 / 5 6 6 6 7. Piece 4 has seven cells, and its top and bottom bars join only
            // through the single cell at column 4, row 4 between the -2 pairs. Condition 0.
            if (level == 5)
            {
                // Rows 0 and 1 are closed. The area is 5 by 5 from row 2; 4 of its cells are -2
                // and 21 are pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: pieces 1 and 3 are two-cell columns that end in row 3, and piece 2 has
                // cells only in this row.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: this is the upper bar of piece 4, columns 3 to 5.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: -2 at columns 2, 3, 5 and 6 leaves column 4 as the only piece cell in the
                // row. As a result, no piece other than 4 spans both the upper and the lower half.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -2;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: the lower bar of piece 4 adds 3 cells, for 3 + 1 + 3 = 7. Pieces 5 and 7
                // start their two-cell columns at the edges.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 5;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed. Cell count: 2 + 3 + 2 + 7 + 2 + 3 + 2 = 21, and half a
                // turn about the centre maps piece 1 to 7 and piece 2 to 6.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // This is the same as the default.
                condition = 0;
            }


            // Level 6, rows 3 to 6 by columns 3 to 6: 1 1 2 2 / 1 3 4 4 / 3 3 4 6 / 5 5 6 6.
            // Pieces 1, 3, 4 and 6 are three-cell L shapes, and 2 and 5 are two-cell bars. No
            // condition, so 0.
            if (level == 6)
            {
                // Rows 0 to 2 are closed; the area is 4 by 4.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 1 takes columns 3 and 4 and continues at column 3 of row 4. Piece 2
                // is only these two cells.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: piece 3 starts at column 4, and piece 4 takes columns 5 and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 3 ends with columns 3 and 4, piece 4 ends at column 5, and piece 6
                // starts at column 6. Half a turn about the centre maps piece 1 to 6, 2 to 5 and 3
                // to 4.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed. Cell count: 3 + 2 + 3 + 3 + 2 + 3 = 16.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 7, rows 3 to 6 by columns 3 to 6: four 2 by 2 pieces, 1 and 2 on top and 3 and
            // 4 below. Condition 1.
            if (level == 7)
            {
                // Rows 0 to 2 are closed; the area is 4 by 4.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4 hold pieces 1 and 2, which meet between columns 4 and 5.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 1;
                mapBase[5, 4] = 2;
                mapBase[6, 4] = 2;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6 repeat the same split for pieces 3 and 4. Four pieces of 4 cells
                // fill all 16 cells.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 3;
                mapBase[4, 6] = 3;
                mapBase[5, 6] = 4;
                mapBase[6, 6] = 4;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Of the 4 by 4 layouts (levels 0, 1, 4, 6, 7 and 50), this is the only one that
                // returns a nonzero condition.
                condition = 1;
            }


            // Level 8, rows 2 to 6 by columns 2 to 6: 1 2 2 2 3 / 1 1 2 3 3 / 4 4 5 6 6 / 7 7 8 9
            // 9 / 7 8 8 8 9. That gives 9 pieces; 5 is a single cell at column 4, row 4. No condition,
            // so 0.
            if (level == 8)
            {
                // Rows 0 and 1 are closed. The area is 5 by 5, all pieces, split into 9 pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 2 covers columns 3 to 5 and drops to column 4 of row 3, making a
                // four-cell T. Pieces 1 and 3 start at the corners.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 1 and 3 each widen by one cell toward the middle and end here with
                // 3 cells each.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: the two-cell bars 4 and 6 sit on either side of the one-cell piece 5.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 4;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 6;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: the stem of piece 8 at column 4 meets its bar in row 6, making an
                // upside-down copy of piece 2. Pieces 7 and 9 start here.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 7;
                mapBase[3, 5] = 7;
                mapBase[4, 5] = 8;
                mapBase[5, 5] = 9;
                mapBase[6, 5] = 9;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 7;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 8;
                mapBase[5, 6] = 8;
                mapBase[6, 6] = 9;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed. Cell count: 3 + 4 + 3 + 2 + 1 + 2 + 3 + 4 + 3 = 25. Half
                // a turn about column 4, row 4 maps piece 1 to 9, 2 to 8 and 4 to 6.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 9, rows 3 to 6 by columns 1 to 7: 1 1 2 2 2 3 3 / 1 1 4 4 4 3 3 / 5 5 4 4 4 7
            // 7 / 5 5 6 6 6 7 7. Column 8 stays -1 here while column 1 is open. No condition, so 0.
            if (level == 9)
            {
                // Rows 0 to 2 are closed. The area is 7 columns wide and 4 rows tall, 28 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3 opens at column 1 and closes after column 7. Pieces 1 and 3 are 2 by 2
                // squares in rows 3 and 4, and piece 2 is only the three cells between them.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: piece 4 starts here at columns 3 to 5 and continues through row 5, for 6
                // cells.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: squares 5 and 7 start at the sides, below squares 1 and 3.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 5;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: piece 6 mirrors piece 2 at the bottom. Cell count: 4 + 3 + 4 + 6 + 4 + 3
                // + 4 = 28.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 5;
                mapBase[2, 6] = 5;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = 7;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 10, rows 2 to 6 by columns 2 to 6: 1 1 2 3 3 / 1 2 2 2 3 / 4 4 4 4 4 / 5 6 6 6
            // 7 / 5 5 6 7 7. Piece 4 spans the full width of row 4, splitting the area in two.
            // Condition 2.
            if (level == 10)
            {
                // Rows 0 and 1 are closed. The area is 5 by 5, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 1 takes columns 2 and 3 and adds column 2 of row 3, and piece 3
                // mirrors it on the right. Piece 2 starts at column 4.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: the five cells of piece 4 touch both side edges, so none of the three
                // pieces above shares an edge with any of the three below.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 4;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 6 covers columns 3 to 5 with a stem at column 4 of row 6, making it
                // piece 2 flipped top to bottom; pieces 5 and 7 mirror 1 and 3 the same way. Cell
                // count: 3 + 4 + 3 + 5 + 3 + 4 + 3 = 25.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 5;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Among the 5 by 5 layouts, levels 3 and 10 return 2, levels 2 and 13 return 1,
                // and levels 5 and 8 return 0.
                condition = 2;
            }


            // Level 11, rows 2 to 7 by columns 3 to 6: 1 1 1 1 / 2 2 3 3 / 2 2 3 3 / 4 4 5 5 / 4 4
            // 5 5 / 6 6 6 6. No condition, so 0.
            if (level == 11)
            {
                // Rows 0 and 1 are closed. The area is 4 wide by 6 tall, rows 2 to 7, 24 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 1 has cells only in this row.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4 hold squares 2 and 3.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 2;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6 hold squares 4 and 5, directly below squares 2 and 3.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7 is open here, unlike in the 4 by 4 layouts, and piece 6 spans it. Cell
                // count: 6 pieces of 4 cells, 24 in all.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Rows 8 and 9 are closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 12, rows 2 to 7 by columns 2 to 7: 1 2 2 2 2 3 / 1 -2 4 4 -2 3 / 1 -2 4 4 -2 3
            // / 5 -2 7 7 -2 8 / 5 -2 7 7 -2 8 / 5 6 6 6 6 8. The -2 cells fill columns 3 and 6
            // from row 3 to row 6, boxing the 2 by 2 pieces 4 and 7 in from the sides. No condition, so
            // 0.
            if (level == 12)
            {
                // Rows 0 and 1 are closed. The area is 6 by 6, rows 2 to 7 and columns 2 to 7, 36
                // cells, of which 8 are -2.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: pieces 1 and 3 start three-cell columns at the outer edges, and piece 2
                // is the four cells between them.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: -2 at columns 3 and 6 separates the side columns from square 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: pieces 5 and 8 start the lower three-cell columns. Square 7 sits directly
                // under square 4, and the -2 cells continue beside it.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 7;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = 8;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 5;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = 7;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = 8;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7 closes the ring, with piece 6 mirroring piece 2. Cell count: 3 + 4 + 3 + 4
                // + 3 + 4 + 4 + 3 = 28 piece cells, plus 8 -2 cells.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 5;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = 8;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Rows 8 and 9 are closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 13, rows 2 to 6 by columns 2 to 6: 1 2 2 2 3 / 1 4 5 6 3 / 4 4 5 6 6 / 7 4 5 6
            // 9 / 7 8 8 8 9. Piece 5 is a three-cell column down the middle, flanked by the
            // four-cell pieces 4 and 6. Condition 1.
            if (level == 13)
            {
                // Rows 0 and 1 are closed. The area is 5 by 5, all pieces, split into 9 pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: pieces 1 and 3 are two-cell columns that end in row 3, and piece 2 is
                // only these three cells.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 4, 5 and 6 start at columns 3, 4 and 5.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 5;
                mapBase[5, 3] = 6;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: piece 4 reaches out to column 2 and piece 6 to column 6, the widest row
                // for both. Each ends in row 5 with 4 cells.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 4;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 6;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 5 ends with 3 cells, and pieces 7 and 9 start at the sides. Cell
                // count: 2 + 3 + 2 + 4 + 3 + 4 + 2 + 3 + 2 = 25.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 7;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 9;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 7;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 8;
                mapBase[5, 6] = 8;
                mapBase[6, 6] = 9;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }


            // Level 14, rows 2 to 7 by columns 3 to 6: 1 1 2 2 / 1 3 4 2 / 3 3 4 4 / 5 5 6 6 / 7 5
            // 6 8 / 7 7 8 8. That gives 8 pieces of three cells each. No condition, so 0.
            if (level == 14)
            {
                // Rows 0 and 1 are closed. The area is 4 wide by 6 tall.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: pieces 1 and 2 split the row in half, and each hooks down at its outer
                // column into row 3.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 3 and 4 start in the two inner columns and widen outward in row 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5 starts the lower half. Pieces 5 and 6 are pieces 3 and 4 flipped top to
                // bottom.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 8;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7: pieces 7 and 8 end here, mirroring pieces 1 and 2. Rows 8 and 9 follow,
                // closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 7;
                mapBase[4, 7] = 7;
                mapBase[5, 7] = 8;
                mapBase[6, 7] = 8;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 15, rows 2 to 7 by columns 2 to 7: 1 2 2 2 2 3 / 1 1 4 4 3 3 / -2 -2 5 5 -2 -2
            // / -2 -2 5 5 -2 -2 / 7 7 6 6 9 9 / 7 8 8 8 8 9. Rows 4 and 5 are open only in columns
            // 4 and 5, which piece 5 fills. No condition, so 0.
            if (level == 15)
            {
                // Rows 0 and 1 are closed. The area is 6 by 6, with 8 -2 cells and 28 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: piece 2 spans columns 3 to 6. Pieces 1 and 3 start at the corners and
                // widen inward in row 3.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 4 is only these two middle cells.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // In rows 4 and 5 only columns 4 and 5 are open, and square 5 fills them. No piece
                // in rows 2 and 3 shares an edge with any piece in rows 6 and 7.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -2;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -2;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -2;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = -2;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: pieces 7, 6 and 9 mirror pieces 1, 4 and 3 top to bottom, and piece 8 in
                // row 7 mirrors piece 2. Cell count: 3 + 4 + 3 + 2 + 4 + 2 + 3 + 4 + 3 = 28.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 7;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 9;
                mapBase[7, 6] = 9;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 7;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 8;
                mapBase[5, 7] = 8;
                mapBase[6, 7] = 8;
                mapBase[7, 7] = 9;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Rows 8 and 9 are closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 16, rows 3 to 6 by columns 2 to 7: 1 2 2 2 2 3 / 1 1 4 4 3 3 / 5 5 4 4 7 7 / 5
            // 6 6 6 6 7. No condition, so 0.
            if (level == 16)
            {
                // Rows 0 to 2 are closed. The area is 6 wide by 4 tall, 24 cells, with no -2.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 2 spans columns 3 to 6, with pieces 1 and 3 at the corners.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: square 4 starts at columns 4 and 5 and runs through row 5. Its top edge
                // touches piece 2 and its bottom edge touches piece 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: pieces 5 and 7 start at the sides and end in row 6.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 5;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = 7;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed. Cell count: 3 + 4 + 3 + 4 + 3 + 4 + 3 = 24.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 17, rows 2 to 7 by columns 3 to 6: each row is one four-cell bar, ids 1 to 6
            // from top to bottom. Condition 1.
            if (level == 17)
            {
                // Rows 0 and 1 are closed. The area is 4 wide by 6 tall, the same frame as levels
                // 11 and 14.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Each row from 2 to 7 gives one id to all four of its open cells, so every piece
                // lies within exactly one row.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7 is the last open row. Six bars of 4 cells fill all 24 cells.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Rows 8 and 9 are closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }




            // Level 18, rows 2 to 7 by columns 2 to 7: 1 2 2 2 2 3 / 1 4 4 5 5 3 / 6 4 9 9 5 10 /
            // 6 7 9 9 8 10 / 11 7 7 8 8 13 / 11 12 12 12 12 13. That gives 13 pieces around the 2
            // by 2 piece 9. No condition, so 0.
            if (level == 18)
            {
                // Rows 0 and 1 are closed. The area is 6 by 6, 36 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: pieces 1 and 3 are two-cell columns at the corners, and piece 2 spans the
                // four cells between them.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 4 and 5 are L shapes that turn down at columns 3 and 6 into row 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 5;
                mapBase[6, 3] = 5;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: square 9 starts at columns 4 and 5, and pieces 6 and 10 are two-cell
                // columns at the edges.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 6;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 9;
                mapBase[5, 4] = 9;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = 10;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 7;
                mapBase[4, 5] = 9;
                mapBase[5, 5] = 9;
                mapBase[6, 5] = 8;
                mapBase[7, 5] = 10;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: pieces 7 and 8 finish as L shapes that mirror pieces 4 and 5 top to
                // bottom. Pieces 11 and 13 start the corner columns.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 11;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 7;
                mapBase[5, 6] = 8;
                mapBase[6, 6] = 8;
                mapBase[7, 6] = 13;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7: piece 12 mirrors piece 2. Cell count: 2 + 4 + 2 + 3 + 3 + 2 + 3 + 3 + 4 +
                // 2 + 2 + 4 + 2 = 36.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 11;
                mapBase[3, 7] = 12;
                mapBase[4, 7] = 12;
                mapBase[5, 7] = 12;
                mapBase[6, 7] = 12;
                mapBase[7, 7] = 13;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 19, rows 2 to 7 by columns 3 to 6: 1 2 3 4 / 1 2 3 4 / 1 -2 3 -2 / -2 6 -2 8 /
            // 5 6 7 8 / 5 6 7 8. The -2 cells alternate in rows 4 and 5, so no column is open from
            // top to bottom. No condition, so 0.
            if (level == 19)
            {
                // Rows 0 and 1 are closed. The area is 4 wide by 6 tall, with 4 -2 cells and 20
                // piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Rows 2 and 3: each column starts its own piece, with ids 1 to 4 from left to
                // right.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 4;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 4;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: -2 at columns 4 and 6 ends pieces 2 and 4 at 2 cells, while pieces 1 and
                // 3 go on for a third cell.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 1;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: -2 at columns 3 and 5 sits directly under the ends of pieces 1 and 3.
                // Pieces 6 and 8 start here and reach 3 cells, while pieces 5 and 7 start in row 6
                // with 2.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = 8;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Rows 6 and 7 hold ids 5 to 8 from left to right. Every piece is one column wide.
                // Cell count: 3 + 2 + 3 + 2 + 2 + 3 + 2 + 3 = 20.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 8;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 5;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 7;
                mapBase[6, 7] = 8;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 20, rows 1 to 8 by columns 2 to 7: 1 2 2 2 2 3 / 1 2 2 2 2 3 / 1 4 4 4 4 3 / 1
            // 5 5 5 5 3 / 6 5 5 5 5 8 / 6 7 7 7 7 8 / 6 9 9 9 9 8 / 6 9 9 9 9 8. Four-cell columns
            // 1, 3, 6 and 8 line both sides. No condition, so 0.
            if (level == 20)
            {
                // Only row 0 is closed above this area, which spans rows 1 to 8 and columns 2 to
                // 7, 48 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: piece 2 is a 4 by 2 block between the side columns 1 and 3.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 4 has cells only in this row. Pieces 1 and 3 go on for one more
                // row, to row 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 4;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: piece 5 continues from row 4 for 8 cells, and pieces 6 and 8 start the
                // lower side columns.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = 8;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 6;
                mapBase[3, 6] = 7;
                mapBase[4, 6] = 7;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = 8;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 6;
                mapBase[3, 7] = 9;
                mapBase[4, 7] = 9;
                mapBase[5, 7] = 9;
                mapBase[6, 7] = 9;
                mapBase[7, 7] = 8;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Row 8 is the last open row; piece 9 covers rows 7 and 8 for 8 cells. Cell count:
                // 4 + 8 + 4 + 4 + 8 + 4 + 4 + 4 + 8 = 48.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 6;
                mapBase[3, 8] = 9;
                mapBase[4, 8] = 9;
                mapBase[5, 8] = 9;
                mapBase[6, 8] = 9;
                mapBase[7, 8] = 8;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 21, rows 3 to 6 by columns 1 to 8: 1 1 2 2 3 3 4 4 / 1 1 2 7 8 3 4 4 / 1 1 5 7
            // 8 6 4 4 / 1 1 5 5 6 6 4 4. Pieces 1 and 4 are 2 by 4 blocks at each side. Pieces 7
            // and 8 are two-cell columns in the middle. No condition, so 0.
            if (level == 21)
            {
                // Rows 0 to 2 are closed. The area is 8 wide by 4 tall, 32 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3 is open from column 1 to column 8, leaving only columns 0 and 9 closed.
                // Pieces 2 and 3 are L shapes that turn down at columns 3 and 6.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 4;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;

                // Row 4: pieces 7 and 8 start side by side at columns 4 and 5, and each runs
                // through row 5.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 7;
                mapBase[5, 4] = 8;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = 4;
                mapBase[8, 4] = 4;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = 1;
                mapBase[2, 5] = 1;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 7;
                mapBase[5, 5] = 8;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = 4;
                mapBase[8, 5] = 4;
                mapBase[9, 5] = -1;

                // Row 6: pieces 5 and 6 finish as L shapes that mirror pieces 2 and 3 top to
                // bottom. Cell count: 8 + 3 + 3 + 8 + 3 + 3 + 2 + 2 = 32.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 1;
                mapBase[2, 6] = 1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = 4;
                mapBase[8, 6] = 4;
                mapBase[9, 6] = -1;

                // Rows 7 to 9 are closed.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 22, rows 1 to 8 by columns 3 to 6: 1 1 1 1 / 2 2 3 3 / 2 2 3 3 / 4 4 4 4 / 4 4
            // 4 4 / 5 5 6 6 / 5 5 6 6 / 7 7 7 7. Condition 2.
            if (level == 22)
            {
                // Only row 0 is closed above. The area is 4 wide by 8 tall, 32 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: piece 1 has cells only in this row.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: piece 4 covers all 8 cells, a 4 by 2 block between the upper
                // squares 2 and 3 and the lower squares 5 and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 5;
                mapBase[4, 7] = 5;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Row 8: piece 7 matches piece 1. Cell count: 4 + 4 + 4 + 8 + 4 + 4 + 4 = 32.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 7;
                mapBase[4, 8] = 7;
                mapBase[5, 8] = 7;
                mapBase[6, 8] = 7;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                // Level 11 has the same arrangement without the 4 by 2 middle block and returns 0,
                // while this layout returns 2.
                condition = 2;
            }


            // Level 23, rows 1 to 8 by columns 1 to 8: -2 -2 1 1 1 1 -2 -2 / -2 -2 1 1 1 1 -2 -2 /
            // 2 2 2 3 3 4 4 4 / 5 5 5 3 3 7 7 7 / 5 5 5 6 6 7 7 7 / 8 8 8 6 6 9 9 9 / -2 -2 10 10
            // 10 10 -2 -2 / -2 -2 10 10 10 10 -2 -2. Each corner is a 2 by 2 of -2. That gives 10
            // pieces. No condition, so 0.
            if (level == 23)
            {
                // Row 0 is closed. The area is 8 by 8, 64 cells: 16 are -2 and 48 are pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: -2 squares sit at columns 1 and 2 and at columns 7 and 8, and
                // piece 1 is the 4 by 2 block between them.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -2;
                mapBase[2, 1] = -2;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -2;
                mapBase[8, 1] = -2;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -2;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = -2;
                mapBase[9, 2] = -1;

                // Row 3: pieces 2 and 4 are three-cell bars with cells only in this row, and
                // square 3 starts at columns 4 and 5.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 2;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 4;
                mapBase[7, 3] = 4;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: pieces 5 and 7 are 3 by 2 blocks at the sides. Square 6 starts in
                // row 5, directly under square 3.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 5;
                mapBase[2, 4] = 5;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 7;
                mapBase[7, 4] = 7;
                mapBase[8, 4] = 7;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = 5;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = 7;
                mapBase[9, 5] = -1;

                // Row 6: pieces 8 and 9 mirror pieces 2 and 4 top to bottom.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 8;
                mapBase[2, 6] = 8;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 9;
                mapBase[7, 6] = 9;
                mapBase[8, 6] = 9;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: piece 10 mirrors piece 1 between the lower -2 squares. Cell count:
                // 8 + 3 + 4 + 3 + 6 + 4 + 6 + 3 + 3 + 8 = 48.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -2;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = 10;
                mapBase[4, 7] = 10;
                mapBase[5, 7] = 10;
                mapBase[6, 7] = 10;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = -2;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -2;
                mapBase[2, 8] = -2;
                mapBase[3, 8] = 10;
                mapBase[4, 8] = 10;
                mapBase[5, 8] = 10;
                mapBase[6, 8] = 10;
                mapBase[7, 8] = -2;
                mapBase[8, 8] = -2;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 24, rows 1 to 8 by columns 2 to 7: 1 1 2 2 3 3 / 1 1 2 2 3 3 / 4 5 5 6 6 7 / 4
            // 5 11 11 6 7 / 8 9 11 11 10 12 / 8 9 9 10 10 12 / 13 13 14 14 15 15 / 13 13 14 14 15
            // 15. That gives 15 pieces, with the 2 by 2 piece 11 in the centre. Condition 1.
            if (level == 24)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall, 48 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2 hold squares 1, 2 and 3 side by side.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: pieces 4 and 7 are two-cell columns at the edges, and pieces 5 and 6 are
                // L shapes that turn down at columns 3 and 6.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 4;
                mapBase[3, 3] = 5;
                mapBase[4, 3] = 5;
                mapBase[5, 3] = 6;
                mapBase[6, 3] = 6;
                mapBase[7, 3] = 7;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Row 4: square 11 starts at columns 4 and 5, between the downturns of pieces 5
                // and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 4;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 11;
                mapBase[5, 4] = 11;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = 7;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Row 5: pieces 8 and 12 start the lower edge columns. Pieces 9 and 10 mirror
                // pieces 5 and 6 top to bottom and end in row 6.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 8;
                mapBase[3, 5] = 9;
                mapBase[4, 5] = 11;
                mapBase[5, 5] = 11;
                mapBase[6, 5] = 10;
                mapBase[7, 5] = 12;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 8;
                mapBase[3, 6] = 9;
                mapBase[4, 6] = 9;
                mapBase[5, 6] = 10;
                mapBase[6, 6] = 10;
                mapBase[7, 6] = 12;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: squares 13, 14 and 15 repeat the top band. Cell count: 12 + 2 + 3
                // + 3 + 2 + 2 + 3 + 3 + 4 + 2 + 12 = 48.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 13;
                mapBase[3, 7] = 13;
                mapBase[4, 7] = 14;
                mapBase[5, 7] = 14;
                mapBase[6, 7] = 15;
                mapBase[7, 7] = 15;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 13;
                mapBase[3, 8] = 13;
                mapBase[4, 8] = 14;
                mapBase[5, 8] = 14;
                mapBase[6, 8] = 15;
                mapBase[7, 8] = 15;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }


            // Level 25, rows 1 to 8 by columns 2 to 7: rows 1 and 2 are all piece 1 and rows 7 and
            // 8 all piece 6. Rows 3 to 6 are 2 2 3 3 5 5 / 2 2 3 3 5 5 / 2 2 4 4 5 5 / 2 2 4 4 5
            // 5. No condition, so 0.
            if (level == 25)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: piece 1 is a 6 by 2 block, 12 cells.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = 1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = 1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4: columns 2 and 3 start piece 2 and columns 6 and 7 start piece 5,
                // each 2 wide and 4 tall. Square 3 fills the middle.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 5;
                mapBase[7, 3] = 5;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 2;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = 5;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6: square 4 sits below square 3, finishing the middle pair of
                // columns.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 2;
                mapBase[3, 5] = 2;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = 5;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 2;
                mapBase[3, 6] = 2;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 4;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = 5;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: piece 6 repeats the 12 cells of piece 1. Cell count: 12 + 8 + 4 +
                // 4 + 8 + 12 = 48.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 6;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = 6;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 6;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 6;
                mapBase[6, 8] = 6;
                mapBase[7, 8] = 6;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 26, rows 1 to 8 by columns 1 to 8: 1 1 2 2 2 2 4 4 / 1 1 3 3 3 3 4 4 / 1 1 3 3
            // 3 3 4 4 / 5 5 6 6 7 7 8 8 / 5 5 6 6 7 7 8 8 / 9 9 10 10 10 10 11 11 / 9 9 10 10 10
            // 10 11 11 / 9 9 12 12 12 12 11 11. Condition 1.
            if (level == 26)
            {
                // Row 0 is closed. The area is 8 by 8, and all 64 cells are pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: piece 2 is only the four cells at columns 3 to 6, and pieces 1 and 4
                // start 2 by 3 blocks at the sides.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 4;
                mapBase[8, 1] = 4;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 3;
                mapBase[4, 2] = 3;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 4;
                mapBase[8, 2] = 4;
                mapBase[9, 2] = -1;

                // Row 3: piece 3 ends after rows 2 and 3 with 8 cells, and pieces 1 and 4 end with
                // 6 each.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 3;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 4;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: four 2 by 2 squares, 5 to 8 from left to right, form a band across
                // all eight columns.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 5;
                mapBase[2, 4] = 5;
                mapBase[3, 4] = 6;
                mapBase[4, 4] = 6;
                mapBase[5, 4] = 7;
                mapBase[6, 4] = 7;
                mapBase[7, 4] = 8;
                mapBase[8, 4] = 8;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = 5;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 8;
                mapBase[8, 5] = 8;
                mapBase[9, 5] = -1;

                // Rows 6 and 7: piece 10 mirrors piece 3 top to bottom, and pieces 9 and 11 mirror
                // pieces 1 and 4.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 9;
                mapBase[2, 6] = 9;
                mapBase[3, 6] = 10;
                mapBase[4, 6] = 10;
                mapBase[5, 6] = 10;
                mapBase[6, 6] = 10;
                mapBase[7, 6] = 11;
                mapBase[8, 6] = 11;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = 9;
                mapBase[2, 7] = 9;
                mapBase[3, 7] = 10;
                mapBase[4, 7] = 10;
                mapBase[5, 7] = 10;
                mapBase[6, 7] = 10;
                mapBase[7, 7] = 11;
                mapBase[8, 7] = 11;
                mapBase[9, 7] = -1;

                // Row 8: piece 12 mirrors piece 2. Cell count: 6 + 4 + 8 + 6 + 4 + 4 + 4 + 4 + 6 +
                // 8 + 6 + 4 = 64.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 9;
                mapBase[2, 8] = 9;
                mapBase[3, 8] = 12;
                mapBase[4, 8] = 12;
                mapBase[5, 8] = 12;
                mapBase[6, 8] = 12;
                mapBase[7, 8] = 11;
                mapBase[8, 8] = 11;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }


            // Level 27, rows 1 to 8 by columns 3 to 6: 1 1 2 2 / 1 1 2 2 / then four rows of 3 -2
            // -2 6 / then 4 4 5 5 twice. Pieces 3 and 6 are four-cell columns on either side of a
            // 2 by 4 block of -2. No condition, so 0.
            if (level == 27)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, with 8 -2 cells and 24 piece
                // cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2 hold squares 1 and 2.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 to 6: -2 fills columns 4 and 5, so pieces 3 and 6 are the only piece
                // cells in these rows and share no edge with each other.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 3;
                mapBase[4, 3] = -2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = 6;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = -2;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 3;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = -2;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8 hold squares 4 and 5. Cell count: six pieces of 4 cells, 24 in all.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 4;
                mapBase[4, 7] = 4;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 5;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 4;
                mapBase[4, 8] = 4;
                mapBase[5, 8] = 5;
                mapBase[6, 8] = 5;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 28, rows 1 to 8 by columns 2 to 7: 1 1 1 1 1 1 / 2 2 2 -2 -2 -2 / 2 2 2 -2 -2
            // -2 / 3 3 3 4 4 4 / 3 3 3 4 4 4 / -2 -2 -2 5 5 5 / -2 -2 -2 5 5 5 / 6 6 6 6 6 6. The
            // -2 blocks sit on opposite sides in the upper and lower halves. No condition, so 0.
            if (level == 28)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall, with 12 -2 cells and 36 piece
                // cells in six pieces of 6 cells each.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: piece 1 has cells only in this row.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = 1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Rows 2 and 3: piece 2 covers columns 2 to 4, and -2 fills columns 5 to 7.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 2;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = -2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: pieces 3 and 4 split the full width into two 3 by 2 blocks. Piece
                // 4 touches -2 above it and piece 3 touches -2 below it.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 3;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = 4;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 3;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = 4;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Rows 6 and 7: -2 is at columns 2 to 4 and piece 5 at columns 5 to 7. Half a turn
                // about the centre maps piece 1 to 6, 2 to 5 and 3 to 4.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = 5;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = -2;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 5;
                mapBase[7, 7] = 5;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Row 8: piece 6 spans the row. Row 9 follows, closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 6;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 6;
                mapBase[6, 8] = 6;
                mapBase[7, 8] = 6;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 29, rows 1 to 8 by columns 2 to 7: 1 2 2 2 2 3 / 1 1 4 4 3 3 / 6 6 5 5 8 8 / 6
            // 6 7 7 8 8 / 9 9 7 7 11 11 / 9 9 10 10 11 11 / 12 12 13 13 14 14 / 12 15 15 15 15 14.
            // That gives 15 pieces. No condition, so 0.
            if (level == 29)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall, 48 cells in 15 pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: pieces 1 and 3 start L shapes at the corners that widen inward in row 2,
                // and piece 2 has cells only in this row.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 4;
                mapBase[5, 2] = 4;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4: squares 6 and 8 sit at the sides. Piece 5 is only the two middle
                // cells of row 3, and square 7 starts under it in row 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 6;
                mapBase[3, 3] = 6;
                mapBase[4, 3] = 5;
                mapBase[5, 3] = 5;
                mapBase[6, 3] = 8;
                mapBase[7, 3] = 8;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 6;
                mapBase[3, 4] = 6;
                mapBase[4, 4] = 7;
                mapBase[5, 4] = 7;
                mapBase[6, 4] = 8;
                mapBase[7, 4] = 8;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6: squares 9 and 11 sit at the sides. Square 7 ends in row 5, and
                // piece 10 is the two middle cells of row 6.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 9;
                mapBase[3, 5] = 9;
                mapBase[4, 5] = 7;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = 11;
                mapBase[7, 5] = 11;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 9;
                mapBase[3, 6] = 9;
                mapBase[4, 6] = 10;
                mapBase[5, 6] = 10;
                mapBase[6, 6] = 11;
                mapBase[7, 6] = 11;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Row 7: pieces 12 and 14 start L shapes that end at the corners of row 8, and
                // piece 13 is only the two middle cells.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 12;
                mapBase[3, 7] = 12;
                mapBase[4, 7] = 13;
                mapBase[5, 7] = 13;
                mapBase[6, 7] = 14;
                mapBase[7, 7] = 14;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Row 8: piece 15 fills columns 3 to 6. Cell count: 3 + 4 + 3 + 2 + 2 + 4 + 4 + 4
                // + 4 + 2 + 4 + 3 + 2 + 3 + 4 = 48.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 12;
                mapBase[3, 8] = 15;
                mapBase[4, 8] = 15;
                mapBase[5, 8] = 15;
                mapBase[6, 8] = 15;
                mapBase[7, 8] = 14;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 30, rows 1 to 8 by columns 1 to 8: rows 1 to 3 are -2 -2 1 1 2 2 -2 -2; rows 4
            // and 5 are 3 3 3 -2 -2 4 4 4; rows 6 to 8 are -2 -2 6 6 5 5 -2 -2. That gives 6
            // pieces; ids 5 and 6 sit right to left in the bottom band. No condition, so 0.
            if (level == 30)
            {
                // Row 0 is closed. The area is 8 by 8, with 28 -2 cells and 36 piece cells in six
                // pieces of 6 cells each.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 to 3: -2 fills columns 1, 2, 7 and 8, and pieces 1 and 2 are 2 by 3
                // blocks in columns 3 to 6.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -2;
                mapBase[2, 1] = -2;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = -2;
                mapBase[8, 1] = -2;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -2;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = -2;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -2;
                mapBase[2, 3] = -2;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = -2;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: -2 at columns 4 and 5 splits the row, and pieces 3 and 4 are 3 by
                // 2 blocks at the sides. They touch the upper and lower blocks only at columns 3
                // and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 3;
                mapBase[2, 4] = 3;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = 4;
                mapBase[8, 4] = 4;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = 3;
                mapBase[2, 5] = 3;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = -2;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = 4;
                mapBase[8, 5] = 4;
                mapBase[9, 5] = -1;

                // Rows 6 to 8: piece 6 is at columns 3 and 4 and piece 5 at columns 5 and 6, with
                // -2 again at the sides.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -2;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -2;
                mapBase[8, 6] = -2;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -2;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 5;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = -2;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -2;
                mapBase[2, 8] = -2;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 5;
                mapBase[6, 8] = 5;
                mapBase[7, 8] = -2;
                mapBase[8, 8] = -2;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 31, rows 1 to 8 by columns 2 to 7: rows 1 to 3 are 1 1 2 2 3 3; row 4 is 4 4 4
            // 5 5 5; row 5 is 6 6 6 7 7 7; rows 6 to 8 are 8 8 9 9 10 10. No condition, so 0.
            if (level == 31)
            {
                // From here the rows are written without blank lines between them, but each row
                // still assigns all ten columns. Row 0 is closed.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 to 3: pieces 1, 2 and 3 are 2 by 3 blocks side by side.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                // Row 4: pieces 4 and 5 are three-cell bars, each with cells only in this row.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 4;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = 5;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                // Row 5: pieces 6 and 7 repeat the split of row 4 one row lower.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                // Rows 6 to 8: pieces 8, 9 and 10 repeat the top band. Cell count: 6 + 6 + 6 + 3 +
                // 3 + 3 + 3 + 6 + 6 + 6 = 48.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 8;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 9;
                mapBase[5, 6] = 9;
                mapBase[6, 6] = 10;
                mapBase[7, 6] = 10;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 8;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 9;
                mapBase[5, 7] = 9;
                mapBase[6, 7] = 10;
                mapBase[7, 7] = 10;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 8;
                mapBase[3, 8] = 8;
                mapBase[4, 8] = 9;
                mapBase[5, 8] = 9;
                mapBase[6, 8] = 10;
                mapBase[7, 8] = 10;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 32, rows 1 to 8 by columns 3 to 6: rows 1 to 3 are 1 1 2 2; rows 4 and 5 are 3
            // 3 3 3; rows 6 to 8 are 4 4 5 5. No condition, so 0.
            if (level == 32)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, 32 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 to 3: pieces 1 and 2 are 2 by 3 blocks.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = 2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                // Rows 4 and 5: piece 3 takes all 8 cells.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 3;
                mapBase[6, 5] = 3;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                // Rows 6 to 8: pieces 4 and 5 repeat the top band. Cell count: 6 + 6 + 8 + 6 + 6 =
                // 32.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 4;
                mapBase[4, 7] = 4;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 5;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 4;
                mapBase[4, 8] = 4;
                mapBase[5, 8] = 5;
                mapBase[6, 8] = 5;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 33, rows 1 to 8 by columns 1 to 8: 1 1 2 2 2 2 4 4 / 1 1 3 2 2 3 4 4 / 1 1 3 3
            // 3 3 4 4 / 5 5 5 5 6 6 6 6 / 5 5 5 5 6 6 6 6 / 7 7 8 8 8 8 9 9 / 7 7 8 10 10 8 9 9 /
            // 7 7 10 10 10 10 9 9. Piece 3 is a U opening upward around the lower half of piece 2,
            // and piece 8 is an upside-down U over piece 10. Condition 1.
            if (level == 33)
            {
                // Row 0 is closed. The area is 8 by 8, 64 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: the top bar of piece 2 spans columns 3 to 6, and pieces 1 and 4 start 2
                // by 3 blocks.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 4;
                mapBase[8, 1] = 4;
                mapBase[9, 1] = -1;
                // Row 2: piece 2 adds the two middle cells for 6 in all, and the arms of piece 3
                // at columns 3 and 6 sit on either side of them.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 3;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 4;
                mapBase[8, 2] = 4;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 3;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 4;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;
                // Rows 4 and 5: pieces 5 and 6 are 4 by 2 blocks that split the full width in
                // half.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 5;
                mapBase[2, 4] = 5;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 6;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = 6;
                mapBase[8, 4] = 6;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 5;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = 6;
                mapBase[8, 5] = 6;
                mapBase[9, 5] = -1;
                // Row 6: the bar of piece 8 spans columns 3 to 6, and pieces 7 and 9 are 2 by 3
                // blocks at the sides.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 7;
                mapBase[2, 6] = 7;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 8;
                mapBase[5, 6] = 8;
                mapBase[6, 6] = 8;
                mapBase[7, 6] = 9;
                mapBase[8, 6] = 9;
                mapBase[9, 6] = -1;
                // Row 7: the legs of piece 8 at columns 3 and 6 sit on either side of the two top
                // cells of piece 10, which fills row 8 at columns 3 to 6 beneath them. Eight
                // pieces have 6 cells and pieces 5 and 6 have 8: 8 × 6 + 2 × 8 = 64.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 7;
                mapBase[2, 7] = 7;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 10;
                mapBase[5, 7] = 10;
                mapBase[6, 7] = 8;
                mapBase[7, 7] = 9;
                mapBase[8, 7] = 9;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 7;
                mapBase[2, 8] = 7;
                mapBase[3, 8] = 10;
                mapBase[4, 8] = 10;
                mapBase[5, 8] = 10;
                mapBase[6, 8] = 10;
                mapBase[7, 8] = 9;
                mapBase[8, 8] = 9;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }


            // Level 34, rows 1 to 8 by columns 2 to 7: -2 1 1 1 1 -2 twice / 2 2 -2 -2 6 6 twice /
            // 3 3 -2 -2 5 5 twice / -2 4 4 4 4 -2 twice. The -2 cells occupy the corners of the
            // outer ring and a 2 by 4 strip down the middle. No condition, so 0.
            if (level == 34)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall, with 16 -2 cells and 32 piece
                // cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: piece 1 is a 4 by 2 block between -2 cells at columns 2 and 7.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -2;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -2;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4: squares 2 and 6 sit at the sides, with -2 at columns 4 and 5.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = -2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = 6;
                mapBase[7, 3] = 6;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 2;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = 6;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6: squares 3 and 5 sit under squares 2 and 6. The -2 strip keeps the
                // left and right squares from sharing any edge.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 3;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = -2;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = 5;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 3;
                mapBase[3, 6] = 3;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = -2;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = 5;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: piece 4 mirrors piece 1. Cell count: 8 + 4 + 4 + 8 + 4 + 4 = 32.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = 4;
                mapBase[4, 7] = 4;
                mapBase[5, 7] = 4;
                mapBase[6, 7] = 4;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -2;
                mapBase[3, 8] = 4;
                mapBase[4, 8] = 4;
                mapBase[5, 8] = 4;
                mapBase[6, 8] = 4;
                mapBase[7, 8] = -2;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 35, rows 1 to 8 by columns 3 to 6: 1 1 1 1 / -2 2 2 -2 / -2 2 2 -2 / 3 3 3 3 /
            // 3 3 3 3 / -2 4 4 -2 / -2 4 4 -2 / 5 5 5 5. No condition, so 0.
            if (level == 35)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, with 8 -2 cells and 24 piece
                // cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: piece 1 has cells only in this row.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Rows 2 and 3: -2 at columns 3 and 6 narrows the area to columns 4 and 5, which
                // square 2 fills.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: piece 3 takes the full width, 8 cells.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 3;
                mapBase[4, 4] = 3;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 3;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 3;
                mapBase[6, 5] = 3;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Rows 6 and 7: square 4 sits between -2 cells, mirroring rows 2 and 3.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 4;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = 4;
                mapBase[5, 7] = 4;
                mapBase[6, 7] = -2;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                // Row 8: piece 5 spans the row. Cell count: 4 + 4 + 8 + 4 + 4 = 24. Row 9 follows,
                // closed.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 5;
                mapBase[4, 8] = 5;
                mapBase[5, 8] = 5;
                mapBase[6, 8] = 5;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 36, rows 1 to 8 by columns 1 to 8: rows 1 to 3 are 1 1 2 2 3 3 4 4; rows 4 and
            // 5 are 5 5 5 6 6 7 7 7; rows 6 to 8 are 8 8 9 9 10 10 11 11. No condition, so 0.
            if (level == 36)
            {
                // Row 0 is closed. The area is 8 by 8, 64 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 to 3: pieces 1 to 4 are 2 by 3 blocks, with ids rising from left to
                // right.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 3;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = 4;
                mapBase[8, 1] = 4;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 4;
                mapBase[8, 2] = 4;
                mapBase[9, 2] = -1;

                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = 4;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: pieces 5 and 7 are 3 by 2 blocks at the sides and square 6 sits
                // between them. This band splits between columns 3 and 4 and between 5 and 6,
                // which do not line up with the upper band's splits after columns 2, 4 and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 5;
                mapBase[2, 4] = 5;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 6;
                mapBase[5, 4] = 6;
                mapBase[6, 4] = 7;
                mapBase[7, 4] = 7;
                mapBase[8, 4] = 7;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = 5;
                mapBase[2, 5] = 5;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = 7;
                mapBase[9, 5] = -1;

                // Rows 6 to 8: pieces 8 to 11 repeat the top band. Cell count: 4 × 6 + 6 + 4 + 6 +
                // 4 × 6 = 64.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 8;
                mapBase[2, 6] = 8;
                mapBase[3, 6] = 9;
                mapBase[4, 6] = 9;
                mapBase[5, 6] = 10;
                mapBase[6, 6] = 10;
                mapBase[7, 6] = 11;
                mapBase[8, 6] = 11;
                mapBase[9, 6] = -1;

                mapBase[0, 7] = -1;
                mapBase[1, 7] = 8;
                mapBase[2, 7] = 8;
                mapBase[3, 7] = 9;
                mapBase[4, 7] = 9;
                mapBase[5, 7] = 10;
                mapBase[6, 7] = 10;
                mapBase[7, 7] = 11;
                mapBase[8, 7] = 11;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = 8;
                mapBase[2, 8] = 8;
                mapBase[3, 8] = 9;
                mapBase[4, 8] = 9;
                mapBase[5, 8] = 10;
                mapBase[6, 8] = 10;
                mapBase[7, 8] = 11;
                mapBase[8, 8] = 11;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 37, rows 1 to 8 by columns 3 to 6: 1 1 2 2 / 1 3 3 2 / 3 3 3 3 / -2 4 4 -2 /
            // -2 4 4 -2 / 5 5 5 5 / 6 5 5 7 / 6 6 7 7. Pieces 3 and 5 each have six cells,
            // mirrored about the -2 rows. No condition, so 0.
            if (level == 37)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, with 4 -2 cells and 28 piece
                // cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Row 1: pieces 1 and 2 are L shapes that hook down at the outer columns into row
                // 2.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                // Row 2: the two top cells of piece 3, at columns 4 and 5, sit between the hooks
                // of pieces 1 and 2.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 3;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Row 3: piece 3 widens to all four columns, for 2 + 4 = 6 cells.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 3;
                mapBase[4, 3] = 3;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                // Rows 4 and 5: -2 at columns 3 and 6 sits on either side of square 4.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                // Row 6: piece 5 mirrors piece 3, with its full row first.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: pieces 6 and 7 mirror pieces 1 and 2 top to bottom. Cell count: 3
                // + 3 + 6 + 4 + 6 + 3 + 3 = 28.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 5;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 7;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 7;
                mapBase[6, 8] = 7;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }


            // Level 38, rows 1 to 8 by columns 3 to 6: rows 1 and 2 are piece 1, rows 3 and 4 are
            // 2 2 3 3, rows 5 and 6 are 4 4 5 5, and rows 7 and 8 are piece 6. Condition 1.
            if (level == 38)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, 32 cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: piece 1 is a 4 by 2 block.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;

                // Rows 3 and 4 hold squares 2 and 3.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 2;
                mapBase[5, 4] = 3;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;

                // Rows 5 and 6 hold squares 4 and 5, directly below squares 2 and 3.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: piece 6 mirrors piece 1. Cell count: 8 + 4 + 4 + 4 + 4 + 8 = 32.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 6;
                mapBase[4, 7] = 6;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 6;
                mapBase[6, 8] = 6;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;

                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 1;
            }


            // Level 39, rows 1 to 8 by columns 1 to 8: -2 -2 1 1 1 1 2 2 twice / 3 3 4 4 4 -2 -2
            // -2 twice / -2 -2 -2 5 5 5 6 6 twice / 7 7 8 8 8 8 -2 -2 twice. Each two-row band has
            // its -2 cells at a different end. No condition, so 0.
            if (level == 39)
            {
                // Row 0 is closed. The area is 8 by 8, with 20 -2 cells and 44 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;

                // Rows 1 and 2: -2 sits at columns 1 and 2, piece 1 covers columns 3 to 6, and
                // square 2 covers columns 7 and 8.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -2;
                mapBase[2, 1] = -2;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = 2;
                mapBase[8, 1] = 2;
                mapBase[9, 1] = -1;

                mapBase[0, 2] = -1;
                mapBase[1, 2] = -2;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 1;
                mapBase[6, 2] = 1;
                mapBase[7, 2] = 2;
                mapBase[8, 2] = 2;
                mapBase[9, 2] = -1;

                // Rows 3 and 4: square 3 and the 3 by 2 piece 4 are at the left, with -2 at
                // columns 6 to 8.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 3;
                mapBase[2, 3] = 3;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = -2;
                mapBase[9, 3] = -1;

                mapBase[0, 4] = -1;
                mapBase[1, 4] = 3;
                mapBase[2, 4] = 3;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -2;
                mapBase[8, 4] = -2;
                mapBase[9, 4] = -1;

                // Rows 5 and 6: -2 sits at columns 1 to 3, with the 3 by 2 piece 5 and square 6 at
                // the right.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -2;
                mapBase[2, 5] = -2;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 5;
                mapBase[6, 5] = 5;
                mapBase[7, 5] = 6;
                mapBase[8, 5] = 6;
                mapBase[9, 5] = -1;

                mapBase[0, 6] = -1;
                mapBase[1, 6] = -2;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 5;
                mapBase[6, 6] = 5;
                mapBase[7, 6] = 6;
                mapBase[8, 6] = 6;
                mapBase[9, 6] = -1;

                // Rows 7 and 8: square 7 and the 4 by 2 piece 8, with -2 at columns 7 and 8. Cell
                // count: 8 + 4 + 4 + 6 + 6 + 4 + 4 + 8 = 44.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 7;
                mapBase[2, 7] = 7;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 8;
                mapBase[5, 7] = 8;
                mapBase[6, 7] = 8;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = -2;
                mapBase[9, 7] = -1;

                mapBase[0, 8] = -1;
                mapBase[1, 8] = 7;
                mapBase[2, 8] = 7;
                mapBase[3, 8] = 8;
                mapBase[4, 8] = 8;
                mapBase[5, 8] = 8;
                mapBase[6, 8] = 8;
                mapBase[7, 8] = -2;
                mapBase[8, 8] = -2;
                mapBase[9, 8] = -1;

                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 40, rows 1 to 8 by columns 1 to 8: 1 1 -2 -2 -2 -2 7 7 / 1 1 -2 -2 -2 -2 7 7 /
            // 2 2 -2 -2 -2 -2 8 8 / 2 2 5 5 6 6 8 8 / 3 3 5 5 6 6 9 9 / 3 3 -2 -2 -2 -2 9 9 / 4 4
            // -2 -2 -2 -2 10 10 / 4 4 -2 -2 -2 -2 10 10. The middle four columns are -2 except
            // rows 4 and 5. That gives 10 pieces, all 2 by 2. Condition 0.
            if (level == 40)
            {
                // Row 0 is closed. The area is 8 by 8, with 24 -2 cells and 40 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 to 3: -2 fills columns 3 to 6. Squares 1 and 7 cover rows 1 and 2 at the
                // sides, and squares 2 and 8 start in row 3.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = -2;
                mapBase[4, 1] = -2;
                mapBase[5, 1] = -2;
                mapBase[6, 1] = -2;
                mapBase[7, 1] = 7;
                mapBase[8, 1] = 7;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = -2;
                mapBase[4, 2] = -2;
                mapBase[5, 2] = -2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = 7;
                mapBase[8, 2] = 7;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 2;
                mapBase[2, 3] = 2;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = -2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = 8;
                mapBase[8, 3] = 8;
                mapBase[9, 3] = -1;
                // Row 4: squares 5 and 6 start in one of the only two rows where columns 3 to 6
                // are open, and squares 2 and 8 end here.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 2;
                mapBase[2, 4] = 2;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 6;
                mapBase[6, 4] = 6;
                mapBase[7, 4] = 8;
                mapBase[8, 4] = 8;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 3;
                mapBase[2, 5] = 3;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 5;
                mapBase[5, 5] = 6;
                mapBase[6, 5] = 6;
                mapBase[7, 5] = 9;
                mapBase[8, 5] = 9;
                mapBase[9, 5] = -1;
                // Rows 6 to 8: -2 returns in columns 3 to 6. Squares 3 and 9 end in row 6, and
                // squares 4 and 10 cover rows 7 and 8.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 3;
                mapBase[2, 6] = 3;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = -2;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = 9;
                mapBase[8, 6] = 9;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 4;
                mapBase[2, 7] = 4;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = -2;
                mapBase[5, 7] = -2;
                mapBase[6, 7] = -2;
                mapBase[7, 7] = 10;
                mapBase[8, 7] = 10;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 4;
                mapBase[2, 8] = 4;
                mapBase[3, 8] = -2;
                mapBase[4, 8] = -2;
                mapBase[5, 8] = -2;
                mapBase[6, 8] = -2;
                mapBase[7, 8] = 10;
                mapBase[8, 8] = 10;
                mapBase[9, 8] = -1;
                // Row 9 is closed.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // This is the same as the default.
                condition = 0;
            }



            // Level 41. Rows 1 and 8 are open only in columns 3 to 6, and columns 1, 2, 7 and 8
            // only in rows 2 to 7. Row 1: 2 2 3 3. Rows 2 to 7 (columns 1 to 8): 1 -2 2 2 3 3 -2 7
            // / 1 -2 2 2 3 3 -2 7 / 1 -2 4 4 4 4 -2 7 / 1 -2 4 4 4 4 -2 7 / 1 -2 5 5 6 6 -2 7 / 1
            // -2 5 5 6 6 -2 7. Row 8: 5 5 6 6. Pieces 1 and 7 are six-cell columns, each walled
            // off from the middle by a column of -2. Condition 2.
            if (level == 41)
            {
                // Row 0 is closed, and in row 1 only columns 3 to 6 are open.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: pieces 2 and 3 start their 2 by 3 blocks, while columns 1, 2, 7 and 8
                // stay -1.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 3;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                // Row 2: columns 1 and 8 open for pieces 1 and 7, and -2 at columns 2 and 7 starts
                // the walls.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = 7;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = -2;
                mapBase[3, 3] = 2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 3;
                mapBase[6, 3] = 3;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = 7;
                mapBase[9, 3] = -1;
                // Rows 4 and 5: piece 4 fills columns 3 to 6, 8 cells.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 1;
                mapBase[2, 4] = -2;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 4;
                mapBase[7, 4] = -2;
                mapBase[8, 4] = 7;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 1;
                mapBase[2, 5] = -2;
                mapBase[3, 5] = 4;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 4;
                mapBase[7, 5] = -2;
                mapBase[8, 5] = 7;
                mapBase[9, 5] = -1;
                // Rows 6 and 7: pieces 5 and 6 start their 2 by 3 blocks, and pieces 1 and 7 end
                // in row 7 after 6 cells.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 1;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = 5;
                mapBase[4, 6] = 5;
                mapBase[5, 6] = 6;
                mapBase[6, 6] = 6;
                mapBase[7, 6] = -2;
                mapBase[8, 6] = 7;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 1;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = 5;
                mapBase[4, 7] = 5;
                mapBase[5, 7] = 6;
                mapBase[6, 7] = 6;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = 7;
                mapBase[9, 7] = -1;
                // Row 8 is open only at columns 3 to 6, ending pieces 5 and 6. Those columns
                // repeat the pattern of level 32 with every id raised by 1. Cell count: 6 + 6 + 6
                // + 8 + 6 + 6 + 6 = 44 piece cells, plus 12 -2 cells.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 5;
                mapBase[4, 8] = 5;
                mapBase[5, 8] = 6;
                mapBase[6, 8] = 6;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;

                condition = 2;
            }



            // Level 42, rows 1 to 8 by columns 1 to 8: 1 1 2 2 2 2 3 3 / 4 4 4 5 5 6 6 6 / 4 4 4 5
            // 5 6 6 6 / 7 -2 -2 5 5 -2 -2 8 / 7 -2 -2 9 9 -2 -2 8 / 10 10 10 9 9 11 11 11 / 10 10
            // 10 9 9 11 11 11 / 12 12 13 13 13 13 14 14. Pieces 5 and 9 are six-cell columns
            // meeting between the -2 blocks. Condition 1.
            if (level == 42)
            {
                // Row 0 is closed. The area is 8 by 8, with 8 -2 cells and 56 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: the two-cell pieces 1 and 3 sit at the corners, with the four-cell piece
                // 2 between them.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = 3;
                mapBase[9, 1] = -1;
                // Rows 2 and 3: pieces 4 and 6 are 3 by 2 blocks. Piece 5 starts at columns 4 and
                // 5 and ends in row 4 with 6 cells.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 4;
                mapBase[2, 2] = 4;
                mapBase[3, 2] = 4;
                mapBase[4, 2] = 5;
                mapBase[5, 2] = 5;
                mapBase[6, 2] = 6;
                mapBase[7, 2] = 6;
                mapBase[8, 2] = 6;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 4;
                mapBase[2, 3] = 4;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 5;
                mapBase[5, 3] = 5;
                mapBase[6, 3] = 6;
                mapBase[7, 3] = 6;
                mapBase[8, 3] = 6;
                mapBase[9, 3] = -1;
                // Row 4: -2 pairs sit at columns 2 and 3 and at columns 6 and 7, and pieces 7 and
                // 8 start two-cell columns at the edges.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 7;
                mapBase[2, 4] = -2;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -2;
                mapBase[8, 4] = 8;
                mapBase[9, 4] = -1;
                // Row 5: piece 9 starts directly under piece 5 and runs through row 7.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 7;
                mapBase[2, 5] = -2;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 9;
                mapBase[5, 5] = 9;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = -2;
                mapBase[8, 5] = 8;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 10;
                mapBase[2, 6] = 10;
                mapBase[3, 6] = 10;
                mapBase[4, 6] = 9;
                mapBase[5, 6] = 9;
                mapBase[6, 6] = 11;
                mapBase[7, 6] = 11;
                mapBase[8, 6] = 11;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 10;
                mapBase[2, 7] = 10;
                mapBase[3, 7] = 10;
                mapBase[4, 7] = 9;
                mapBase[5, 7] = 9;
                mapBase[6, 7] = 11;
                mapBase[7, 7] = 11;
                mapBase[8, 7] = 11;
                mapBase[9, 7] = -1;
                // Row 8: pieces 12, 13 and 14 mirror pieces 1, 2 and 3. Cell count: 2 + 4 + 2 + 6
                // + 6 + 6 + 2 + 2 + 6 + 6 + 6 + 2 + 4 + 2 = 56.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 12;
                mapBase[2, 8] = 12;
                mapBase[3, 8] = 13;
                mapBase[4, 8] = 13;
                mapBase[5, 8] = 13;
                mapBase[6, 8] = 13;
                mapBase[7, 8] = 14;
                mapBase[8, 8] = 14;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                condition = 1;
            }



            // Level 43, rows 1 to 8 by columns 2 to 7: 1 1 1 2 2 3 / 1 1 1 4 2 3 / 5 5 5 4 4 3 / 5
            // 5 5 4 9 3 / 6 5 8 9 9 9 / 6 8 8 9 9 9 / 6 7 8 10 10 10 / 6 7 7 10 10 10. Piece 9 has
            // seven cells, with a one-cell stub at column 6, row 4 above a 3 by 2 block. Pieces 3
            // and 6 are four-cell columns. Condition 0.
            if (level == 43)
            {
                // Row 0 is closed. The area is 6 wide by 8 tall, 48 cells, all pieces.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 and 2: piece 1 is a 3 by 2 block and piece 2 is an L of 3 cells. Piece 3
                // starts a four-cell column at column 7.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 1;
                mapBase[4, 2] = 1;
                mapBase[5, 2] = 4;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                // Row 3: piece 5 starts a 3 by 2 block at columns 2 to 4. Piece 4 is a T of 4
                // cells: column 5 from row 2 to row 4, plus column 6 of this row.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 5;
                mapBase[3, 3] = 5;
                mapBase[4, 3] = 5;
                mapBase[5, 3] = 4;
                mapBase[6, 3] = 4;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                // Row 4: the stub of piece 9 at column 6 sits between piece 4 and piece 3.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = 5;
                mapBase[3, 4] = 5;
                mapBase[4, 4] = 5;
                mapBase[5, 4] = 4;
                mapBase[6, 4] = 9;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                // Row 5: piece 5 ends with a stub at column 3, for 6 + 1 = 7 cells, the same shape
                // as piece 9 turned half a turn. Piece 6 starts its four-cell column at column 2.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 5;
                mapBase[4, 5] = 8;
                mapBase[5, 5] = 9;
                mapBase[6, 5] = 9;
                mapBase[7, 5] = 9;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = 6;
                mapBase[3, 6] = 8;
                mapBase[4, 6] = 8;
                mapBase[5, 6] = 9;
                mapBase[6, 6] = 9;
                mapBase[7, 6] = 9;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                // Rows 7 and 8: half a turn about the centre maps piece 2 to 7 and piece 1 to 10.
                // Cell count: 6 + 3 + 4 + 4 + 7 + 4 + 3 + 4 + 7 + 6 = 48.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 6;
                mapBase[3, 7] = 7;
                mapBase[4, 7] = 8;
                mapBase[5, 7] = 10;
                mapBase[6, 7] = 10;
                mapBase[7, 7] = 10;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 6;
                mapBase[3, 8] = 7;
                mapBase[4, 8] = 7;
                mapBase[5, 8] = 10;
                mapBase[6, 8] = 10;
                mapBase[7, 8] = 10;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // This is the same as the default.
                condition = 0;
            }



            // Level 44. The play area is not a rectangle: columns 2 and 7 are open only in rows 2,
            // 3, 7 and 8, and rows 1, 4, 5 and 6 are open only in columns 3 to 6. Row 1 (columns 3
            // to 6): 2 1 1 3. Rows 2 and 3 (columns 2 to 7): 11 2 2 3 3 12 / 11 4 4 5 5 12. Rows 4
            // to 6 (columns 3 to 6): 4 4 5 5 / 6 6 7 7 / 6 6 7 7. Rows 7 and 8 (columns 2 to 7):
            // 13 8 8 9 9 14 / 13 8 10 10 9 14. That gives 14 pieces. No condition, so 0.
            if (level == 44)
            {
                // Row 0 is closed. The area has 40 cells and no -2.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: the top of piece 2 is at column 3, piece 1 takes the middle two columns,
                // and the top of piece 3 is at column 6.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                // Row 2 opens columns 2 and 7 for pieces 11 and 12, and pieces 2 and 3 end here
                // with 3 cells each.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = 11;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = 12;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = 11;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 5;
                mapBase[6, 3] = 5;
                mapBase[7, 3] = 12;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                // Rows 4 to 6: columns 2 and 7 close again. Squares 4 and 5 end in row 4, and
                // squares 6 and 7 fill rows 5 and 6.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = 4;
                mapBase[5, 4] = 5;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                // Rows 7 and 8: columns 2 and 7 reopen for pieces 13 and 14. Pieces 8 and 9 are L
                // shapes of 3 cells, and piece 10 is the two middle cells of row 8.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = 13;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 8;
                mapBase[5, 7] = 9;
                mapBase[6, 7] = 9;
                mapBase[7, 7] = 14;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = 13;
                mapBase[3, 8] = 8;
                mapBase[4, 8] = 10;
                mapBase[5, 8] = 10;
                mapBase[6, 8] = 9;
                mapBase[7, 8] = 14;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                // Row 9 is closed. Cell count: 2 + 3 + 3 + 4 + 4 + 4 + 4 + 3 + 3 + 2 + 2 + 2 + 2 +
                // 2 = 40.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 45, rows 1 to 8 by columns 1 to 8: 1 1 2 2 2 2 3 3 twice / 1 1 -2 -2 -2 -2 3 3
            // twice / 6 6 -2 -2 -2 -2 4 4 twice / 6 6 5 5 5 5 4 4 twice. A 4 by 4 block of -2
            // fills the centre, and six pieces run around it. Condition 0.
            if (level == 45)
            {
                // Row 0 is closed. The area is 8 by 8, with 16 -2 cells and 48 piece cells in six
                // pieces of 8 cells each.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 and 2: piece 2 is a 4 by 2 block between the tops of the 2 by 4 side
                // pieces 1 and 3.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = 3;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = 2;
                mapBase[7, 2] = 3;
                mapBase[8, 2] = 3;
                mapBase[9, 2] = -1;
                // Rows 3 and 4: -2 fills columns 3 to 6, and pieces 1 and 3 end in row 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = -2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = 3;
                mapBase[8, 3] = 3;
                mapBase[9, 3] = -1;
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 1;
                mapBase[2, 4] = 1;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = 3;
                mapBase[8, 4] = 3;
                mapBase[9, 4] = -1;
                // Rows 5 and 6: the side pieces 6 and 4 start, still beside -2. Around the ring
                // the ids run 1, 2, 3, 4, 5, 6 clockwise from the top left.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 6;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = -2;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = 4;
                mapBase[8, 5] = 4;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 6;
                mapBase[2, 6] = 6;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = -2;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = 4;
                mapBase[8, 6] = 4;
                mapBase[9, 6] = -1;
                // Rows 7 and 8: piece 5 closes the ring at the bottom. Cell count: 6 × 8 = 48.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 6;
                mapBase[2, 7] = 6;
                mapBase[3, 7] = 5;
                mapBase[4, 7] = 5;
                mapBase[5, 7] = 5;
                mapBase[6, 7] = 5;
                mapBase[7, 7] = 4;
                mapBase[8, 7] = 4;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 6;
                mapBase[2, 8] = 6;
                mapBase[3, 8] = 5;
                mapBase[4, 8] = 5;
                mapBase[5, 8] = 5;
                mapBase[6, 8] = 5;
                mapBase[7, 8] = 4;
                mapBase[8, 8] = 4;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // This is the same as the default.
                condition = 0;
            }



            // Level 46, rows 1 to 8 by columns 1 to 8: 1 1 1 -2 2 2 3 3 / 4 -2 -2 -2 -2 -2 -2 5 /
            // 4 -2 -2 -2 -2 -2 -2 5 / 4 6 6 6 7 7 7 5 / 8 6 6 6 7 7 7 9 / 8 -2 -2 -2 -2 -2 -2 9 /
            // 8 -2 -2 -2 -2 -2 -2 9 / 10 10 11 11 -2 12 12 12. That gives 12 pieces, with single
            // -2 cells in rows 1 and 8 as well as the two -2 bands. No condition, so 0.
            if (level == 46)
            {
                // Row 0 is closed. The area is 8 by 8, with 26 -2 cells and 38 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: -2 at column 4 splits the top row into piece 1 at columns 1 to 3, then
                // pieces 2 and 3.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = -2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = 3;
                mapBase[9, 1] = -1;
                // Rows 2 and 3: only columns 1 and 8 are open, for the three-cell columns 4 and 5.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 4;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = -2;
                mapBase[4, 2] = -2;
                mapBase[5, 2] = -2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = 5;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 4;
                mapBase[2, 3] = -2;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = -2;
                mapBase[5, 3] = -2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = 5;
                mapBase[9, 3] = -1;
                // Row 4: pieces 6 and 7 are 3 by 2 blocks over rows 4 and 5, the only wide pieces
                // in this layout. Pieces 4 and 5 end here.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 4;
                mapBase[2, 4] = 6;
                mapBase[3, 4] = 6;
                mapBase[4, 4] = 6;
                mapBase[5, 4] = 7;
                mapBase[6, 4] = 7;
                mapBase[7, 4] = 7;
                mapBase[8, 4] = 5;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 8;
                mapBase[2, 5] = 6;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = 6;
                mapBase[5, 5] = 7;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = 7;
                mapBase[8, 5] = 9;
                mapBase[9, 5] = -1;
                // Rows 6 and 7: again only columns 1 and 8 are open, for pieces 8 and 9.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 8;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = -2;
                mapBase[5, 6] = -2;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = -2;
                mapBase[8, 6] = 9;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 8;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = -2;
                mapBase[5, 7] = -2;
                mapBase[6, 7] = -2;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = 9;
                mapBase[9, 7] = -1;
                // Row 8: -2 at column 5 is the half-turn image of the -2 at column 4 in row 1, and
                // pieces 10, 11 and 12 mirror pieces 3, 2 and 1 the same way. Cell count: 3 + 2 +
                // 2 + 3 + 3 + 6 + 6 + 3 + 3 + 2 + 2 + 3 = 38.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 10;
                mapBase[2, 8] = 10;
                mapBase[3, 8] = 11;
                mapBase[4, 8] = 11;
                mapBase[5, 8] = -2;
                mapBase[6, 8] = 12;
                mapBase[7, 8] = 12;
                mapBase[8, 8] = 12;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }



            // Level 47, rows 1 to 8 by columns 3 to 6: 1 1 1 1 / three rows of -2 2 2 -2 / three
            // rows of -2 3 3 -2 / 4 4 4 4. Pieces 2 and 3 are 2 by 3 blocks in a channel two cells
            // wide. Condition 1.
            if (level == 47)
            {
                // Row 0 is closed. The area is 4 wide by 8 tall, with 12 -2 cells and 20 piece
                // cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: piece 1 has cells only in this row.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = 1;
                mapBase[4, 1] = 1;
                mapBase[5, 1] = 1;
                mapBase[6, 1] = 1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                // Rows 2 to 4: -2 at columns 3 and 6 leaves columns 4 and 5 for piece 2.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = -2;
                mapBase[4, 3] = 2;
                mapBase[5, 3] = 2;
                mapBase[6, 3] = -2;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = -2;
                mapBase[4, 4] = 2;
                mapBase[5, 4] = 2;
                mapBase[6, 4] = -2;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                // Rows 5 to 7: piece 3 sits directly under piece 2 in the same channel.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = -2;
                mapBase[4, 5] = 3;
                mapBase[5, 5] = 3;
                mapBase[6, 5] = -2;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = -2;
                mapBase[4, 6] = 3;
                mapBase[5, 6] = 3;
                mapBase[6, 6] = -2;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = 3;
                mapBase[5, 7] = 3;
                mapBase[6, 7] = -2;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                // Row 8: piece 4 spans the row. Cell count: 4 + 6 + 6 + 4 = 20.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 4;
                mapBase[4, 8] = 4;
                mapBase[5, 8] = 4;
                mapBase[6, 8] = 4;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // Of the layouts 4 wide by 8 tall (levels 22, 27, 32, 35, 37, 38 and 47), only
                // levels 22, 38 and 47 return a nonzero condition.
                condition = 1;
            }

            // Level 48, rows 1 to 8 by columns 1 to 8: 1 1 2 2 2 2 3 3 / 1 -2 -2 -2 -2 -2 -2 3 / 8
            // -2 15 15 15 15 -2 4 / 8 14 15 15 15 15 13 4 / 8 14 15 15 15 15 13 4 / 8 -2 15 15 15
            // 15 -2 4 / 7 -2 -2 -2 -2 -2 -2 5 / 7 7 6 6 6 6 5 5. The ids used are 1 to 8 and 13 to
            // 15, so the largest id here is 15 while only 11 pieces exist. Piece 15 is a 4 by 4
            // block covering 16 cells. Pieces 14 and 13 are two-cell bars touching it on the left
            // and right, and -2 cells ring most of its edge. Condition 0.
            if (level == 48)
            {
                // Row 0 is closed. The area is 8 by 8, with 16 -2 cells and 48 piece cells.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Row 1: pieces 1 and 3 are L shapes that hook down at columns 1 and 8, and piece
                // 2 is the four cells between them.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 2;
                mapBase[6, 1] = 2;
                mapBase[7, 1] = 3;
                mapBase[8, 1] = 3;
                mapBase[9, 1] = -1;
                // Row 2: -2 fills columns 2 to 7.
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = -2;
                mapBase[3, 2] = -2;
                mapBase[4, 2] = -2;
                mapBase[5, 2] = -2;
                mapBase[6, 2] = -2;
                mapBase[7, 2] = -2;
                mapBase[8, 2] = 3;
                mapBase[9, 2] = -1;
                // Row 3: the top row of piece 15 is at columns 3 to 6, with -2 at columns 2 and 7
                // beside it. Pieces 8 and 4 start four-cell columns at the edges.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 8;
                mapBase[2, 3] = -2;
                mapBase[3, 3] = 15;
                mapBase[4, 3] = 15;
                mapBase[5, 3] = 15;
                mapBase[6, 3] = 15;
                mapBase[7, 3] = -2;
                mapBase[8, 3] = 4;
                mapBase[9, 3] = -1;
                // Rows 4 and 5: pieces 14 and 13 take columns 2 and 7; these are the only rows
                // where those columns hold pieces.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = 8;
                mapBase[2, 4] = 14;
                mapBase[3, 4] = 15;
                mapBase[4, 4] = 15;
                mapBase[5, 4] = 15;
                mapBase[6, 4] = 15;
                mapBase[7, 4] = 13;
                mapBase[8, 4] = 4;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = 8;
                mapBase[2, 5] = 14;
                mapBase[3, 5] = 15;
                mapBase[4, 5] = 15;
                mapBase[5, 5] = 15;
                mapBase[6, 5] = 15;
                mapBase[7, 5] = 13;
                mapBase[8, 5] = 4;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = 8;
                mapBase[2, 6] = -2;
                mapBase[3, 6] = 15;
                mapBase[4, 6] = 15;
                mapBase[5, 6] = 15;
                mapBase[6, 6] = 15;
                mapBase[7, 6] = -2;
                mapBase[8, 6] = 4;
                mapBase[9, 6] = -1;
                // Row 7: -2 fills columns 2 to 7 again, and pieces 7 and 5 start at the edges.
                mapBase[0, 7] = -1;
                mapBase[1, 7] = 7;
                mapBase[2, 7] = -2;
                mapBase[3, 7] = -2;
                mapBase[4, 7] = -2;
                mapBase[5, 7] = -2;
                mapBase[6, 7] = -2;
                mapBase[7, 7] = -2;
                mapBase[8, 7] = 5;
                mapBase[9, 7] = -1;
                // Row 8: pieces 7 and 5 end as L shapes mirroring pieces 1 and 3, and piece 6
                // mirrors piece 2. The ring ids 1 to 8 run clockwise from the top left. Cell
                // count: 3 + 4 + 3 + 4 + 3 + 4 + 3 + 4 + 2 + 2 + 16 = 48.
                mapBase[0, 8] = -1;
                mapBase[1, 8] = 7;
                mapBase[2, 8] = 7;
                mapBase[3, 8] = 6;
                mapBase[4, 8] = 6;
                mapBase[5, 8] = 6;
                mapBase[6, 8] = 6;
                mapBase[7, 8] = 5;
                mapBase[8, 8] = 5;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // This is the same as the default.
                condition = 0;
            }

            // Level 49. The play area is not a rectangle. Rows 1 to 3 are open in columns 1 to 6,
            // rows 4 and 5 only in columns 3 to 6, and rows 6 to 8 in columns 3 to 8. Rows 1 to 3:
            // 1 1 2 2 3 3 / 1 1 2 2 3 3 / 1 1 4 4 5 5. Rows 4 and 5 (columns 3 to 6): 4 -2 -2 5 /
            // 6 -2 -2 7. Rows 6 to 8 (columns 3 to 8): 6 6 7 7 10 10 / 8 8 9 9 10 10 / 8 8 9 9 10
            // 10. That gives 10 pieces; pieces 4 to 7 are three-cell L shapes around the two -2
            // pairs. No condition, so 0.
            if (level == 49)
            {
                // Row 0 is closed. The area has 44 cells, 4 of them -2.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                // Rows 1 and 2: columns 1 to 6 are open. Piece 1 starts a 2 by 3 block, and
                // squares 2 and 3 take columns 3 to 6.
                mapBase[0, 1] = -1;
                mapBase[1, 1] = 1;
                mapBase[2, 1] = 1;
                mapBase[3, 1] = 2;
                mapBase[4, 1] = 2;
                mapBase[5, 1] = 3;
                mapBase[6, 1] = 3;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = 1;
                mapBase[2, 2] = 1;
                mapBase[3, 2] = 2;
                mapBase[4, 2] = 2;
                mapBase[5, 2] = 3;
                mapBase[6, 2] = 3;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                // Row 3: pieces 4 and 5 start L shapes that turn down at columns 3 and 6 into row
                // 4.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = 1;
                mapBase[2, 3] = 1;
                mapBase[3, 3] = 4;
                mapBase[4, 3] = 4;
                mapBase[5, 3] = 5;
                mapBase[6, 3] = 5;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                // Row 4: columns 1 and 2 are closed from here down, and -2 fills columns 4 and 5.
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 4;
                mapBase[4, 4] = -2;
                mapBase[5, 4] = -2;
                mapBase[6, 4] = 5;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                // Row 5: pieces 6 and 7 start at columns 3 and 6 and turn inward in row 6.
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 6;
                mapBase[4, 5] = -2;
                mapBase[5, 5] = -2;
                mapBase[6, 5] = 7;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                // Row 6: columns 7 and 8 are open from here down, for the 2 by 3 piece 10.
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 6;
                mapBase[4, 6] = 6;
                mapBase[5, 6] = 7;
                mapBase[6, 6] = 7;
                mapBase[7, 6] = 10;
                mapBase[8, 6] = 10;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = 8;
                mapBase[4, 7] = 8;
                mapBase[5, 7] = 9;
                mapBase[6, 7] = 9;
                mapBase[7, 7] = 10;
                mapBase[8, 7] = 10;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = 8;
                mapBase[4, 8] = 8;
                mapBase[5, 8] = 9;
                mapBase[6, 8] = 9;
                mapBase[7, 8] = 10;
                mapBase[8, 8] = 10;
                mapBase[9, 8] = -1;
                // Row 9 is closed. Half a turn about the centre maps piece 1 to 10, 2 to 9, 3 to
                // 8, 4 to 7 and 5 to 6. Cell count: 6 + 4 + 4 + 3 + 3 + 3 + 3 + 4 + 4 + 6 = 40.
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
            }

            // Level 50 writes exactly the same cells as level 0: rows 3 to 6 by columns 3 to 6, 1
            // 1 1 1 / 2 1 1 3 / 2 4 4 3 / 4 4 4 4, with the rest -1. Its condition is also 0. Editing
            // one of the two layouts does not change the other.
            if (level == 50)
            {
                // Written without blank lines between rows, but the assignments match level 0 row
                // for row. Rows 0 to 2 are closed.
                mapBase[0, 0] = -1;
                mapBase[1, 0] = -1;
                mapBase[2, 0] = -1;
                mapBase[3, 0] = -1;
                mapBase[4, 0] = -1;
                mapBase[5, 0] = -1;
                mapBase[6, 0] = -1;
                mapBase[7, 0] = -1;
                mapBase[8, 0] = -1;
                mapBase[9, 0] = -1;
                mapBase[0, 1] = -1;
                mapBase[1, 1] = -1;
                mapBase[2, 1] = -1;
                mapBase[3, 1] = -1;
                mapBase[4, 1] = -1;
                mapBase[5, 1] = -1;
                mapBase[6, 1] = -1;
                mapBase[7, 1] = -1;
                mapBase[8, 1] = -1;
                mapBase[9, 1] = -1;
                mapBase[0, 2] = -1;
                mapBase[1, 2] = -1;
                mapBase[2, 2] = -1;
                mapBase[3, 2] = -1;
                mapBase[4, 2] = -1;
                mapBase[5, 2] = -1;
                mapBase[6, 2] = -1;
                mapBase[7, 2] = -1;
                mapBase[8, 2] = -1;
                mapBase[9, 2] = -1;
                // Rows 3 to 6 are open at columns 3 to 6, as in level 0.
                mapBase[0, 3] = -1;
                mapBase[1, 3] = -1;
                mapBase[2, 3] = -1;
                mapBase[3, 3] = 1;
                mapBase[4, 3] = 1;
                mapBase[5, 3] = 1;
                mapBase[6, 3] = 1;
                mapBase[7, 3] = -1;
                mapBase[8, 3] = -1;
                mapBase[9, 3] = -1;
                mapBase[0, 4] = -1;
                mapBase[1, 4] = -1;
                mapBase[2, 4] = -1;
                mapBase[3, 4] = 2;
                mapBase[4, 4] = 1;
                mapBase[5, 4] = 1;
                mapBase[6, 4] = 3;
                mapBase[7, 4] = -1;
                mapBase[8, 4] = -1;
                mapBase[9, 4] = -1;
                mapBase[0, 5] = -1;
                mapBase[1, 5] = -1;
                mapBase[2, 5] = -1;
                mapBase[3, 5] = 2;
                mapBase[4, 5] = 4;
                mapBase[5, 5] = 4;
                mapBase[6, 5] = 3;
                mapBase[7, 5] = -1;
                mapBase[8, 5] = -1;
                mapBase[9, 5] = -1;
                mapBase[0, 6] = -1;
                mapBase[1, 6] = -1;
                mapBase[2, 6] = -1;
                mapBase[3, 6] = 4;
                mapBase[4, 6] = 4;
                mapBase[5, 6] = 4;
                mapBase[6, 6] = 4;
                mapBase[7, 6] = -1;
                mapBase[8, 6] = -1;
                mapBase[9, 6] = -1;
                mapBase[0, 7] = -1;
                mapBase[1, 7] = -1;
                mapBase[2, 7] = -1;
                mapBase[3, 7] = -1;
                mapBase[4, 7] = -1;
                mapBase[5, 7] = -1;
                mapBase[6, 7] = -1;
                mapBase[7, 7] = -1;
                mapBase[8, 7] = -1;
                mapBase[9, 7] = -1;
                mapBase[0, 8] = -1;
                mapBase[1, 8] = -1;
                mapBase[2, 8] = -1;
                mapBase[3, 8] = -1;
                mapBase[4, 8] = -1;
                mapBase[5, 8] = -1;
                mapBase[6, 8] = -1;
                mapBase[7, 8] = -1;
                mapBase[8, 8] = -1;
                mapBase[9, 8] = -1;
                mapBase[0, 9] = -1;
                mapBase[1, 9] = -1;
                mapBase[2, 9] = -1;
                mapBase[3, 9] = -1;
                mapBase[4, 9] = -1;
                mapBase[5, 9] = -1;
                mapBase[6, 9] = -1;
                mapBase[7, 9] = -1;
                mapBase[8, 9] = -1;
                mapBase[9, 9] = -1;
                // This is the same as the default.
                condition = 0;
            }

            // This runs for every level number, including ones with no layout above. By this point
            // mapBase holds the complete layout for this level. It gets newlevel, which equals
            // level after the assignment at the top. condition is a local that is not passed in, so
            // nothing this call does can change the returned condition.
            setuppositions(campaign, newlevel);
            // The returned condition is always 0, 1 or 2, because those are the only values ever
            // assigned. For example, newlevel 41 sets 2, newlevel 42 sets 1, and newlevel 99 keeps
            // the default 0.
            return condition;
        }
    }
}
