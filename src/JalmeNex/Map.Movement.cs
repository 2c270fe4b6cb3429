/*
 * Works out, for one piece standing on a grid cell, which cells it may move to or capture on, and
 * writes the result into the shared mapMovement grid of the Map class. The method reads shared
 * state: mapBase, where a value above zero marks a cell that can be stood on; mapPosition, where 0
 * is empty, codes 1 to 6 form one group and codes above 6 the other; and the grid size x by y. A
 * marked cell gets 1 for a move onto an empty cell and 2 for a capture. Nothing is ever reset
 * here, so a caller has to clear mapMovement before each call or marks from earlier calls stay.
 * The piece code picks one of ten rule sets, and codes 8 to 12 repeat the shapes of codes 2 to 6
 * with the capture test turned toward codes 1 to 6.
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
    partial class Map
    {
        /// <summary>
        /// Marks every legal target of the piece with code piece at (positionX, positionY). The
        /// origin is used as an index base without a bounds check of its own, so it must already
        /// lie in 0..x-1 and 0..y-1; each neighbour is then guarded against the grid edge before
        /// mapBase or mapPosition is read. Codes other than 2 to 6 and 8 to 12, including 1 and 7,
        /// match no branch and write no mark. Cells that no rule reaches keep whatever value
        /// mapMovement already held.
        /// </summary>
        public void setpiecemovement(int piece, int positionX, int positionY)
        {

            // The origin is stored before any rule runs, so it is recorded even when the piece
            // code matches no branch or no target is found. No rule uses a zero offset, so the
            // origin cell itself is never marked.
            positionbeforemovement.X = positionX;
            positionbeforemovement.Y = positionY;

            // Piece 2 steps one cell onto an empty orthogonal neighbour and captures only on a
            // diagonal neighbour holding a code above 6. It cannot step diagonally onto an empty
            // cell and cannot capture orthogonally.
            if (piece == 2)
            {
                // positionX > 0 stops positionX - 1 from becoming -1, which would throw on the
                // array read; column 0 has no left neighbour.
                if (positionX > 0)
                {
                    // A cell whose mapBase is zero or less is not part of the playable board, so
                    // it is skipped whatever stands on it.
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        // Only an empty cell is a target here; a neighbour held by either group
                        // blocks the step and gets no mark.
                        if (mapPosition[positionX - 1, positionY] == 0)
                            mapMovement[positionX - 1, positionY] = 1;
                    }
                }

                // positionX < x - 1 keeps positionX + 1 no higher than x - 1; with x = 8, a piece
                // at X = 7 skips this neighbour.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                            mapMovement[positionX + 1, positionY] = 1;
                    }
                }

                // Same edge test on the other axis: row Y = 0 has no neighbour at Y - 1.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                            mapMovement[positionX, positionY - 1] = 1;
                    }
                }

                // positionY < y - 1 keeps positionY + 1 inside the last row, y - 1.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                            mapMovement[positionX, positionY + 1] = 1;
                    }
                }

                // The four diagonal neighbours are capture-only targets. Each diagonal needs both
                // axes inside the grid, so a piece in corner (0, 0) has only the (+1, +1) diagonal
                // left.
                if (positionX > 0 && positionY > 0)
                {
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                    {
                        // A code above 6 is the capturable group for this piece. An empty
                        // diagonal, or one held by codes 1 to 6, stays unmarked.
                        if (mapPosition[positionX - 1, positionY - 1] > 6)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                    }
                }

                // Diagonal (-1, +1): X - 1 needs X > 0 and Y + 1 needs Y < y - 1.
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 1] > 6)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                    }
                }

                // Diagonal (+1, -1), with the matching pair of edge guards.
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 1] > 6)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                    }
                }

                // Diagonal (+1, +1); on an x by y grid a piece at (x - 1, y - 1) skips it.
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 1] > 6)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                    }
                }
            }
            else if (piece == 3)
            {
                // Piece 3 moves diagonally by up to two cells. An empty first cell gets 1 and lets
                // the second cell be tried; a first cell above 6 gets 2 and ends the ray; a first
                // cell holding 1 to 6 ends the ray with no mark. Example at (4, 4): if (3, 3) is
                // empty and (2, 2) holds 9, (3, 3) gets 1 and (2, 2) gets 2; if (3, 3) holds 9
                // instead, only (3, 3) gets 2 and (2, 2) is never read.
                if (positionX > 0 && positionY > 0)
                {
                    // A first cell that is off the board also ends the ray, so the piece cannot
                    // reach the second cell across a gap in mapBase.
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                    {
                        // The second step is only tried inside this branch. That placement is what
                        // lets an occupied first cell block the ray.
                        if (mapPosition[positionX - 1, positionY - 1] == 0)
                        {
                            // The empty first cell is marked before the second step is looked at,
                            // so it is a target even when the second cell is unusable.
                            mapMovement[positionX - 1, positionY - 1] = 1;
                            // positionX > 1 and positionY > 1 keep X - 2 and Y - 2 at zero or
                            // above; a piece at X = 1 gets the first step but not the second.
                            if (positionX > 1 && positionY > 1)
                            {
                                // The second cell must also be on the board to be marked.
                                if (mapBase[positionX - 2, positionY - 2] > 0)
                                {
                                    // The second cell is a move when empty or a capture when above
                                    // 6; a cell held by codes 1 to 6 gets nothing.
                                    if (mapPosition[positionX - 2, positionY - 2] == 0)
                                        mapMovement[positionX - 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY - 2] > 6)
                                        mapMovement[positionX - 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY - 1] > 6)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                    }
                }

                // Two-cell ray toward lower X and higher Y, with the same blocking rule.
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY + 1] = 1;
                            // positionY < y - 2 keeps Y + 2 no higher than y - 1. With y = 8, a
                            // piece at Y = 5 can reach Y = 7, and one at Y = 6 stops after one
                            // cell.
                            if (positionX > 1 && positionY < y - 2)
                            {
                                if (mapBase[positionX - 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY + 2] == 0)
                                        mapMovement[positionX - 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY + 2] > 6)
                                        mapMovement[positionX - 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY + 1] > 6)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                    }
                }

                // Two-cell ray toward higher X and lower Y.
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY - 1] = 1;
                            // positionX < x - 2 limits X + 2 to x - 1, and positionY > 1 keeps Y -
                            // 2 non-negative.
                            if (positionX < x - 2 && positionY > 1)
                            {
                                if (mapBase[positionX + 2, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY - 2] == 0)
                                        mapMovement[positionX + 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY - 2] > 6)
                                        mapMovement[positionX + 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY - 1] > 6)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                    }
                }

                // Two-cell ray toward higher X and higher Y.
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY + 1] = 1;
                            // Both coordinates grow by two here, so both must be at least two
                            // cells short of the far edges.
                            if (positionX < x - 2 && positionY < y - 2)
                            {
                                if (mapBase[positionX + 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY + 2] == 0)
                                        mapMovement[positionX + 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY + 2] > 6)
                                        mapMovement[positionX + 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY + 1] > 6)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                    }
                }
            }

            // Piece 4 jumps to the eight cells lying two steps along one axis and one along the
            // other. No cell between origin and landing is read, so occupied or missing cells on
            // the way never block a jump; only the landing cell's mapBase and mapPosition count.
            // The two landing tests are separate ifs, but a cell cannot be both 0 and above 6, so
            // at most one mark is written.
            if (piece == 4)
            {
                // X - 2 needs positionX > 1 and Y - 1 needs positionY > 0. Example at (1, 5) with
                // y = 8: this jump and the next are skipped, while (0, 3) and (0, 7) are still
                // tried through the X - 1 jumps further down.
                if (positionX > 1 && positionY > 0)
                {
                    // A landing cell outside the playable board rules the jump out.
                    if (mapBase[positionX - 2, positionY - 1] > 0)
                    {
                        // An empty landing cell is a plain move.
                        if (mapPosition[positionX - 2, positionY - 1] == 0)
                            mapMovement[positionX - 2, positionY - 1] = 1;
                        // A landing cell holding a code above 6 is a capture; codes 1 to 6 leave
                        // it unmarked.
                        if (mapPosition[positionX - 2, positionY - 1] > 6)
                            mapMovement[positionX - 2, positionY - 1] = 2;
                    }
                }

                // Jump (-2, +1); Y + 1 needs positionY < y - 1.
                if (positionX > 1 && positionY < y - 1)
                {
                    if (mapBase[positionX - 2, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 2, positionY + 1] == 0)
                            mapMovement[positionX - 2, positionY + 1] = 1;
                        if (mapPosition[positionX - 2, positionY + 1] > 6)
                            mapMovement[positionX - 2, positionY + 1] = 2;
                    }
                }

                // positionX < x - 2 guards X + 2: with x = 8, X = 5 lands on 7 and X = 6 is
                // skipped.
                if (positionX < x - 2 && positionY > 0)
                {
                    if (mapBase[positionX + 2, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 2, positionY - 1] == 0)
                            mapMovement[positionX + 2, positionY - 1] = 1;
                        if (mapPosition[positionX + 2, positionY - 1] > 6)
                            mapMovement[positionX + 2, positionY - 1] = 2;
                    }
                }

                // Jump (+2, +1), guarded on both far edges.
                if (positionX < x - 2 && positionY < y - 1)
                {
                    if (mapBase[positionX + 2, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 2, positionY + 1] == 0)
                            mapMovement[positionX + 2, positionY + 1] = 1;
                        if (mapPosition[positionX + 2, positionY + 1] > 6)
                            mapMovement[positionX + 2, positionY + 1] = 2;
                    }
                }

                // The remaining four jumps move one cell on X and two on Y; positionY > 1 guards Y
                // - 2.
                if (positionX > 0 && positionY > 1)
                {
                    if (mapBase[positionX - 1, positionY - 2] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY - 2] == 0)
                            mapMovement[positionX - 1, positionY - 2] = 1;
                        if (mapPosition[positionX - 1, positionY - 2] > 6)
                            mapMovement[positionX - 1, positionY - 2] = 2;
                    }
                }

                // Jump (+1, -2).
                if (positionX < x - 1 && positionY > 1)
                {
                    if (mapBase[positionX + 1, positionY - 2] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 2] == 0)
                            mapMovement[positionX + 1, positionY - 2] = 1;
                        if (mapPosition[positionX + 1, positionY - 2] > 6)
                            mapMovement[positionX + 1, positionY - 2] = 2;
                    }
                }

                // Jump (-1, +2); positionY < y - 2 keeps Y + 2 inside.
                if (positionX > 0 && positionY < y - 2)
                {
                    if (mapBase[positionX - 1, positionY + 2] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 2] == 0)
                            mapMovement[positionX - 1, positionY + 2] = 1;
                        if (mapPosition[positionX - 1, positionY + 2] > 6)
                            mapMovement[positionX - 1, positionY + 2] = 2;
                    }
                }

                // Jump (+1, +2), the last of the eight.
                if (positionX < x - 1 && positionY < y - 2)
                {
                    if (mapBase[positionX + 1, positionY + 2] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 2] == 0)
                            mapMovement[positionX + 1, positionY + 2] = 1;
                        if (mapPosition[positionX + 1, positionY + 2] > 6)
                            mapMovement[positionX + 1, positionY + 2] = 2;
                    }
                }

            }

            // Piece 5 moves along the axes by up to two cells, with the same blocking as the
            // diagonal rays of piece 3: an empty first cell gets 1 and opens the second, a first
            // cell above 6 gets 2 and ends the ray, any other first cell ends it unmarked.
            if (piece == 5)
            {
                if (positionX > 0)
                {
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        // Only this branch tries the second cell, so the piece cannot pass over
                        // any occupant.
                        if (mapPosition[positionX - 1, positionY] == 0)
                        {
                            mapMovement[positionX - 1, positionY] = 1;
                            // positionX > 1 keeps X - 2 on the grid; from X = 1 only one cell to
                            // the left is possible.
                            if (positionX > 1)
                            {
                                if (mapBase[positionX - 2, positionY] > 0)
                                {
                                    // These two tests are separate ifs, but 0 and above 6 exclude
                                    // each other, so one mark at most.
                                    if (mapPosition[positionX - 2, positionY] == 0)
                                        mapMovement[positionX - 2, positionY] = 1;
                                    if (mapPosition[positionX - 2, positionY] > 6)
                                        mapMovement[positionX - 2, positionY] = 2;
                                }
                            }
                        }
                        // This test runs after the empty branch too; for an empty cell it is
                        // false, so it only adds a capture when the first cell holds a code above
                        // 6.
                        if (mapPosition[positionX - 1, positionY] > 6)
                            mapMovement[positionX - 1, positionY] = 2;
                    }
                }

                // Ray toward higher X; positionX < x - 1 bounds the first cell.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                        {
                            mapMovement[positionX + 1, positionY] = 1;
                            // positionX < x - 2 bounds the second cell at x - 1.
                            if (positionX < x - 2)
                            {
                                if (mapBase[positionX + 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY] == 0)
                                        mapMovement[positionX + 2, positionY] = 1;
                                    if (mapPosition[positionX + 2, positionY] > 6)
                                        mapMovement[positionX + 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher X; such a capture also means the
                        // second cell was never tried.
                        if (mapPosition[positionX + 1, positionY] > 6)
                            mapMovement[positionX + 1, positionY] = 2;
                    }
                }

                // Ray toward lower Y.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                        {
                            mapMovement[positionX, positionY - 1] = 1;
                            // positionY > 1 keeps Y - 2 non-negative.
                            if (positionY > 1)
                            {
                                if (mapBase[positionX, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY - 2] == 0)
                                        mapMovement[positionX, positionY - 2] = 1;
                                    if (mapPosition[positionX, positionY - 2] > 6)
                                        mapMovement[positionX, positionY - 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward lower Y.
                        if (mapPosition[positionX, positionY - 1] > 6)
                            mapMovement[positionX, positionY - 1] = 2;
                    }
                }

                // Ray toward higher Y.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                        {
                            mapMovement[positionX, positionY + 1] = 1;
                            // With y = 8, a piece at Y = 5 reaches Y = 7; at Y = 6 this test
                            // fails.
                            if (positionY < y - 2)
                            {
                                if (mapBase[positionX, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY + 2] == 0)
                                        mapMovement[positionX, positionY + 2] = 1;
                                    if (mapPosition[positionX, positionY + 2] > 6)
                                        mapMovement[positionX, positionY + 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher Y.
                        if (mapPosition[positionX, positionY + 1] > 6)
                            mapMovement[positionX, positionY + 1] = 2;
                    }
                }
            }

            // Piece 6 joins the rules of pieces 3 and 5: four diagonal two-cell rays, then four
            // orthogonal two-cell rays, each blocked by its first cell. Well inside the grid with
            // all surrounding cells empty and on the board, that gives 8 rays of 2 cells, so 16
            // targets.
            if (piece == 6)
            {
                // Diagonal ray (-1, -1), the same as the first ray of piece 3.
                if (positionX > 0 && positionY > 0)
                {
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY - 1] = 1;
                            // Second diagonal cell needs positionX > 1 and positionY > 1.
                            if (positionX > 1 && positionY > 1)
                            {
                                if (mapBase[positionX - 2, positionY - 2] > 0)
                                {
                                    // Second cell: move if empty, capture if above 6, nothing for
                                    // codes 1 to 6.
                                    if (mapPosition[positionX - 2, positionY - 2] == 0)
                                        mapMovement[positionX - 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY - 2] > 6)
                                        mapMovement[positionX - 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY - 1] > 6)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (-1, +1).
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY + 1] = 1;
                            // positionY < y - 2 is the far-edge guard for Y + 2.
                            if (positionX > 1 && positionY < y - 2)
                            {
                                if (mapBase[positionX - 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY + 2] == 0)
                                        mapMovement[positionX - 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY + 2] > 6)
                                        mapMovement[positionX - 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY + 1] > 6)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                    }
                }
                // Diagonal ray (+1, -1).
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY - 1] = 1;
                            // positionX < x - 2 and positionY > 1 keep the second cell inside.
                            if (positionX < x - 2 && positionY > 1)
                            {
                                if (mapBase[positionX + 2, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY - 2] == 0)
                                        mapMovement[positionX + 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY - 2] > 6)
                                        mapMovement[positionX + 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY - 1] > 6)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (+1, +1).
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY + 1] = 1;
                            // Both axes must leave two cells of room before the second cell is
                            // read.
                            if (positionX < x - 2 && positionY < y - 2)
                            {
                                if (mapBase[positionX + 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY + 2] == 0)
                                        mapMovement[positionX + 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY + 2] > 6)
                                        mapMovement[positionX + 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY + 1] > 6)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                    }
                }

                // Orthogonal rays follow, as in piece 5; each target cell here differs from the
                // diagonal ones above, so neither part overwrites the other.
                if (positionX > 0)
                {
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY] == 0)
                        {
                            mapMovement[positionX - 1, positionY] = 1;
                            // From X = 1 only the first cell to the left exists.
                            if (positionX > 1)
                            {
                                if (mapBase[positionX - 2, positionY] > 0)
                                {
                                    // Second cell toward lower X: empty gives 1, a code above 6
                                    // gives 2.
                                    if (mapPosition[positionX - 2, positionY] == 0)
                                        mapMovement[positionX - 2, positionY] = 1;
                                    if (mapPosition[positionX - 2, positionY] > 6)
                                        mapMovement[positionX - 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell ends this ray, since the second cell is only
                        // read inside the empty branch.
                        if (mapPosition[positionX - 1, positionY] > 6)
                            mapMovement[positionX - 1, positionY] = 2;
                    }
                }

                // Ray toward higher X.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                        {
                            mapMovement[positionX + 1, positionY] = 1;
                            // positionX < x - 2 stops X + 2 from reaching x.
                            if (positionX < x - 2)
                            {
                                if (mapBase[positionX + 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY] == 0)
                                        mapMovement[positionX + 2, positionY] = 1;
                                    if (mapPosition[positionX + 2, positionY] > 6)
                                        mapMovement[positionX + 2, positionY] = 2;
                                }
                            }
                        }
                        if (mapPosition[positionX + 1, positionY] > 6)
                            mapMovement[positionX + 1, positionY] = 2;
                    }
                }

                // Ray toward lower Y.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                        {
                            mapMovement[positionX, positionY - 1] = 1;
                            // positionY > 1 keeps Y - 2 at zero or above.
                            if (positionY > 1)
                            {
                                if (mapBase[positionX, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY - 2] == 0)
                                        mapMovement[positionX, positionY - 2] = 1;
                                    if (mapPosition[positionX, positionY - 2] > 6)
                                        mapMovement[positionX, positionY - 2] = 2;
                                }
                            }
                        }
                        if (mapPosition[positionX, positionY - 1] > 6)
                            mapMovement[positionX, positionY - 1] = 2;
                    }
                }

                // Ray toward higher Y.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                        {
                            mapMovement[positionX, positionY + 1] = 1;
                            // positionY < y - 2 keeps Y + 2 at most y - 1.
                            if (positionY < y - 2)
                            {
                                if (mapBase[positionX, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY + 2] == 0)
                                        mapMovement[positionX, positionY + 2] = 1;
                                    if (mapPosition[positionX, positionY + 2] > 6)
                                        mapMovement[positionX, positionY + 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher Y.
                        if (mapPosition[positionX, positionY + 1] > 6)
                            mapMovement[positionX, positionY + 1] = 2;
                    }
                }
            }

            //moves pieces 8 - 12

            if (piece == 8)
            {
                // Piece 8 has the shape of piece 2 with the capture test reversed: one step onto
                // an empty orthogonal neighbour, capture only diagonally, and only on codes 1 to
                // 6. Cells holding codes above 6, the group its own code 8 falls in, are never
                // marked.
                if (positionX > 0)
                {
                    // Off-board neighbours are skipped as for every other piece.
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        // Orthogonal steps only land on empty cells.
                        if (mapPosition[positionX - 1, positionY] == 0)
                            mapMovement[positionX - 1, positionY] = 1;
                    }
                }

                // positionX < x - 1 bounds X + 1.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                            mapMovement[positionX + 1, positionY] = 1;
                    }
                }

                // positionY > 0 bounds Y - 1.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                            mapMovement[positionX, positionY - 1] = 1;
                    }
                }

                // positionY < y - 1 bounds Y + 1.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                            mapMovement[positionX, positionY + 1] = 1;
                    }
                }

                // Diagonal neighbours are capture-only; both axes are checked before indexing.
                if (positionX > 0 && positionY > 0)
                {
                    // A capture needs a code below 7 that is not 0: an empty diagonal is not a
                    // move for this piece, and codes 7 and above are left alone.
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                        if (mapPosition[positionX - 1, positionY - 1] < 7 && mapPosition[positionX - 1, positionY - 1] != 0)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                }

                // Diagonal (-1, +1).
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                        if (mapPosition[positionX - 1, positionY + 1] < 7 && mapPosition[positionX - 1, positionY + 1] != 0)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                }

                // Diagonal (+1, -1).
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                        if (mapPosition[positionX + 1, positionY - 1] < 7 && mapPosition[positionX + 1, positionY - 1] != 0)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                }

                // Diagonal (+1, +1); skipped from the last column or last row.
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                        if (mapPosition[positionX + 1, positionY + 1] < 7 && mapPosition[positionX + 1, positionY + 1] != 0)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                }

            }
            else if (piece == 9)
            {
                // Piece 9 has the diagonal two-cell rays of piece 3, capturing codes 1 to 6
                // instead of codes above 6. Example at (4, 4): if (5, 5) is empty and (6, 6) holds
                // 3, (5, 5) gets 1 and (6, 6) gets 2; if (5, 5) holds 3, it alone gets 2 and (6,
                // 6) is not read.
                if (positionX > 0 && positionY > 0)
                {
                    // An off-board first cell ends the ray.
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                    {
                        // Only an empty first cell opens the second step.
                        if (mapPosition[positionX - 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY - 1] = 1;
                            // positionX > 1 and positionY > 1 guard X - 2 and Y - 2.
                            if (positionX > 1 && positionY > 1)
                            {
                                if (mapBase[positionX - 2, positionY - 2] > 0)
                                {
                                    // The != 0 part is already settled by the if before it, but
                                    // the < 7 test keeps codes 7 and above from being captured.
                                    if (mapPosition[positionX - 2, positionY - 2] == 0)
                                        mapMovement[positionX - 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY - 2] < 7 && mapPosition[positionX - 2, positionY - 2] != 0)
                                        mapMovement[positionX - 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY - 1] < 7 && mapPosition[positionX - 1, positionY - 1] != 0)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (-1, +1).
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY + 1] = 1;
                            // positionY < y - 2 guards Y + 2.
                            if (positionX > 1 && positionY < y - 2)
                            {
                                if (mapBase[positionX - 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY + 2] == 0)
                                        mapMovement[positionX - 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY + 2] < 7 && mapPosition[positionX - 2, positionY + 2] != 0)
                                        mapMovement[positionX - 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY + 1] < 7 && mapPosition[positionX - 1, positionY + 1] != 0)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                    }
                }
                // Diagonal ray (+1, -1).
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY - 1] = 1;
                            // positionX < x - 2 guards X + 2.
                            if (positionX < x - 2 && positionY > 1)
                            {
                                if (mapBase[positionX + 2, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY - 2] == 0)
                                        mapMovement[positionX + 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY - 2] < 7 && mapPosition[positionX + 2, positionY - 2] != 0)
                                        mapMovement[positionX + 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY - 1] < 7 && mapPosition[positionX + 1, positionY - 1] != 0)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (+1, +1).
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY + 1] = 1;
                            // Both far edges must leave two cells of room.
                            if (positionX < x - 2 && positionY < y - 2)
                            {
                                if (mapBase[positionX + 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY + 2] == 0)
                                        mapMovement[positionX + 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY + 2] < 7 && mapPosition[positionX + 2, positionY + 2] != 0)
                                        mapMovement[positionX + 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY + 1] < 7 && mapPosition[positionX + 1, positionY + 1] != 0)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                    }
                }
            }

            // Piece 10 makes the same eight unblocked jumps as piece 4, but captures codes 1 to 6.
            // At (6, 6) on an 8 by 8 grid the +2 jumps on X fail positionX < x - 2 and the +2
            // jumps on Y fail positionY < y - 2, leaving (4, 5), (4, 7), (5, 4) and (7, 4) to
            // test.
            if (piece == 10)
            {
                // Jump (-2, -1).
                if (positionX > 1 && positionY > 0)
                {
                    if (mapBase[positionX - 2, positionY - 1] > 0)
                    {
                        // Empty landing cell: a move.
                        if (mapPosition[positionX - 2, positionY - 1] == 0)
                            mapMovement[positionX - 2, positionY - 1] = 1;
                        // Landing cell with a code 1 to 6: a capture. A cell holding 7 or more
                        // gets no mark; an empty cell fails this test after the one above has
                        // marked it.
                        if (mapPosition[positionX - 2, positionY - 1] < 7 && mapPosition[positionX - 2, positionY - 1] != 0)
                            mapMovement[positionX - 2, positionY - 1] = 2;
                    }
                }

                // Jump (-2, +1).
                if (positionX > 1 && positionY < y - 1)
                {
                    if (mapBase[positionX - 2, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 2, positionY + 1] == 0)
                            mapMovement[positionX - 2, positionY + 1] = 1;
                        if (mapPosition[positionX - 2, positionY + 1] < 7 && mapPosition[positionX - 2, positionY + 1] != 0)
                            mapMovement[positionX - 2, positionY + 1] = 2;
                    }
                }

                // Jump (+2, -1).
                if (positionX < x - 2 && positionY > 0)
                {
                    if (mapBase[positionX + 2, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 2, positionY - 1] == 0)
                            mapMovement[positionX + 2, positionY - 1] = 1;
                        if (mapPosition[positionX + 2, positionY - 1] < 7 && mapPosition[positionX + 2, positionY - 1] != 0)
                            mapMovement[positionX + 2, positionY - 1] = 2;
                    }
                }

                // Jump (+2, +1).
                if (positionX < x - 2 && positionY < y - 1)
                {
                    if (mapBase[positionX + 2, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 2, positionY + 1] == 0)
                            mapMovement[positionX + 2, positionY + 1] = 1;
                        if (mapPosition[positionX + 2, positionY + 1] < 7 && mapPosition[positionX + 2, positionY + 1] != 0)
                            mapMovement[positionX + 2, positionY + 1] = 2;
                    }
                }

                // Jump (-1, -2); positionY > 1 guards Y - 2.
                if (positionX > 0 && positionY > 1)
                {
                    if (mapBase[positionX - 1, positionY - 2] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY - 2] == 0)
                            mapMovement[positionX - 1, positionY - 2] = 1;
                        if (mapPosition[positionX - 1, positionY - 2] < 7 && mapPosition[positionX - 1, positionY - 2] != 0)
                            mapMovement[positionX - 1, positionY - 2] = 2;
                    }
                }

                // Jump (+1, -2).
                if (positionX < x - 1 && positionY > 1)
                {
                    if (mapBase[positionX + 1, positionY - 2] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 2] == 0)
                            mapMovement[positionX + 1, positionY - 2] = 1;
                        if (mapPosition[positionX + 1, positionY - 2] < 7 && mapPosition[positionX + 1, positionY - 2] != 0)
                            mapMovement[positionX + 1, positionY - 2] = 2;
                    }
                }

                // Jump (-1, +2); positionY < y - 2 guards Y + 2.
                if (positionX > 0 && positionY < y - 2)
                {
                    if (mapBase[positionX - 1, positionY + 2] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 2] == 0)
                            mapMovement[positionX - 1, positionY + 2] = 1;
                        if (mapPosition[positionX - 1, positionY + 2] < 7 && mapPosition[positionX - 1, positionY + 2] != 0)
                            mapMovement[positionX - 1, positionY + 2] = 2;
                    }
                }

                // Jump (+1, +2).
                if (positionX < x - 1 && positionY < y - 2)
                {
                    if (mapBase[positionX + 1, positionY + 2] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 2] == 0)
                            mapMovement[positionX + 1, positionY + 2] = 1;
                        if (mapPosition[positionX + 1, positionY + 2] < 7 && mapPosition[positionX + 1, positionY + 2] != 0)
                            mapMovement[positionX + 1, positionY + 2] = 2;
                    }
                }
            }

            // Piece 11 has the orthogonal two-cell rays of piece 5, capturing codes 1 to 6. A
            // first cell that is empty gets 1 and opens the second; a first cell with 1 to 6 gets
            // 2 and ends the ray; a first cell with 7 or more ends it unmarked.
            if (piece == 11)
            {
                // Ray toward lower X.
                if (positionX > 0)
                {
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        // The second cell is only read inside this branch, so any occupant of the
                        // first cell blocks it.
                        if (mapPosition[positionX - 1, positionY] == 0)
                        {
                            mapMovement[positionX - 1, positionY] = 1;
                            // positionX > 1 keeps X - 2 on the grid.
                            if (positionX > 1)
                            {
                                if (mapBase[positionX - 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY] == 0)
                                        mapMovement[positionX - 2, positionY] = 1;
                                    // Second cell capture: below 7 and not 0.
                                    if (mapPosition[positionX - 2, positionY] < 7 && mapPosition[positionX - 2, positionY] != 0)
                                        mapMovement[positionX - 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell; for an empty first cell this test is false,
                        // so it never overrides the 1 written above.
                        if (mapPosition[positionX - 1, positionY] < 7 && mapPosition[positionX - 1, positionY] != 0)
                            mapMovement[positionX - 1, positionY] = 2;
                    }
                }

                // Ray toward higher X.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                        {
                            mapMovement[positionX + 1, positionY] = 1;
                            // positionX < x - 2 bounds X + 2.
                            if (positionX < x - 2)
                            {
                                if (mapBase[positionX + 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY] == 0)
                                        mapMovement[positionX + 2, positionY] = 1;
                                    if (mapPosition[positionX + 2, positionY] < 7 && mapPosition[positionX + 2, positionY] != 0)
                                        mapMovement[positionX + 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher X.
                        if (mapPosition[positionX + 1, positionY] < 7 && mapPosition[positionX + 1, positionY] != 0)
                            mapMovement[positionX + 1, positionY] = 2;
                    }
                }

                // Ray toward lower Y.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                        {
                            mapMovement[positionX, positionY - 1] = 1;
                            // positionY > 1 keeps Y - 2 non-negative.
                            if (positionY > 1)
                            {
                                if (mapBase[positionX, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY - 2] == 0)
                                        mapMovement[positionX, positionY - 2] = 1;
                                    if (mapPosition[positionX, positionY - 2] < 7 && mapPosition[positionX, positionY - 2] != 0)
                                        mapMovement[positionX, positionY - 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward lower Y.
                        if (mapPosition[positionX, positionY - 1] < 7 && mapPosition[positionX, positionY - 1] != 0)
                            mapMovement[positionX, positionY - 1] = 2;
                    }
                }

                // Ray toward higher Y.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                        {
                            mapMovement[positionX, positionY + 1] = 1;
                            // positionY < y - 2 bounds Y + 2.
                            if (positionY < y - 2)
                            {
                                if (mapBase[positionX, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY + 2] == 0)
                                        mapMovement[positionX, positionY + 2] = 1;
                                    if (mapPosition[positionX, positionY + 2] < 7 && mapPosition[positionX, positionY + 2] != 0)
                                        mapMovement[positionX, positionY + 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher Y.
                        if (mapPosition[positionX, positionY + 1] < 7 && mapPosition[positionX, positionY + 1] != 0)
                            mapMovement[positionX, positionY + 1] = 2;
                    }
                }
            }

            // Piece 12 joins the rules of pieces 9 and 11: four diagonal and four orthogonal
            // two-cell rays, each blocked by its first cell, capturing codes 1 to 6. With room and
            // empty cells all round it also reaches 16 targets.
            if (piece == 12)
            {
                // Diagonal ray (-1, -1).
                if (positionX > 0 && positionY > 0)
                {
                    if (mapBase[positionX - 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY - 1] = 1;
                            // The second diagonal cell needs two cells of room on both axes.
                            if (positionX > 1 && positionY > 1)
                            {
                                if (mapBase[positionX - 2, positionY - 2] > 0)
                                {
                                    // Second cell: 1 if empty, 2 if it holds 1 to 6, nothing for 7
                                    // and above.
                                    if (mapPosition[positionX - 2, positionY - 2] == 0)
                                        mapMovement[positionX - 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY - 2] < 7 && mapPosition[positionX - 2, positionY - 2] != 0)
                                        mapMovement[positionX - 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY - 1] < 7 && mapPosition[positionX - 1, positionY - 1] != 0)
                            mapMovement[positionX - 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (-1, +1).
                if (positionX > 0 && positionY < y - 1)
                {
                    if (mapBase[positionX - 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX - 1, positionY + 1] = 1;
                            // positionY < y - 2 guards Y + 2.
                            if (positionX > 1 && positionY < y - 2)
                            {
                                if (mapBase[positionX - 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY + 2] == 0)
                                        mapMovement[positionX - 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX - 2, positionY + 2] < 7 && mapPosition[positionX - 2, positionY + 2] != 0)
                                        mapMovement[positionX - 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX - 1, positionY + 1] < 7 && mapPosition[positionX - 1, positionY + 1] != 0)
                            mapMovement[positionX - 1, positionY + 1] = 2;
                    }
                }
                // Diagonal ray (+1, -1).
                if (positionX < x - 1 && positionY > 0)
                {
                    if (mapBase[positionX + 1, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY - 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY - 1] = 1;
                            // positionX < x - 2 guards X + 2.
                            if (positionX < x - 2 && positionY > 1)
                            {
                                if (mapBase[positionX + 2, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY - 2] == 0)
                                        mapMovement[positionX + 2, positionY - 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY - 2] < 7 && mapPosition[positionX + 2, positionY - 2] != 0)
                                        mapMovement[positionX + 2, positionY - 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY - 1] < 7 && mapPosition[positionX + 1, positionY - 1] != 0)
                            mapMovement[positionX + 1, positionY - 1] = 2;
                    }
                }

                // Diagonal ray (+1, +1).
                if (positionX < x - 1 && positionY < y - 1)
                {
                    if (mapBase[positionX + 1, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY + 1] == 0)
                        {
                            mapMovement[positionX + 1, positionY + 1] = 1;
                            // Both coordinates grow by two, so both far edges are checked.
                            if (positionX < x - 2 && positionY < y - 2)
                            {
                                if (mapBase[positionX + 2, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY + 2] == 0)
                                        mapMovement[positionX + 2, positionY + 2] = 1;
                                    else if (mapPosition[positionX + 2, positionY + 2] < 7 && mapPosition[positionX + 2, positionY + 2] != 0)
                                        mapMovement[positionX + 2, positionY + 2] = 2;
                                }
                            }
                        }
                        else if (mapPosition[positionX + 1, positionY + 1] < 7 && mapPosition[positionX + 1, positionY + 1] != 0)
                            mapMovement[positionX + 1, positionY + 1] = 2;
                    }
                }

                // Orthogonal rays, as in piece 11; their cells never coincide with the diagonal
                // targets above.
                if (positionX > 0)
                {
                    if (mapBase[positionX - 1, positionY] > 0)
                    {
                        if (mapPosition[positionX - 1, positionY] == 0)
                        {
                            mapMovement[positionX - 1, positionY] = 1;
                            // From X = 1 only one cell to the left is reachable.
                            if (positionX > 1)
                            {
                                if (mapBase[positionX - 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX - 2, positionY] == 0)
                                        mapMovement[positionX - 2, positionY] = 1;
                                    if (mapPosition[positionX - 2, positionY] < 7 && mapPosition[positionX - 2, positionY] != 0)
                                        mapMovement[positionX - 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward lower X ends the ray.
                        if (mapPosition[positionX - 1, positionY] < 7 && mapPosition[positionX - 1, positionY] != 0)
                            mapMovement[positionX - 1, positionY] = 2;
                    }
                }

                // Ray toward higher X.
                if (positionX < x - 1)
                {
                    if (mapBase[positionX + 1, positionY] > 0)
                    {
                        if (mapPosition[positionX + 1, positionY] == 0)
                        {
                            mapMovement[positionX + 1, positionY] = 1;
                            // positionX < x - 2 bounds X + 2 at x - 1.
                            if (positionX < x - 2)
                            {
                                if (mapBase[positionX + 2, positionY] > 0)
                                {
                                    if (mapPosition[positionX + 2, positionY] == 0)
                                        mapMovement[positionX + 2, positionY] = 1;
                                    if (mapPosition[positionX + 2, positionY] < 7 && mapPosition[positionX + 2, positionY] != 0)
                                        mapMovement[positionX + 2, positionY] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher X.
                        if (mapPosition[positionX + 1, positionY] < 7 && mapPosition[positionX + 1, positionY] != 0)
                            mapMovement[positionX + 1, positionY] = 2;
                    }
                }

                // Ray toward lower Y.
                if (positionY > 0)
                {
                    if (mapBase[positionX, positionY - 1] > 0)
                    {
                        if (mapPosition[positionX, positionY - 1] == 0)
                        {
                            mapMovement[positionX, positionY - 1] = 1;
                            // positionY > 1 keeps Y - 2 at zero or above.
                            if (positionY > 1)
                            {
                                if (mapBase[positionX, positionY - 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY - 2] == 0)
                                        mapMovement[positionX, positionY - 2] = 1;
                                    if (mapPosition[positionX, positionY - 2] < 7 && mapPosition[positionX, positionY - 2] != 0)
                                        mapMovement[positionX, positionY - 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward lower Y.
                        if (mapPosition[positionX, positionY - 1] < 7 && mapPosition[positionX, positionY - 1] != 0)
                            mapMovement[positionX, positionY - 1] = 2;
                    }
                }

                // Ray toward higher Y, the last rule of the method.
                if (positionY < y - 1)
                {
                    if (mapBase[positionX, positionY + 1] > 0)
                    {
                        if (mapPosition[positionX, positionY + 1] == 0)
                        {
                            mapMovement[positionX, positionY + 1] = 1;
                            // With y = 8, Y = 5 reaches Y = 7 and Y = 6 stops after one cell.
                            if (positionY < y - 2)
                            {
                                if (mapBase[positionX, positionY + 2] > 0)
                                {
                                    if (mapPosition[positionX, positionY + 2] == 0)
                                        mapMovement[positionX, positionY + 2] = 1;
                                    if (mapPosition[positionX, positionY + 2] < 7 && mapPosition[positionX, positionY + 2] != 0)
                                        mapMovement[positionX, positionY + 2] = 2;
                                }
                            }
                        }
                        // Capture on the first cell toward higher Y.
                        if (mapPosition[positionX, positionY + 1] < 7 && mapPosition[positionX, positionY + 1] != 0)
                            mapMovement[positionX, positionY + 1] = 2;
                    }
                }
            }
        }
    }
}
