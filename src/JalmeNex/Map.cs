/*
 * Holds the board grids, an orbiting camera, the starting cash and the starting pawns.
 * updatecamera turns stick and zoom input into elevation, azimuth and distance. It orbits the
 * camera around the selected cell, and lockcamera eases the azimuth back toward a right angle
 * while the sticks are idle. moveselector responds only once the azimuth sits exactly on 0, 90,
 * 180 or 270. It turns the pressed direction into a grid step relative to the view and recentres
 * cameraTarget. Setup sets both sides' cash through setupstartinggold or setupstartinggold2, and
 * setuppositions places pawns and assigns allegiance.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace JalmeNex
{
    partial class Map
    {
        private float aspectRatio;
        private int debugprocess = 0;
        private Vector3 cameraTarget = new Vector3(0f);
        private Vector3 cameraPosition = new Vector3(500f, 500f, 500f);

        private int animationstartX;
        private int animationstartY;
        private int animationendX;
        private int animationendY;
        private Vector2 piecetoanimate;
        private Vector3 animationposition;

        /// <summary>
        /// World units per grid cell: cell (i, j) sits at X = i * 152, Z = j * 152, as used for
        /// both the camera target and the orbit centre.
        /// </summary>
        private int sizeofblock = 152;

        private int blacklost = 0;
        private int whitelost = 0;
        private float animatemoneyvalue = 1f;
        private float animatemoneyvalue2 = 100;

        /// <summary>
        /// Every map array is sized from these in the constructor, and placepawns treats cells as
        /// row-major indices 0 to x * y - 1, which is 0 to 99 here.
        /// </summary>
        private int x = 10;
        private int y = 10;
        /// <summary>
        /// Elevation in degrees, kept near 10 to 70 by updatecamera; the azimuth below runs 0 to
        /// 360 and must sit exactly on a right angle for moveselector to accept input.
        /// </summary>
        private float cameraangleYX = 10;
        private float cameraangleXZ = 10;
        /// <summary>
        /// Horizontal orbit radius, recomputed from elevation and camerazoom on each updatecamera
        /// call.
        /// </summary>
        private float radiustouse = 1000;
        private float camerazoom = 2000;
        private bool isanimating = false;
        private bool animatemovement = false;
        private float animationrotation = 1;
        private float animatecurser = 0;

        /// <summary>
        /// Per-cell grids indexed [column, row]; placepawns reads mapBase values above zero as
        /// territory numbers and writes pawn codes into mapPosition.
        /// </summary>
        private int[,] mapBase;
        private int[,] mapPosition;
        private int[,] mapAllegiance;
        private int[,] mapMovement;

        private Random rand = new Random();
        private int totalcashwhite = 0;
        private int totalcashblack = 0;
        private int countAllegiance = 0;
        private int[] intAllegiance = new int[50];
        private int totalacres = 0;
        private Texture2D[] imgPieces = new Texture2D[13];

        private bool showcash = false;
        private bool showcash2 = false;
        private Point cashanimation = new Point(0, 0);

        private bool rotatecamera = false;
        private int ingametimer = 0;

        private Model[] models = new Model[30];

        private int level = 0;
        private bool[,] mapFreezemovement;
        private bool[,] mapAIDanger;
        private Point attackhighest;
        private Point positionbeforemovement;

        public Map(float myaspect,
            Texture2D img0,
            Texture2D img1,
            Texture2D img2,
            Texture2D img3,
            Texture2D img4,
            Texture2D img5,
            Texture2D img6,
            Texture2D img7,
            Texture2D img8,
            Texture2D img9,
            Model model0,
            Model model1,
            Model model2,
            Model model3,
            Model model4,
            Model model5,
            Model model6,
            Model model7,
            Model model8,
            Model model9,
            Model model10,
            Model model11,
            Model model12,
            Model model13,
            Model model14,
            Model model15,
            Model model16,
            Model model17,
            Model model18,
            Model model19,
            Model model20, 
            Model model21,
            Model model22,
            Model model23,
            Model model24,
            Model model25,
            Model model26,
            Model model27,
            Model model28
            )
        {

            // Sized from x and y here, so changing those fields afterwards does not resize the
            // grids.
            mapBase = new int[x, y];
            mapPosition = new int[x, y];
            mapAllegiance = new int[x, y];
            mapMovement = new int[x, y];
            mapFreezemovement = new bool[x, y];
            mapAIDanger = new bool[x, y];

            imgPieces[0] = img0;
            imgPieces[1] = img1;
            imgPieces[2] = img2;
            imgPieces[3] = img3;
            imgPieces[4] = img4;
            imgPieces[5] = img5;
            imgPieces[6] = img6;
            imgPieces[7] = img7;
            imgPieces[8] = img8;
            imgPieces[9] = img9;
            aspectRatio = myaspect;
            models[0] = model0;
            models[1] = model1;
            models[2] = model2;
            models[3] = model3;
            models[4] = model4;
            models[5] = model5;
            models[6] = model6;
            models[7] = model7;
            models[8] = model8;
            models[9] = model9;
            models[10] = model10;
            models[11] = model11;
            models[12] = model12;
            models[13] = model13;
            models[14] = model14;
            models[15] = model15;
            models[16] = model16;
            models[17] = model17;
            models[18] = model18;
            models[19] = model19;
            models[20] = model20;
            models[21] = model21;
            models[22] = model22;
            models[23] = model23;
            models[24] = model24;
            models[25] = model25;
            models[26] = model26;
            models[27] = model27;
            models[28] = model28;

        }

        public void switchcamera()
        {
            if (rotatecamera == true)
                rotatecamera = false;
            else
                rotatecamera = true;
        }

        public float getzoom()
        {
            return camerazoom;
        }

        public void updatecamera(float xval, float yval, float zoomout, float zoomin, GameTime gameTime, int newx, int newy)
        {

            // Bounds are checked before the step, so the distance can end one step past them: at
            // 1990 with zoomin 1 it becomes 2010, after which zoomin has no effect until zoomout
            // brings it under 2000.
            if (camerazoom < 2000)
            {
                camerazoom += zoomin * 20;
            }
            if (camerazoom > 850)
            {
                camerazoom -= zoomout * 20;
            }
            // Input between -0.2 and 0.2 is ignored as a dead zone; as with zoom, the 10 to 70
            // bounds are tested before adding, so elevation can overshoot slightly.
            if (cameraangleYX < 70 && yval > 0.2 )
            {
                cameraangleYX += yval;
            }
            if (cameraangleYX > 10 && yval < - 0.2 )
            {
                cameraangleYX += yval;
            }
            // Splits the distance into horizontal radius and height: at 30 degrees and zoom 1500,
            // radius is about 1299 and Y is 750.
            radiustouse = (float)Math.Cos(cameraangleYX * (Math.PI / 180)) * camerazoom;
            cameraPosition.Y = (float)Math.Sin(cameraangleYX * (Math.PI / 180)) * camerazoom;
            
            // Azimuth has no dead zone and wraps by jumping to the far end, so 360.5 becomes 0 and
            // -0.5 becomes 360.
            cameraangleXZ += xval ;
            if (cameraangleXZ > 360)
            {
                cameraangleXZ = 0;
            }
            if (cameraangleXZ < 0)
            {
                cameraangleXZ = 360;
            }
            // Orbits the selected cell passed in, not cameraTarget; at azimuth 0 the camera sits
            // radius units along +Z from the cell's world point (newx * 152, newy * 152).
            cameraPosition.Z = (float)Math.Cos(cameraangleXZ * (Math.PI / 180)) * radiustouse + (newy * sizeofblock);
            cameraPosition.X = (float)Math.Sin(cameraangleXZ * (Math.PI / 180)) * radiustouse + (newx * sizeofblock);

            // When both axes are inside the dead zone, the azimuth moves one degree per call
            // toward the nearest right angle.
            if (xval < 0.2 && xval > -0.2 && yval < 0.2 && yval > -0.2)
            lockcamera();

        }

        /// <summary>
        /// Resets to a fixed view of cell (5, 5), world point (760, 760); lockcamera has nothing to
        /// do here because the azimuth is already 0.
        /// </summary>
        public void setcamera()
        {
            cameraangleYX = 30;
            cameraangleXZ = 0;
            camerazoom = 1500;
            cameraTarget.X = 5 * sizeofblock;
            cameraTarget.Z = 5 * sizeofblock;
            lockcamera();
        }

        /// <summary>
        /// Moves the azimuth one degree per call toward the nearest of 0, 90, 180 or 270 and snaps
        /// once within 2 degrees, which is needed because moveselector compares the angle for exact
        /// equality. Boundary values such as 45 fall into the first matching branch. For example,
        /// 100 steps down to 92, then the next call gives 91 and snaps to 90.
        /// </summary>
        public void lockcamera()
        {
            if (cameraangleXZ != 0 && cameraangleXZ != 90 && cameraangleXZ != 180 && cameraangleXZ != 270)
            {
                if (cameraangleXZ >= 315 || cameraangleXZ <= 45)
                {
                    if (cameraangleXZ <= 45)
                    {
                        cameraangleXZ --;
                    }
                    else if (cameraangleXZ >= 315)
                    {
                        cameraangleXZ ++;
                    }
                    // Near 0, a value like 0.5 decremented to -0.5 is caught here and set to 0, so
                    // the angle does not stay negative.
                    if (cameraangleXZ > 358 || cameraangleXZ < 2)
                    {
                        cameraangleXZ = 0;
                    }
                }
                else if(cameraangleXZ >= 45 && cameraangleXZ <= 135)
                {
                    if (cameraangleXZ > 90)
                    {
                        cameraangleXZ --;
                    }
                    else if (cameraangleXZ < 90)
                    {
                        cameraangleXZ ++;
                    }
                    if (cameraangleXZ > 88 && cameraangleXZ < 92)
                    {
                        cameraangleXZ = 90;
                    }
                }
                else if (cameraangleXZ >= 135 && cameraangleXZ <= 225)
                {
                    if (cameraangleXZ > 180)
                    {
                        cameraangleXZ --;
                    }
                    else if (cameraangleXZ < 180)
                    {
                        cameraangleXZ ++;
                    }  
                    if (cameraangleXZ > 178 && cameraangleXZ < 182)
                    {
                        cameraangleXZ = 180;
                    }
                }
                else if (cameraangleXZ >= 225 && cameraangleXZ <= 315)
                {
                    if (cameraangleXZ > 270)
                    {
                        cameraangleXZ--;
                    }
                    else if (cameraangleXZ < 270)
                    {
                        cameraangleXZ++;
                    }
                    if (cameraangleXZ > 268 && cameraangleXZ < 272)
                    {
                        cameraangleXZ = 270;
                    }
                }
            }
        }

        /// <summary>
        /// Maps direction codes 1 to 4 onto grid steps relative to the view: at azimuth 0, 1 is +y,
        /// 2 is +x, 3 is -y and 4 is -x, and each quarter turn shifts the mapping by one code. At
        /// most one branch matches. If the azimuth is between right angles, or getmapBase returns
        /// -1 for the destination, the position is unchanged, but the camera target is still
        /// recentred on it.
        /// </summary>
        public Point moveselector(int direction, int newx, int newy)
        {
            if ((direction == 1 && cameraangleXZ == 0) || (direction == 4 && cameraangleXZ == 90) || (direction == 3 && cameraangleXZ == 180) || (direction == 2 && cameraangleXZ == 270))
            {
                if (getmapBase(newx,newy+1) != -1)
                    newy++;
            }
            if ((direction == 2 && cameraangleXZ == 0) || (direction == 1 && cameraangleXZ == 90) || (direction == 4 && cameraangleXZ == 180) || (direction == 3 && cameraangleXZ == 270))
            {
                if (getmapBase(newx + 1, newy) != -1)
                    newx++;
            }
            if ((direction == 3 && cameraangleXZ == 0) || (direction == 2 && cameraangleXZ == 90) || (direction == 1 && cameraangleXZ == 180) || (direction == 4 && cameraangleXZ == 270))
            {
                if (getmapBase(newx, newy - 1) != -1)
                    newy--;
            }
            if ((direction == 4 && cameraangleXZ == 0) || (direction == 3 && cameraangleXZ == 90) || (direction == 2 && cameraangleXZ == 180) || (direction == 1 && cameraangleXZ == 270))
            {
                if (getmapBase(newx - 1, newy) != -1)
                    newx--;
            }

            cameraTarget.X = newx * sizeofblock;
            cameraTarget.Z = newy * sizeofblock;


            return new Point(newx, newy);
        }


        /// <summary>
        /// Per-level starting cash applied equally to both sides and returned; levels 2, 4 and 7
        /// give 1000, levels 1, 5 and 6 give 0, and every other value, including out-of-range ones,
        /// gives 500.
        /// </summary>
        public int setupstartinggold(int newlevel)
        {
            int devgold = 0;

            if (newlevel == 0)
                devgold = 500;
            else if (newlevel == 1)
                devgold = 0;
            else if (newlevel == 2)
                devgold = 1000;
            else if (newlevel == 3)
                devgold = 500;
            else if (newlevel == 4)
                devgold = 1000;
            else if (newlevel == 5)
                devgold = 0;
            else if (newlevel == 6)
                devgold = 0;
            else if (newlevel == 7)
                devgold = 1000;
            else if (newlevel == 8)
                devgold = 500;
            else if (newlevel == 9)
                devgold = 500;
            else
                devgold = 500;
            totalcashwhite = devgold;
            totalcashblack = devgold;
            return devgold;
        }

        /// <summary>
        /// Sets both sides' cash to one value, bypassing the per-level table.
        /// </summary>
        public void setupstartinggold2(int newgold)
        {
            totalcashwhite = newgold;
            totalcashblack = newgold;
        }

        /// <summary>
        /// No level has start positions of its own, so every level starts the same way: the
        /// computer (Black) with two pawns on the first two cells of the territory met first when
        /// reading the rows from y = 0, and the player (White, near side at high y) with two pawns
        /// on the last two cells of the territory met last. Allegiance is set at once, so income,
        /// building and the computer see the owners from turn 1. Cash is left to the callers.
        /// </summary>
        private void setuppositions(bool campaign, int newlevel)
        {
            // The forward scan from cell 0, which is (0, 0), places code 8; on the 10 by 10 grid
            // the backward scan starts at cell 99, which is (9, 9), and places code 2.
            placepawns(8, 0, 1);
            placepawns(2, x * y - 1, -1);
            setAllegiance();
        }

        /// <summary>
        /// Reads the cells one row at a time from cell start (row y times x plus column) in steps
        /// of step, takes the territory of the first playable cell it meets and puts the pawn on
        /// the first two cells of that territory.
        /// </summary>
        private void placepawns(int pawn, int start, int step)
        {
            int territory = 0;
            int placed = 0;
            // The loop stops at either end of the grid for both step signs, or after two pawns; if
            // no cell has a base value above zero nothing is placed, and a territory with one cell
            // gets one pawn.
            for (int cell = start; cell >= 0 && cell < x * y && placed < 2; cell += step)
            {
                // Row-major index to coordinates: cell 23 gives column 3, row 2.
                int i = cell % x, j = cell / x;
                if (territory == 0 && mapBase[i, j] > 0)
                    territory = mapBase[i, j];
                // Runs in the same pass as the territory check, so the first playable cell itself
                // takes the first pawn; cells of other territories are skipped without stopping
                // the scan, and any code already in mapPosition is overwritten.
                if (territory != 0 && mapBase[i, j] == territory)
                {
                    mapPosition[i, j] = pawn;
                    placed++;
                }
            }
        }
    }
}
