/*
 * Holds the game rules for a two-side board stored in parallel grids. mapPosition holds piece
 * codes (0 empty, 1 to 6 white, 7 to 12 black, with 1 and 7 as houses), mapBase numbers the bases,
 * mapAllegiance records who holds each base cell, mapMovement marks move (1) and attack (2)
 * squares, and mapFreezemovement marks pieces that have already acted this turn. Buying, promoting
 * and selling spend or refund totalcashwhite and totalcashblack, and awardmoney pays 100 when a
 * player holds a given cell. A move takes two calls: makemovement checks the movement map, starts
 * the animation and counts a capture, then finishmovement writes the board, freezes the piece and
 * reruns setAllegiance. The AI plays black: it marks squares diagonal to white houses as
 * dangerous, moves one unfrozen piece per call preferring the most valuable capture, and buys
 * units beside its held bases.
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
    partial class Map
    {
        /// <summary>
        /// Player 1 is white and player 2 is black. The counts rise in makemovement when a capture
        /// starts and go back to zero in clearmap.
        /// </summary>
        public int getlost(int whichone) //the debugger window gets the number of pieces that died this game
        {
            if (whichone == 1) 
                return whitelost;
            else if (whichone == 2)
                return blacklost;
            return 0; //just returns this if the input is the wrong parameter
        }
        /// <summary>
        /// Reports debugprocess, which AIattack sets to 5 when it launches a capture.
        /// </summary>
        public int getprocess() //the debugger window gets the current turn of the game
        {
            return debugprocess;
        }

        /// <summary>
        /// Sets totalacres to one more than the highest base number on the map, so loops that run
        /// from 1 while i &lt; totalacres visit every base number. Example: bases numbered 1 to 4
        /// give totalacres = 5, while a map with no bases gives 1, and those loops then do nothing.
        /// </summary>
        public void gettotalacres() //gets total base counter / naming each base
        {
            totalacres = 0;

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++) //check the entire map
                {
                    if (totalacres< mapBase[i, j])
                        totalacres = mapBase[i, j]; //returns the highest number on map.  Should never be 0
                }
            }
            totalacres++;
        }

        /// <summary>
        /// Recomputes base control in two passes. The first pass folds every piece standing on base
        /// i into intAllegiance[i]: 0 means empty, 1 only white pieces (codes 1 to 6), 2 only black
        /// pieces (7 to 12), and 3 both sides. The second pass copies that value onto each cell of
        /// the base in mapAllegiance. Cells with base number 0 are never written, so they keep
        /// whatever value they had.
        /// </summary>
        public void setAllegiance() //check which pieces are on which base, and then set the base's control.  Bases are identified in the map sampler with different numbers
        {
            // The reset is needed because the rules below only move a base from 0 to 1 or 2, and
            // from there to 3; without it a base would keep its old holder after the pieces leave.
            clearAllegiancemap();
            countAllegiance = 0;
            gettotalacres();

            for (int i = 1; i < totalacres; i++)
            {
                for (int j = 0; j < x; j++)
                {
                    for (int k = 0; k < y; k++)
                    {
                        // Enemy and friendly here are from the black side's view: codes 1 to 6 are
                        // white.
                        if (mapPosition[j,k] != 0 && mapPosition[j,k] < 7 && mapBase[j,k] == i) //if there's an enemy
                        {
                            // A white piece on an unclaimed base gives it to white, and on a
                            // black-held base makes it contested; a base already at 1 or 3 stays
                            // as it is. Example: a black piece, then a white piece, on base 2 take
                            // it from 0 to 2 to 3.
                            if (intAllegiance[i] == 0)
                            {
                                intAllegiance[i] = 1;
                            }
                            else if (intAllegiance[i] == 2)
                            {
                                intAllegiance[i] = 3;
                            }
                        }
                        else if (mapPosition[j, k] != 0 && mapPosition[j, k] > 6 && mapBase[j, k] == i) //if there's a friendly
                        {
                            // Mirror of the white case: an unclaimed base becomes black-held, and
                            // a white-held base becomes contested.
                            if (intAllegiance[i] == 0)
                            {
                                intAllegiance[i] = 2;
                            }
                            else if (intAllegiance[i] == 1)
                            {
                                intAllegiance[i] = 3;
                            }
                        }
                    }
                }
            }

            // This pass runs only after every base is settled, so all cells of one base get the
            // same final value.
            for (int i = 1; i < totalacres; i++)
            {
                for (int j = 0; j < x; j++)
                {
                    for (int k = 0; k < y; k++)
                    {
                        if (mapBase[j, k] == i && mapBase[j,k] != 0)
                        {
                            mapAllegiance[j, k] = intAllegiance[i];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties every grid and both purses, and returns attackhighest to the (-1, -1) value that
        /// AIattack reads as no stored target. mapBase is wiped as well, so no base exists until
        /// that grid is filled again.
        /// </summary>
        public void clearmap() //reset the map
        {
            // A new board starts a new match, so the loss counts start again.
            whitelost = 0;
            blacklost = 0;
            totalcashwhite = 0;
            totalcashblack = 0;
            attackhighest = new Point(-1, -1);
            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                {
                    mapBase[i, j] = 0;
                    mapPosition[i, j] = 0;
                    mapAllegiance[i, j] = 0;
                    mapMovement[i, j] = 0;
                    mapFreezemovement[i, j] = false;
                    mapAIDanger[i, j] = false;
                }
            }
        }

        /// <summary>
        /// Resets intAllegiance for base numbers 1 up to the highest on the map. It refreshes
        /// totalacres itself, so the range is right even if the map changed since the last count.
        /// mapAllegiance is left alone here and is rewritten by setAllegiance.
        /// </summary>
        public void clearAllegiancemap() //part of reset
        {
            gettotalacres();
            for (int j = 1; j < totalacres; j++)
            {
                intAllegiance[j] = 0;
            }
        }

        /// <summary>
        /// Raises a piece one rank for 500. White codes 2 to 5 and black codes 8 to 11 each step up
        /// by one code, while houses (1 and 7) and top-rank pieces (6 and 12) match no branch and
        /// return false. A test such as &gt; 499 means at least 500. The square must not be frozen,
        /// and a promoted piece is frozen, so a piece gains at most one rank until unfreeze runs.
        /// Example: white holding 1200 promotes a code 3 to 4 and keeps 700.
        /// </summary>
        public Boolean promote(int newx, int newy, Boolean player1) //player upgrades piece
        {
            if (player1)
            {
                if (!mapFreezemovement[newx, newy])
                {
                    if (mapPosition[newx, newy] == 2 && totalcashwhite > 499)
                    {
                        mapPosition[newx, newy] = 3;
                        totalcashwhite = totalcashwhite - 500;

                        mapFreezemovement[newx, newy] = true;
                        return true;
                    }
                    else if (mapPosition[newx, newy] == 3 && totalcashwhite > 499)
                    {
                        mapPosition[newx, newy] = 4;
                        totalcashwhite = totalcashwhite - 500;
                        mapFreezemovement[newx, newy] = true;
                        return true;
                    }
                    else if (mapPosition[newx, newy] == 4 && totalcashwhite > 499)
                    {
                        mapPosition[newx, newy] = 5;
                        totalcashwhite = totalcashwhite - 500;
                        mapFreezemovement[newx, newy] = true;
                        return true;
                    }
                    else if (mapPosition[newx, newy] == 5 && totalcashwhite > 499)
                    {
                        mapPosition[newx, newy] = 6;
                        totalcashwhite = totalcashwhite - 500;
                        mapFreezemovement[newx, newy] = true;
                        return true;
                    }
                }
            }
            else if (!player1 && !mapFreezemovement[newx, newy]) //a frozen piece cannot be promoted either
            {
                if (mapPosition[newx, newy] == 8 && totalcashblack > 499)
                {
                    mapPosition[newx, newy] = 9;
                    totalcashblack = totalcashblack - 500;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }
                else if (mapPosition[newx, newy] == 9 && totalcashblack > 499)
                {
                    mapPosition[newx, newy] = 10;
                    totalcashblack = totalcashblack - 500;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }
                else if (mapPosition[newx, newy] == 10 && totalcashblack > 499)
                {
                    mapPosition[newx, newy] = 11;
                    totalcashblack = totalcashblack - 500;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }
                else if (mapPosition[newx, newy] == 11 && totalcashblack > 499)
                {
                    mapPosition[newx, newy] = 12;
                    totalcashblack = totalcashblack - 500;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Places piece on the square and charges the purse of its side. Houses cost 500; a white
        /// code c costs (c - 1) * 1000 and a black code c costs (c - 7) * 1000, so code 4 or 10
        /// costs 3000. Each test such as &gt; 2999 means the purse must hold at least the full
        /// price. The square itself is not checked here, so callers decide whether it is free. Each
        /// bought piece is frozen for the rest of the turn.
        /// </summary>
        public Boolean purchase(int piece, int newx, int newy) //Player purchases new piece
        {
            // Houses (codes 1 and 7) skip the roomtobuild check. Every other code needs its own
            // side's roomtobuild to be above zero.
            if (piece == 1 && totalcashwhite > 499)
            {
                mapPosition[newx, newy] = piece;
                totalcashwhite = totalcashwhite - 500;
                mapFreezemovement[newx, newy] = true;
                return true;
            }
            else if (piece == 7 || roomtobuild(piece < 7) > 0) //only builds elite pieces if there's enough room
            {
                if (piece == 2 && totalcashwhite > 999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashwhite = totalcashwhite - 1000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 3 && totalcashwhite > 1999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashwhite = totalcashwhite - 2000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 4 && totalcashwhite > 2999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashwhite = totalcashwhite - 3000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 5 && totalcashwhite > 3999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashwhite = totalcashwhite - 4000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 6 && totalcashwhite > 4999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashwhite = totalcashwhite - 5000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                // Black houses reach this branch through the piece == 7 test above, so their
                // roomtobuild result is never consulted.
                if (piece == 7 && totalcashblack > 499)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 500;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 8 && totalcashblack > 999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 1000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 9 && totalcashblack > 1999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 2000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 10 && totalcashblack > 2999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 3000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 11 && totalcashblack > 3999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 4000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }

                if (piece == 12 && totalcashblack > 4999)
                {
                    mapPosition[newx, newy] = piece;
                    totalcashblack = totalcashblack - 5000;
                    mapFreezemovement[newx, newy] = true;
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Checks a destination against mapMovement and returns its value (1 for a plain move, 2
        /// for an attack), or 0 if the square is neither. It only starts the animation and counts
        /// the loss; the board changes later in finishmovement. The side comes from the moving
        /// piece's code: a white attacker (below 7) adds to blacklost, a black attacker adds to
        /// whitelost and plays sound 1, and plain moves play sound 2.
        /// </summary>
        public int makemovement(int piece, int newx, int newy) //remember where the piece is, the new x / y, check the potential movement map if it's a valid move
        {
            if (mapMovement[newx, newy] == 1 || mapMovement[newx, newy] == 2) //movement or attack
            {
                startanimation(newx, newy);
                if (mapMovement[newx, newy] == 2 && piece < 7) //if the destination is murder
                {
                    blacklost++;
                    return 2;
                }
                else if (mapMovement[newx, newy] == 2 && piece > 6)
                {
                    whitelost++;
                    Game1.MakeSound(1);
                    return 2;
                }
                else
                {
                    Game1.MakeSound(2);
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Completes the move that makemovement began, using positionbeforemovement as the origin,
        /// so that point must hold the moving piece's square before this runs. The origin is
        /// emptied before the target is written, and any captured piece on the target is
        /// overwritten. Allegiance is recomputed because the move may take, leave or contest a
        /// base.
        /// </summary>
        public void finishmovement(int piece, int newx, int newy) //called when piece has finished moving
        {
            mapPosition[positionbeforemovement.X, positionbeforemovement.Y] = 0;
            mapPosition[newx, newy] = piece;
            mapFreezemovement[newx, newy] = true;
            clearMovementmap();
            setAllegiance();
            animationrotation = 0;
        }

        /// <summary>
        /// Returns houses minus other pieces for one side: white counts code 1 against codes 2 to
        /// 6, and black counts code 7 against codes 8 to 12. purchase and AIcreatenewpiece build a
        /// unit only while the result is above zero, so each house supports one unit. Example: 3
        /// houses and 2 units give 1, room for one more, while 2 houses and 2 units give 0. The
        /// locals x and y hide the fields, so the loop bounds use this.x and this.y.
        /// </summary>
        public int roomtobuild(Boolean playerone) //if enemies powered by cost of war map, they can hae more stuff
        {
            // piececounttwo counts houses and piececountone counts the other pieces of the side.
            int piececountone = 0;
            int piececounttwo = 0;
            if (playerone)
            {
                for (int x = 0; x < this.x; x++)
                {
                    for (int y = 0; y < this.y; y++)
                    {
                        if (getpiecebyposition(x, y) == 1)
                        {
                            piececounttwo++; //gather how many friendlies there are
                        }
                        else if (getpiecebyposition(x, y) > 0 && getpiecebyposition(x, y) < 7)
                        {
                            piececountone++; //gather number of friendlies
                        }
                    }
                }
                return piececounttwo-piececountone; //return the population difference represented in the map
            }
            else
            {
                for (int x = 0; x < this.x; x++)
                {
                    for (int y = 0; y < this.y; y++)
                    {
                        if (getpiecebyposition(x, y) == 7)
                        {
                            piececounttwo++;
                        }
                        else if (getpiecebyposition(x, y) > 7)
                        {
                            piececountone++;
                        }
                    }
                }
                return piececounttwo-piececountone; //same as other function
            }
        }
        /// <summary>
        /// Sells the piece on the square back to its owner: player1 may only sell codes below 7,
        /// and the other side only codes above 6. Frozen pieces, meaning those bought, promoted or
        /// moved this turn, cannot be sold. The refund follows the code: 250 for a house, then 500,
        /// 1500, 1500, 2500 and 4500 for codes 2 to 6 (8 to 12 for black). Example: a code 4 bought
        /// for 3000 returns 1500.
        /// </summary>
        public Boolean clearsinglepiece(int newx, int newy, Boolean player1) //player one sells piece
        {
            if (mapPosition[newx, newy] < 7 && player1) //checks if the piece is actually same team and valid
            {
                if (!checkiffrozen(newx, newy))
                {

                    if (mapPosition[newx, newy] == 1)
                        totalcashwhite = totalcashwhite + 250;
                    else if (mapPosition[newx, newy] == 2)
                        totalcashwhite = totalcashwhite + 500; //picks the next lesser piece and increases money based on cost of purchase
                    else if (mapPosition[newx, newy] == 3)
                        totalcashwhite = totalcashwhite + 1500; 
                    else if (mapPosition[newx, newy] == 4)
                        totalcashwhite = totalcashwhite + 1500;
                    else if (mapPosition[newx, newy] == 5)
                        totalcashwhite = totalcashwhite + 2500;
                    else if (mapPosition[newx, newy] == 6)
                        totalcashwhite = totalcashwhite + 4500;

                    mapPosition[newx, newy] = 0;
                    // Base control is recomputed because removing the piece can empty a base or
                    // end a contest over it.
                    setAllegiance();
                    return true;
                }
                else
                    return false;
            }
            else if (mapPosition[newx, newy] > 6 && !player1)
            {
                if (!checkiffrozen(newx, newy))
                {

                    if (mapPosition[newx, newy] == 7)
                        totalcashblack = totalcashblack + 250;
                    else if (mapPosition[newx, newy] == 8)
                        totalcashblack = totalcashblack + 500;  //picks the next lesser piece and increases money based on cost of purchase
                    else if (mapPosition[newx, newy] == 9)
                        totalcashblack = totalcashblack + 1500;
                    else if (mapPosition[newx, newy] == 10)
                        totalcashblack = totalcashblack + 1500;
                    else if (mapPosition[newx, newy] == 11)
                        totalcashblack = totalcashblack + 2500;
                    else if (mapPosition[newx, newy] == 12)
                        totalcashblack = totalcashblack + 4500;

                    mapPosition[newx, newy] = 0;
                    setAllegiance();
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Zeroes every move and attack mark. It runs after each move and at the start of each AI
        /// step, so marks made for one piece are not read for another.
        /// </summary>
        public void clearMovementmap() //part of almost any type of input into the game
        {
            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                {
                    mapMovement[i, j] = 0;
                }
            }
        }
        /// <summary>
        /// Pays 100 to player (1 white, 2 black) when the given cell's mapAllegiance equals that
        /// player, so contested cells (3) pay nobody. A payment turns on that player's cash
        /// indicator and stores the cell in cashanimation. The coordinate (11, 11) is handled
        /// first: it turns both indicators off and pays nothing.
        /// </summary>
        public Boolean awardmoney(int player, int newx, int newy) //every turn, check if status to get $100
        {
            if (newx == 11 && newy == 11)
            {
                showcash = false;
                showcash2 = false;
                return false;
            }
            if (mapAllegiance[newx, newy] == player)
            {

                if (player == 1)
                    showcash = true;
                else
                    showcash2 = true;

                if (player == 1)
                    totalcashwhite = totalcashwhite + 100;
                else if (player == 2)
                    totalcashblack = totalcashblack + 100;

                cashanimation.X = newx;
                cashanimation.Y = newy;

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// True while the piece on the square has already acted this turn; unfreeze clears every
        /// flag.
        /// </summary>
        public Boolean checkiffrozen(int newx, int newy)
        {
            return mapFreezemovement[newx, newy];
        }
        /// <summary>
        /// Clears every frozen flag, so all pieces can act, be sold or be promoted again.
        /// </summary>
        public void unfreeze() //after end of the turn, unfreeze each piece
        {
            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                {
                    mapFreezemovement[i, j] = false;
                }
            }
        }
        /// <summary>
        /// Raw piece code: 0 empty, 1 to 6 white, 7 to 12 black.
        /// </summary>
        public int getpiecebyposition(int newx, int newy)
        {
            return mapPosition[newx, newy];
        }
        public int getAllegiance(int newx, int newy)
        {
            return mapAllegiance[newx, newy];
        }
        public int getMovementmap(int newx, int newy)
        {
            return mapMovement[newx, newy];
        }

        /// <summary>
        /// Returns true as soon as any cell of base checkbase holds a black house (code 7), and
        /// false if none does.
        /// </summary>
        public Boolean AIcheckbasesforhouses(int checkbase)
        {
            for (int x = 0; x < this.x; x++)
            {
                for (int y = 0; y < this.y; y++)
                {
                    if (checkbase == mapBase[x, y]) //checks bases one by one and sees if one has a house.  If not, then one house purchase per loop is possible
                    {
                        if (mapPosition[x,y] == 7)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Buys a black house on the first empty cell of each black-held base that has none yet.
        /// Once one is bought, later cells of the same base find it through AIcheckbasesforhouses,
        /// so each base gets at most one. purchase does not rerun setAllegiance, so mapAllegiance
        /// stays fixed during the scan, and a house that cannot be paid for is skipped without
        /// notice.
        /// </summary>
        public void AIsethouses() //Sets houses based on mapAllegiance.  Used in the beginning
        {
            for (int x = 0; x < this.x; x++)
            {
                for (int y = 0; y < this.y; y++)
                {
                    if (mapAllegiance[x, y] == 2)
                    {
                        if (!AIcheckbasesforhouses(mapBase[x,y]))
                        {
                            if (mapPosition[x,y] == 0)
                                purchase(7, x, y);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Must run before AIcreatedangermap, which only sets flags and never clears them.
        /// </summary>
        public void AIcleardangermap() //clears danger like the other functions
        {
            for (int x = 0; x < this.x; x++)
            {
                for (int y = 0; y < this.y; y++)
                {
                    mapAIDanger[x, y] = false;
                }
            }
        }

        /// <summary>
        /// Flags the four diagonal neighbours of every white house (code 1) in mapAIDanger; AImove
        /// and AIcreatenewpiece then avoid those squares. The edge checks skip neighbours off the
        /// board, so a house in a corner flags just one square.
        /// </summary>
        public void AIcreatedangermap() //creates diagnol danger according to enemy's attack range as a Bishop
        {
            for (int x = 0; x < this.x; x++)
            {
                for (int y = 0; y < this.y; y++)
                {
                    if (mapPosition[x,y] == 1)
                    {
                        if (x > 0 && y > 0)
                            mapAIDanger[x - 1, y - 1] = true; //only sets danger if board allows
                        if (x > 0 && y < this.y-1)
                            mapAIDanger[x - 1, y + 1] = true;
                        if (x < this.x-1 && y < this.y-1)
                            mapAIDanger[x + 1, y + 1] = true;
                        if (x < this.x-1 && y > 0)
                            mapAIDanger[x + 1, y - 1] = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Picks the attack square (mapMovement 2) holding the highest piece code and launches the
        /// capture with the code of the piece at (newx, newy). The strict &gt; keeps the first
        /// square found on a tie. Example: targets of code 3 and code 5 lead to the code 5 square.
        /// The scan covers a fixed 10 by 10 area.
        /// </summary>
        public Boolean AIattack(int newx, int newy)
        {
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++) //get the first possible move with murder
                {
                    if (mapMovement[x, y] == 2)
                    {
                        if (attackhighest.X > -1 && attackhighest.Y > -1)
                        {
                            if (mapPosition[x, y] > mapPosition[attackhighest.X, attackhighest.Y]) //if there is an attackhighest stored, check and set if piece is in danger
                            {
                                attackhighest.X = x;
                                attackhighest.Y = y;
                            }
                        }
                        else
                        {
                            attackhighest.X = x; //otherwise, this is the first move and nothing is compared
                            attackhighest.Y = y;
                        }

                    }
                }
            }//if murder is possible, return true at end and beyond here
            // A stored point means an attack square was found. Resetting it to (-1, -1) afterwards
            // lets the next call start with no target, and returning false tells AImovenextpiece
            // to try a plain move instead.
            if (attackhighest.X > -1 && attackhighest.Y > -1)
            {
                debugprocess = 5;
                makemovement(mapPosition[newx, newy], attackhighest.X, attackhighest.Y);
                attackhighest.X = -1;
                attackhighest.Y = -1;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Records the origin for finishmovement, then moves the piece to the first move square
        /// (mapMovement 1) found, scanning x then y over a fixed 10 by 10 area. The first pass
        /// wants a square that is not black-held and not flagged dangerous, so the piece heads for
        /// cells black does not hold; the second pass accepts any square that is not dangerous.
        /// </summary>
        public Boolean AImove(int newx, int newy)
        {
            positionbeforemovement.X = newx;
            positionbeforemovement.Y = newy;
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++)
                {
                    if (mapMovement[x,y] == 1)
                    {
                        if (mapAllegiance[x,y] != 2 && !mapAIDanger[x,y])
                        {
                            if (makemovement(mapPosition[newx,newy], x,y) > 0)
                                return true;

                            mapFreezemovement[newx, newy] = true;
                            clearMovementmap();
                            return false;
                        }
                    }
                }
            }
            for (int x = 0; x < 10; x++)
                    {
                        for (int y = 0; y < 10; y++)
                        {
                            if (mapMovement[x,y] == 1)
                            {
                                if (!mapAIDanger[x,y])
                                {
                                    if (makemovement(mapPosition[newx,newy], x,y) > 0)
                                        return true;

                                    mapFreezemovement[newx, newy] = true;
                                    clearMovementmap();
                                    return false;
                                }
                            }
                        }
                    }
            // With no acceptable square the piece is frozen, so AImovenextpiece passes over it,
            // and the movement marks are cleared.
            mapFreezemovement[newx, newy] = true;
            clearMovementmap();
            return false;
        }
        

        public Boolean Isanimating()
        {
            return isanimating;
        }
        /// <summary>
        /// Runs one AI step. It rebuilds the danger map, then takes the first unfrozen black piece
        /// with a code above 7, so black houses never move, fills its movement map through
        /// setpiecemovement, and tries a capture before a plain move. It returns true after
        /// handling one piece, including one that could not move, since that piece is left frozen;
        /// false means no unfrozen black unit is left in the scanned area.
        /// </summary>
        public Boolean AImovenextpiece()
        {
            clearMovementmap();
            AIcleardangermap(); //clears the map
            AIcreatedangermap(); //reestablish where the dangers are
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++)
                {
                    if (getpiecebyposition(x, y) > 7)
                    {
                        if (!checkiffrozen(x,y))
                        {
                            setpiecemovement(getpiecebyposition(x, y), x, y); //this goes through each board position, and if there is a black piece and it is not frozen, it will first check for murder, and then perform a move
                            if (!AIattack(x, y))
                            {
                                AImove(x, y);
                            }
                            else
                                return true;
                            // Only the marks are dropped here; a started move is written to the
                            // board later by finishmovement.
                            clearMovementmap();
                            return true;
                        }
                    }
                }
            }
            return false; //function is hardly ever completed
        }
        /// <summary>
        /// Buys one black unit when roomtobuild(false) allows it. It looks for an empty black-held
        /// cell with an orthogonal neighbour that is not black-held and not flagged dangerous, then
        /// tries codes 11, 10, 9 and 8 in that order, so the priciest affordable of those is
        /// bought; code 12 is not tried. It returns true on the first purchase and false if none
        /// was made.
        /// </summary>
        public Boolean AIcreatenewpiece()
        {
            if (roomtobuild(false) > 0)
            {
                for (int x = 0; x < 10; x++)
                {
                    for (int y = 0; y < 10; y++)
                    {
                        if (mapAllegiance[x,y] == 2 && mapPosition[x,y] == 0)
                        {
                            if (x > 0)
                            {
                                if (mapAllegiance[x-1,y] != 2 && !mapAIDanger[x-1,y])
                                {
                                    if (!purchase(11, x, y))
                                        if (!purchase(10, x, y))
                                            if (!purchase(9, x, y))
                                            {
                                                if (purchase(8, x, y)) //for each of the rows and columns, if the piece is attempted to be created on an empty space, that does not have an enemy mouth behind it, and not in danger either, then it will attempt the best case, Bishop, and try the other units if it cannot.
                                                    return true;
                                            }
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                }
                            }
                            // The other three directions run the same purchase chain on the same
                            // cell; a neighbour off the board is skipped by its edge check.
                            if (y > 0)
                            {
                                if (mapAllegiance[x, y - 1] != 2 && !mapAIDanger[x, y - 1])
                                {
                                    if (!purchase(11, x, y))
                                        if (!purchase(10, x, y))
                                            if (!purchase(9, x, y))
                                            {
                                                if (purchase(8, x, y))
                                                    return true;
                                            }
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                }
                            }
                            if (x < this.x-1)
                            {
                                if (mapAllegiance[x+1, y] != 2 && !mapAIDanger[x+1, y])
                                {
                                    if (!purchase(11, x, y))
                                        if (!purchase(10, x, y))
                                            if (!purchase(9, x, y))
                                            {
                                                if (purchase(8, x, y))
                                                    return true;
                                            }
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                }
                            }
                            if (y < this.y-1)
                            {
                                if (mapAllegiance[x, y+1] != 2 && !mapAIDanger[x, y+1])
                                {
                                    if (!purchase(11, x, y))
                                        if (!purchase(10, x, y))
                                            if (!purchase(9, x, y))
                                            {
                                                if (purchase(8, x, y))
                                                    return true;
                                            }
                                            else
                                                return true;
                                        else
                                            return true;
                                    else
                                        return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// 1 gives white's purse, 2 black's purse.
        /// </summary>
        public int getCash(int whiteorblack) //returns the cash based on player.
        {
            if (whiteorblack == 1)
                return totalcashwhite;
            else if (whiteorblack == 2)
                return totalcashblack;
            return 0; //otherwise, cash isn't valid
        }
    }
}
