/*
 * Renders one frame by branching on gamestate: a fading logo for negative values, then the title,
 * main menu, campaign chapter browser, quick match and multiplayer setup, the in-game board with
 * its HUD, tutorial, end-of-match, buy and pause overlays, and a credits page. All drawing goes
 * through the one spriteBatch opened at the start and closed at the end, so each branch only
 * queues sprites and text. It reads state shared with the rest of the partial class, such as
 * menuoption, chapter, condition, daylimit, startinggold, the unlock and award arrays and the map
 * object. It also writes two of these while drawing: mapselection on the campaign screen and
 * tutorial on the end screen. The highlighted menu entry is drawn in menucolor and the others in a
 * grey, so the cursor position shows only through tint.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;

namespace JalmeNex
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called once per frame by the XNA game loop after Update. The result depends only on the
        /// fields it reads, apart from the two writes noted inside, so whatever Update leaves in
        /// gamestate, menuoption and the map decides the whole picture. Only the gamestate values
        /// 0, 1, 2, 3, 4, 5 and 7 have a branch below; negative values fall to the logo branch at
        /// the end.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {

            // The screen is cleared to black before anything is queued, so any area no texture
            // covers, including every part of the screen for a gamestate with no branch, stays
            // black. Begin is then called with no arguments, which in XNA means deferred sorting:
            // the layerDepth argument (0 or 1) passed to each Draw and DrawString below has no
            // effect, and sprites appear in the order they are queued, later ones on top.
            GraphicsDevice.Clear(Color.Black);

            //sets up drawings using 2d
            spriteBatch.Begin();

            // During the fade out of the opening logo the title art is queued first, so the logo
            // drawn at the very end, which is tinted with its opacity, sits on top of it. With
            // gamestate 0 the title branch below queues the same two textures again.
            if (fadingOut && gamestate <= 0)
            {

                spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                spriteBatch.Draw(titlescreen, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
            }

            // Everything from here down to the logo branch needs gamestate to be 0 or more; -1 and
            // lower go straight to the logo.
            if (gamestate > -1)
            {
                // Title screen: the full-screen background, with the title art laid over it.
                if (gamestate == 0)
                {
                    spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    //draws titlescreen
                    spriteBatch.Draw(titlescreen, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                }
                else if (gamestate == 1)
                {
                    // Main menu: background, then the menu frame, then the labels. Each label
                    // picks menucolor when menuoption equals its index and Color.Gray otherwise,
                    // so the entries 0 to 3 are Tutorial, Campaign, Quick Match and Credits in
                    // that order.
                    spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    //draws main menu
                    spriteBatch.Draw(mainmenu, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // menuoption 0 highlights the Tutorial entry.
                    if (menuoption == 0)
                        spriteBatch.DrawString(fontTurns, "Tutorial", new Vector2(557, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Tutorial", new Vector2(557, 350), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // menuoption 1 highlights the Campaign entry.
                    if (menuoption == 1)
                        spriteBatch.DrawString(fontTurns, "Campaign", new Vector2(553, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Campaign", new Vector2(553, 400), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // menuoption 2 highlights the Quick Match entry.
                    if (menuoption == 2)
                        spriteBatch.DrawString(fontTurns, "Quick Match", new Vector2(524, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Quick Match", new Vector2(524, 450), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                    // menuoption 3 highlights the Credits entry.
                    if (menuoption == 3)
                        spriteBatch.DrawString(fontTurns, "Credits", new Vector2(573, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Credits", new Vector2(573, 500), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // The fifth entry, index 4, is only drawn while Guide.IsTrialMode is true;
                    // outside trial mode this screen has no label for menuoption 4.
                    if (Guide.IsTrialMode)
                    {
                        // menuoption 4 highlights the Purchase entry.
                        if (menuoption == 4)
                            spriteBatch.DrawString(fontTurns, "Purchase", new Vector2(555, 550), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Purchase", new Vector2(555, 550), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }

                    // drawlogin is set elsewhere; while it holds, the login notice is drawn in
                    // white near the top of the menu, whatever entry is selected.
                    if (drawlogin)
                        spriteBatch.DrawString(fontTurns, "Please login to an account that can make purchases", new Vector2(97, 50), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                }
                else if (gamestate == 2)
                {
                    // Campaign chapter browser. Ten chapter columns of five maps each are laid out
                    // side by side, each column 500 pixels to the right of the last, and the whole
                    // strip is moved sideways by chapterpositionX plus adjustmentX.
                    spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // Draw writes mapselection here, turning the chapter and row into a flat map
                    // index that the detail panel and the award and unlock arrays use. For example
                    // chapter 3 with menuoption 2 gives 2 + (3 - 1) * 5 = 12, the same index
                    // getmapname(12) uses for the third row of the Chapter 3 column.
                    mapselection = menuoption + ((chapter - 1) * 5);

                    // Chapter 1 column starts at x = 140 before the scroll offset. Its header is
                    // always white; the five map names below sit at y = 300, 350, 400, 450 and
                    // 500, 50 pixels apart.
                    spriteBatch.DrawString(fontTurns, "Chapter 1:", new Vector2(140 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // A map name is highlighted only when both the row (menuoption) and the
                    // chapter match, so exactly one name in the whole strip takes menucolor; every
                    // other name uses the darker grey Color(100, 100, 100, 255). The ?? "" guards
                    // pass an empty string to DrawString when getmapname yields null.
                    if (menuoption == 0 && chapter == 1)
                        spriteBatch.DrawString(fontTurns, getmapname(0) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(0) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 1, second row: map index 1.
                    if (menuoption == 1 && chapter == 1)
                        spriteBatch.DrawString(fontTurns, getmapname(1) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(1) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 1, third row: map index 2.
                    if (menuoption == 2 && chapter == 1)
                        spriteBatch.DrawString(fontTurns, getmapname(2) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(2) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 1, fourth row: map index 3.
                    if (menuoption == 3 && chapter == 1)
                        spriteBatch.DrawString(fontTurns, getmapname(3) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(3) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 1, fifth row: map index 4, the last of the first chapter.
                    if (menuoption == 4 && chapter == 1)
                        spriteBatch.DrawString(fontTurns, getmapname(4) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(4) ?? "", new Vector2(140 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /********************************CHAPTER TWO**************************************/

                    spriteBatch.DrawString(fontTurns, "Chapter 2:", new Vector2(640+ chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 2 column at x = 640, holding map indices 5 to 9; the header line
                    // above it is drawn unconditionally in white. Row 0 here is map 5 = 0 + (2 -
                    // 1) * 5.
                    if (menuoption == 0 && chapter == 2)
                        spriteBatch.DrawString(fontTurns, getmapname(5) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(5) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 2, second row: map index 6.
                    if (menuoption == 1 && chapter == 2)
                        spriteBatch.DrawString(fontTurns, getmapname(6) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(6) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 2, third row: map index 7.
                    if (menuoption == 2 && chapter == 2)
                        spriteBatch.DrawString(fontTurns, getmapname(7) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(7) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 2, fourth row: map index 8.
                    if (menuoption == 3 && chapter == 2)
                        spriteBatch.DrawString(fontTurns, getmapname(8) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(8) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 2, fifth row: map index 9.
                    if (menuoption == 4 && chapter == 2)
                        spriteBatch.DrawString(fontTurns, getmapname(9) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(9) ?? "", new Vector2(640 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                   /*******************CHAPTER THREE*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 3:", new Vector2(1140 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 3 column at x = 1140, map indices 10 to 14. Without any scroll
                    // offset this column and those after it are drawn far to the right of the
                    // first two, so they only come into view as chapterpositionX plus adjustmentX
                    // grows more negative.
                    if (menuoption == 0 && chapter == 3)
                        spriteBatch.DrawString(fontTurns, getmapname(10) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(10) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 3, second row: map index 11.
                    if (menuoption == 1 && chapter == 3)
                        spriteBatch.DrawString(fontTurns, getmapname(11) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(11) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 3, third row: map index 12.
                    if (menuoption == 2 && chapter == 3)
                        spriteBatch.DrawString(fontTurns, getmapname(12) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(12) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 3, fourth row: map index 13.
                    if (menuoption == 3 && chapter == 3)
                        spriteBatch.DrawString(fontTurns, getmapname(13) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(13) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 3, fifth row: map index 14.
                    if (menuoption == 4 && chapter == 3)
                        spriteBatch.DrawString(fontTurns, getmapname(14) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(14) ?? "", new Vector2(1140 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER FOUR*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 4:", new Vector2(1640 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 4 column at x = 1640, map indices 15 to 19. The x base follows 140 +
                    // 500 * (chapter - 1): here 140 + 500 * 3 = 1640.
                    if (menuoption == 0 && chapter == 4)
                        spriteBatch.DrawString(fontTurns, getmapname(15) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(15) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 4, second row: map index 16.
                    if (menuoption == 1 && chapter == 4)
                        spriteBatch.DrawString(fontTurns, getmapname(16) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(16) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 4, third row: map index 17.
                    if (menuoption == 2 && chapter == 4)
                        spriteBatch.DrawString(fontTurns, getmapname(17) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(17) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 4, fourth row: map index 18.
                    if (menuoption == 3 && chapter == 4)
                        spriteBatch.DrawString(fontTurns, getmapname(18) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(18) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 4, fifth row: map index 19.
                    if (menuoption == 4 && chapter == 4)
                        spriteBatch.DrawString(fontTurns, getmapname(19) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(19) ?? "", new Vector2(1640 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER FIVE*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 5:", new Vector2(2140+ chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 5 column at x = 2140, map indices 20 to 24.
                    if (menuoption == 0 && chapter == 5)
                        spriteBatch.DrawString(fontTurns, getmapname(20) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(20) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 5, second row: map index 21.
                    if (menuoption == 1 && chapter == 5)
                        spriteBatch.DrawString(fontTurns, getmapname(21) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(21) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 5, third row: map index 22.
                    if (menuoption == 2 && chapter == 5)
                        spriteBatch.DrawString(fontTurns, getmapname(22) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(22) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 5, fourth row: map index 23.
                    if (menuoption == 3 && chapter == 5)
                        spriteBatch.DrawString(fontTurns, getmapname(23) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(23) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 5, fifth row: map index 24.
                    if (menuoption == 4 && chapter == 5)
                        spriteBatch.DrawString(fontTurns, getmapname(24) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(24) ?? "", new Vector2(2140 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER SIX*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 6:", new Vector2(2640 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 6 column at x = 2640, map indices 25 to 29.
                    if (menuoption == 0 && chapter == 6)
                        spriteBatch.DrawString(fontTurns, getmapname(25) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(25) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 6, second row: map index 26.
                    if (menuoption == 1 && chapter == 6)
                        spriteBatch.DrawString(fontTurns, getmapname(26) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(26) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 6, third row: map index 27.
                    if (menuoption == 2 && chapter == 6)
                        spriteBatch.DrawString(fontTurns, getmapname(27) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(27) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 6, fourth row: map index 28.
                    if (menuoption == 3 && chapter == 6)
                        spriteBatch.DrawString(fontTurns, getmapname(28) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(28) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 6, fifth row: map index 29.
                    if (menuoption == 4 && chapter == 6)
                        spriteBatch.DrawString(fontTurns, getmapname(29) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(29) ?? "", new Vector2(2640 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER SEVEN*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 7:", new Vector2(3140 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 7 column at x = 3140, map indices 30 to 34.
                    if (menuoption == 0 && chapter == 7)
                        spriteBatch.DrawString(fontTurns, getmapname(30) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(30) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 7, second row: map index 31.
                    if (menuoption == 1 && chapter == 7)
                        spriteBatch.DrawString(fontTurns, getmapname(31) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(31) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 7, third row: map index 32.
                    if (menuoption == 2 && chapter == 7)
                        spriteBatch.DrawString(fontTurns, getmapname(32) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(32) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 7, fourth row: map index 33.
                    if (menuoption == 3 && chapter == 7)
                        spriteBatch.DrawString(fontTurns, getmapname(33) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(33) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 7, fifth row: map index 34.
                    if (menuoption == 4 && chapter == 7)
                        spriteBatch.DrawString(fontTurns, getmapname(34) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(34) ?? "", new Vector2(3140 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER EIGHT*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 8:", new Vector2(3640 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 8 column at x = 3640, map indices 35 to 39.
                    if (menuoption == 0 && chapter == 8)
                        spriteBatch.DrawString(fontTurns, getmapname(35) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(35) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 8, second row: map index 36.
                    if (menuoption == 1 && chapter == 8)
                        spriteBatch.DrawString(fontTurns, getmapname(36) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(36) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 8, third row: map index 37.
                    if (menuoption == 2 && chapter == 8)
                        spriteBatch.DrawString(fontTurns, getmapname(37) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(37) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 8, fourth row: map index 38.
                    if (menuoption == 3 && chapter == 8)
                        spriteBatch.DrawString(fontTurns, getmapname(38) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(38) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 8, fifth row: map index 39.
                    if (menuoption == 4 && chapter == 8)
                        spriteBatch.DrawString(fontTurns, getmapname(39) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(39) ?? "", new Vector2(3640 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER NINE*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 9:", new Vector2(4140 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 9 column at x = 4140, map indices 40 to 44.
                    if (menuoption == 0 && chapter == 9)
                        spriteBatch.DrawString(fontTurns, getmapname(40) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(40) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 9, second row: map index 41.
                    if (menuoption == 1 && chapter == 9)
                        spriteBatch.DrawString(fontTurns, getmapname(41) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(41) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 9, third row: map index 42.
                    if (menuoption == 2 && chapter == 9)
                        spriteBatch.DrawString(fontTurns, getmapname(42) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(42) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 9, fourth row: map index 43.
                    if (menuoption == 3 && chapter == 9)
                        spriteBatch.DrawString(fontTurns, getmapname(43) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(43) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 9, fifth row: map index 44.
                    if (menuoption == 4 && chapter == 9)
                        spriteBatch.DrawString(fontTurns, getmapname(44) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(44) ?? "", new Vector2(4140 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    /*******************CHAPTER TEN*******************/

                    spriteBatch.DrawString(fontTurns, "Chapter 10:", new Vector2(4640 + chapterpositionX + adjustmentX, 230), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Chapter 10 column at x = 4640, map indices 45 to 49, the highest index this
                    // screen draws. mapselection therefore stays within 0 to 49 as long as chapter
                    // stays within 1 to 10 and menuoption within 0 to 4.
                    if (menuoption == 0 && chapter == 10)
                        spriteBatch.DrawString(fontTurns, getmapname(45) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(45) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 300), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 10, second row: map index 46.
                    if (menuoption == 1 && chapter == 10)
                        spriteBatch.DrawString(fontTurns, getmapname(46) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(46) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 350), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 10, third row: map index 47.
                    if (menuoption == 2 && chapter == 10)
                        spriteBatch.DrawString(fontTurns, getmapname(47) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(47) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 400), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 10, fourth row: map index 48.
                    if (menuoption == 3 && chapter == 10)
                        spriteBatch.DrawString(fontTurns, getmapname(48) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(48) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 450), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Chapter 10, fifth row: map index 49.
                    if (menuoption == 4 && chapter == 10)
                        spriteBatch.DrawString(fontTurns, getmapname(49) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, getmapname(49) ?? "", new Vector2(4640 + chapterpositionX + adjustmentX, 500), new Color(100, 100, 100, 255), 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                    // The campaign frame is queued after every chapter column, so under deferred
                    // sorting it is drawn over the scrolling names; the award badges and the
                    // detail panel that follow go on top of it.
                    spriteBatch.Draw(campaign, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    /*Checks to see if an award is to be shown */
                    if (iscompleted[mapselection] == true)
                    {
                        // Each award overlay is a full-screen texture placed at the origin and is
                        // drawn only when its flag is set for the selected map in iscompleted,
                        // iscompletednoqueen or iscompletedandallland. The three are independent,
                        // so any mix of them can appear together.
                        spriteBatch.Draw(award1campaign, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    }
                    // Second award overlay, driven by the iscompletednoqueen entry of the selected
                    // map.
                    if (iscompletednoqueen[mapselection] == true)
                    {
                        // Queued after the first award, so it draws over it wherever the two
                        // textures overlap.
                        spriteBatch.Draw(award2campaign, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    }
                    // Third award overlay, driven by the iscompletedandallland entry of the
                    // selected map.
                    if (iscompletedandallland[mapselection] == true)
                    {
                        // Queued last of the three awards, so it is the topmost badge.
                        spriteBatch.Draw(award3campaign, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    }

                    // Detail panel header: the selected map's name at x = 930 in the smaller font.
                    spriteBatch.DrawString(font, getmapname(mapselection) ?? "", new Vector2(930, 300), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Details of a map are shown only once isunlocked holds for it; a locked map
                    // shows ??? for condition, turns and gold.
                    if (isunlocked[mapselection] == true)
                    {
                        // map.setuplevel is called with true and the flat map index, and its
                        // return value is read as a condition code: 0 War, 1 Land Grab, 2 Economy,
                        // 3 Kill the Queen. The call is repeated in each else-if rather than
                        // stored, and a return value outside 0 to 3 leaves the condition line
                        // blank.
                        if (map.setuplevel(true, menuoption + ((chapter - 1) * 5)) == 0)
                            spriteBatch.DrawString(font, "Condition: War", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else if (map.setuplevel(true, menuoption + ((chapter - 1) * 5)) == 1)
                            spriteBatch.DrawString(font, "Condition: Land Grab", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else if (map.setuplevel(true, menuoption + ((chapter - 1) * 5)) == 2)
                            spriteBatch.DrawString(font, "Condition: Economy", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else if (map.setuplevel(true, menuoption + ((chapter - 1) * 5)) == 3)
                            spriteBatch.DrawString(font, "Kill the Queen", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else
                        spriteBatch.DrawString(font, "Condition: ???", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Turns and gold use the same unlock check as the condition line, so all three
                    // switch between real values and ??? together.
                    if (isunlocked[mapselection] == true)
                    {
                        // setdaylimit returning 500 is shown as Turns: None; any other value is
                        // printed as the turn count. For example a result of 30 draws "Turns: 30".
                        if (setdaylimit(menuoption + ((chapter - 1) * 5)) == 500)
                            spriteBatch.DrawString(font, "Turns: None", new Vector2(930, 400), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(font, "Turns: " + setdaylimit(menuoption + ((chapter - 1) * 5)), new Vector2(930, 400), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                        // Starting gold comes from map.setupstartinggold for the same flat index
                        // used above.
                        spriteBatch.DrawString(font, "Gold: " + map.setupstartinggold(menuoption + ((chapter - 1) * 5)), new Vector2(930, 450), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    }
                    else
                    {
                        // Locked map: turn limit hidden.
                        spriteBatch.DrawString(font, "Turns: ???", new Vector2(930, 400), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        // Locked map: starting gold hidden.
                        spriteBatch.DrawString(font, "Gold: ???", new Vector2(930, 450), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }

                    // The board preview is drawn only for unlocked maps.
                    if (isunlocked[mapselection] == true)
                    {
                        // Drawsamplemap lays down the preview board with 900 as its horizontal
                        // position; the piece sprites below use the same 900 origin, with a
                        // 25-pixel cell on a 10 by 10 grid starting 25 pixels from the top.
                        map.Drawsamplemap(spriteBatch, 900);
                        // Each cell with a non-zero code from map.getpiecebyposition draws
                        // Pieces[code]; code 0 marks an empty cell and is skipped. For example a
                        // piece at x = 3, y = 2 is drawn at (3 * 25 + 900, 2 * 25 + 25) = (975,
                        // 75).
                        for (int x = 0; x < 10; x++)
                            for (int y = 0; y < 10; y++)
                            {
                                // getpiecebyposition is called twice per occupied cell: once for
                                // the test and once to index Pieces.
                                if (map.getpiecebyposition(x, y) != 0)
                                    spriteBatch.Draw(Pieces[map.getpiecebyposition(x, y)], new Vector2(x * 25 + 900, y * 25 + 25), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            }
                    }

                }
                else if (gamestate == 3 || gamestate == 4)//Quick Match or Multiplayer
                {
                    // Quick Match (gamestate 3) and multiplayer (gamestate 4) share one setup
                    // screen; only the overlay frame and the player icons at the bottom differ.
                    spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // The quick match frame goes over the background.
                    if (gamestate == 3)//quick match
                        spriteBatch.Draw(quickbattle, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    // The multiplayer frame goes over the background.
                    if (gamestate == 4)//multiplayer
                        spriteBatch.Draw(multiplayer, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // Setup rows are selected by menuoption: 0 map, 1 condition, 2 turns, 3
                    // starting gold, 4 start. The map number is shown one-based, so mapselection 0
                    // appears as "Map: 1". No ?? guard is used here, and string concatenation
                    // turns a null name into nothing.
                    if (menuoption == 0)
                        spriteBatch.DrawString(fontTurns, "Map: " + (mapselection + 1) + " " + getmapname(mapselection), new Vector2(240, 300), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Map: " + (mapselection + 1) + " " + getmapname(mapselection), new Vector2(240, 300), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // The arrows show which way the value can still be changed: War (condition 0)
                    // has only ">", Economy (condition 2) has only "<", and Land Grab in between
                    // has both. A condition outside 0 to 2 draws no condition row.
                    if (condition == 0)
                    {
                        // Condition row highlighted at menuoption 1.
                        if (menuoption == 1)
                            spriteBatch.DrawString(fontTurns, "Condition: War >", new Vector2(240, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Condition: War >", new Vector2(240, 350), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else if (condition == 1)
                    {
                        // Land Grab, the middle value, shows arrows on both sides.
                        if (menuoption == 1)
                            spriteBatch.DrawString(fontTurns, "Condition: < Land Grab >", new Vector2(240, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Condition: < Land Grab >", new Vector2(240, 350), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else if (condition == 2)
                    {
                        // Economy, the last value, shows only the left arrow.
                        if (menuoption == 1)
                            spriteBatch.DrawString(fontTurns, "Condition: < Economy", new Vector2(240, 350), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Condition: < Economy", new Vector2(240, 350), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }

                    // With condition 0 the turns row reads None whatever daylimit holds; the
                    // arrows are only drawn for the other two conditions.
                    if (condition == 0)
                    {
                        // Turns row highlighted at menuoption 2.
                        if (menuoption == 2)
                            spriteBatch.DrawString(fontTurns, "Turns:   None", new Vector2(240, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Turns:   None", new Vector2(240, 400), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else
                    {
                        // daylimit runs from 5 to 100 on this screen: 5 shows only ">", 100 shows
                        // only "<", and any value between shows both. For example 50 draws "Turns:
                        // < 50 > ".
                        if (daylimit == 5)
                        {
                            // Lowest turn limit: only the raise arrow.
                            if (menuoption == 2)
                                spriteBatch.DrawString(fontTurns, "Turns:   " + daylimit + " >", new Vector2(240, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Turns:   " + daylimit + " >", new Vector2(240, 400), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }
                        else if (daylimit == 100)
                        {
                            // Highest turn limit: only the lower arrow, with trailing spaces in
                            // place of ">".
                            if (menuoption == 2)
                                spriteBatch.DrawString(fontTurns, "Turns: < " + daylimit + "  " , new Vector2(240, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Turns: < " + daylimit + "  ", new Vector2(240, 400), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // Any turn limit strictly between 5 and 100 gets both arrows.
                            if (menuoption == 2)
                                spriteBatch.DrawString(fontTurns, "Turns: < " + daylimit + " > ", new Vector2(240, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Turns: < " + daylimit + " > ", new Vector2(240, 400), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }

                    }

                    // Starting gold runs from 0 to 10000 with the same arrow scheme: 0 shows only
                    // ">", 10000 only "<", anything else both.
                    if (startinggold == 0)
                    {
                        // Starting gold row highlighted at menuoption 3.
                        if (menuoption == 3)
                            spriteBatch.DrawString(fontTurns, "Starting Gold:   " + startinggold + " >", new Vector2(240, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Starting Gold:   " + startinggold + " >", new Vector2(240, 450), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else if (startinggold == 10000)
                    {
                        // Highest starting gold: only the lower arrow.
                        if (menuoption == 3)
                            spriteBatch.DrawString(fontTurns, "Starting Gold: < " + startinggold, new Vector2(240, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Starting Gold: < " + startinggold, new Vector2(240, 450), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else
                    {
                        // Any starting gold between the two ends gets both arrows.
                        if (menuoption == 3)
                            spriteBatch.DrawString(fontTurns, "Starting Gold: < " + startinggold + " >", new Vector2(240, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Starting Gold: < " + startinggold + " >", new Vector2(240, 450), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    }

                    // The start row is highlighted at menuoption 4. When the chosen map is locked
                    // the highlighted row reads "Select Map to Start" in place of "Start";
                    // unhighlighted it always reads "Start" in grey.
                    if (menuoption == 4 && isunlocked[mapselection] == true)
                        spriteBatch.DrawString(fontTurns, "Start", new Vector2(240, 550), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else if (menuoption == 4 && isunlocked[mapselection] == false)
                        spriteBatch.DrawString(fontTurns, "Select Map to Start", new Vector2(240, 550), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else
                        spriteBatch.DrawString(fontTurns, "Start", new Vector2(240, 550), Color.Gray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);



                    //**********overview

                    spriteBatch.DrawString(font, getmapname(mapselection) ?? "", new Vector2(930, 300), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // The overview panel at x = 930 repeats the chosen settings in the smaller
                    // font, using the same 0 War, 1 Land Grab, 2 Economy codes as the selector.
                    if (condition == 0)
                        spriteBatch.DrawString(font, "Condition: War", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else if (condition == 1)
                        spriteBatch.DrawString(font, "Condition: Land Grab", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    else if (condition == 2)
                        spriteBatch.DrawString(font, "Condition: Economy", new Vector2(930, 350), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Unlike the selector row, this line prints daylimit as a number even when
                    // condition is 0.
                    spriteBatch.DrawString(font, "Turns: " + daylimit, new Vector2(930, 400), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Starting gold in the overview is the raw startinggold value.
                    spriteBatch.DrawString(font, "Gold: " + startinggold, new Vector2(930, 450), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // map.setuplevel is called here on every frame with false and the chosen map,
                    // and its return value is discarded; the preview below then reads the board
                    // through Drawsamplemap and getpiecebyposition.
                    map.setuplevel(false, mapselection);

                    // Preview board for an unlocked map, with the same 900 origin and 25-pixel
                    // grid as on the campaign screen.
                    if (isunlocked[mapselection] == true)
                    {
                        // The board texture goes down first so the piece sprites queued in the
                        // loop draw on top of it.
                        map.Drawsamplemap(spriteBatch, 900);
                        // A 10 by 10 scan; empty cells (code 0) are skipped and others draw
                        // Pieces[code].
                        for (int x = 0; x < 10; x++)
                            for (int y = 0; y < 10; y++)
                            {
                                // The same double call to getpiecebyposition as in the campaign
                                // preview.
                                if (map.getpiecebyposition(x, y) != 0)
                                    spriteBatch.Draw(Pieces[map.getpiecebyposition(x, y)], new Vector2(x * 25 + 900, y * 25 + 25), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            }
                    }
                    // Multiplayer only: the first controller's icon sits at x = 930 and the
                    // second's at x = 1100, picked by comparing playerplayer and playerplayer2
                    // with each PlayerIndex value.
                    if (gamestate == 4)//multiplayer
                    {
                        // playerplayer selects one of four icon textures, one for each
                        // PlayerIndex; no icon is drawn for any other value.
                        if (playerplayer == PlayerIndex.One)
                            spriteBatch.Draw(imgplayer1, new Vector2(930, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        else if (playerplayer == PlayerIndex.Two)
                            spriteBatch.Draw(imgplayer2, new Vector2(930, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        else if (playerplayer == PlayerIndex.Three)
                            spriteBatch.Draw(imgplayer3, new Vector2(930, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        else if (playerplayer == PlayerIndex.Four)
                            spriteBatch.Draw(imgplayer4, new Vector2(930, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                        // Until playertwoready is set, the second slot shows the imgstart prompt
                        // at (1130, 540) in place of a player icon.
                        if (playertwoready == true)
                        {
                            // playerplayer2 maps to an icon the same way as the first player.
                            if (playerplayer2 == PlayerIndex.One)
                                spriteBatch.Draw(imgplayer1, new Vector2(1100, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            else if (playerplayer2 == PlayerIndex.Two)
                                spriteBatch.Draw(imgplayer2, new Vector2(1100, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            else if (playerplayer2 == PlayerIndex.Three)
                                spriteBatch.Draw(imgplayer3, new Vector2(1100, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            else if (playerplayer2 == PlayerIndex.Four)
                                spriteBatch.Draw(imgplayer4, new Vector2(1100, 510), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        }
                        else
                        {
                            // Second player not ready yet: prompt drawn in the second slot.
                            spriteBatch.Draw(imgstart, new Vector2(1130, 540), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        }
                    }
                }
                else if (gamestate == 5)
                {
                    //**********HUD
                    spriteBatch.Draw(ingameHUD, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // In-game screen. The tutorial overlay covers steps 1 to 20, and steps 2 to 20
                    // only show it while ingamestate is 2; step 1 shows it in any ingamestate.
                    if (tutorial > 0 && tutorial < 21)
                    {
                        // tutorial < 2 here lets step 1 through before ingamestate reaches 2.
                        if (ingamestate == 2 || tutorial < 2)
                        {

                            // The text box goes under the tutorial lines; steps 15 and 16 also lay
                            // the movementscreen picture over it.
                            spriteBatch.Draw(ingameText, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                            // Only tutorial steps 15 and 16 show the movement picture.
                            if (tutorial == 15 || tutorial == 16)
                                spriteBatch.Draw(movementscreen, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                            // gettutorialtext must run before the reads below, which take entries
                            // 0 to 4 of tutorialtext for the current step.
                            gettutorialtext(tutorial);

                            // Entries 0 to 2 go through Drawmetwice in the smaller font at y =
                            // 510, 540 and 570, 30 pixels apart.
                            Drawmetwice(font, tutorialtext[0], new Vector2(250, 510));
                            // Second line of the tutorial text.
                            Drawmetwice(font, tutorialtext[1], new Vector2(250, 540));
                            // Third line of the tutorial text.
                            Drawmetwice(font, tutorialtext[2], new Vector2(250, 570));

                            // Entries 3 and 4 are drawn differently: directly with DrawString in
                            // the larger font, in black, starting 15 pixels further left at x =
                            // 235.
                            spriteBatch.DrawString(fontTurns, tutorialtext[3], new Vector2(235, 575), Color.Black, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            // Fifth tutorial entry, 30 pixels below the fourth.
                            spriteBatch.DrawString(fontTurns, tutorialtext[4], new Vector2(235, 605), Color.Black, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                            // Chooses the button prompt at (950, 580). Most steps show A at once;
                            // step 5 needs the cursor on a cell with piece code 2, step 6 on a
                            // cell whose movement map value is 1, and step 7 on an empty cell
                            // whose allegiance is 1. Step 11 shows Y and step 14 shows X. Step 20,
                            // and steps 5 to 7 while their cursor test fails, show no button.
                            if (tutorial == 1 || tutorial == 2 || tutorial == 3 || tutorial == 4 || (tutorial == 5 && map.getpiecebyposition(curserposition.X, curserposition.Y) == 2) || (tutorial == 6 && map.getMovementmap(curserposition.X, curserposition.Y) == 1) || (tutorial == 7 && map.getAllegiance(curserposition.X, curserposition.Y) == 1 && map.getpiecebyposition(curserposition.X, curserposition.Y) == 0) || tutorial == 8 || tutorial == 9 || tutorial == 10 || tutorial == 12 || tutorial == 13 || tutorial == 15 || tutorial == 16 || tutorial == 17 || tutorial == 18 || tutorial == 19)
                                spriteBatch.Draw(buttonA, new Vector2(950, 580), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            else if (tutorial == 11)
                                spriteBatch.Draw(buttonY, new Vector2(950, 580), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            else if (tutorial == 14)
                                spriteBatch.Draw(buttonX, new Vector2(950, 580), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        }
                    }


                    // Turn banner: ingamestate 1 shows "Player Turn" on the white box and
                    // ingamestate 3 shows "Computer Turn" on the plain box, both with the box
                    // raised 184 pixels.
                    if (ingamestate == 1)
                    {
                        // The player turn banner is held back during tutorial steps 1 to 5 and
                        // shown otherwise.
                        if (tutorial > 5 || tutorial < 1)
                        {
                            // Box drawn before the text so the words sit on top.
                            spriteBatch.Draw(ingameTextWhite, new Vector2(0, -184), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            // Banner text in bigAssFont at (421, 330).
                            Drawmetwice(bigAssFont, "Player Turn", new Vector2(421, 330));
                        }
                    }
                    else if (ingamestate == 3)
                    {
                        // Computer turn banner; no tutorial check applies to this one.
                        spriteBatch.Draw(ingameText, new Vector2(0, -184), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        // Banner text at the same position as the player banner.
                        Drawmetwice(bigAssFont, "Computer Turn", new Vector2(421, 330));
                    }

                    // Side 1's gold from map.getCash(1), shown in the top bar at x = 150 on every
                    // in-game frame.
                    Drawmetwice(fontTurns, "" + map.getCash(1), new Vector2(150, 45));

                    // End-of-match screen for ingamestate 5, 6 or 7.
                    if (ingamestate == 5 || ingamestate == 6 || ingamestate == 7)
                    {
                        // Draw writes tutorial back to 0 here, so once a match ends the tutorial
                        // overlay stops and the tutorial < 1 checks further down already pass on
                        // this same frame.
                        tutorial = 0;
                        // The finished panel goes down before its text and award overlays.
                        spriteBatch.Draw(ingameFinished, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        // ingamestate 5: in a one-player game the headline is a win, in a
                        // two-player game White wins.
                        if (ingamestate == 5)
                        {
                            // Single player result: "Win on Turn" with the turn count.
                            if (twoplayers == false)
                                Drawmetwice(fontTurns, "Win on Turn " + turns, new Vector2(491, 200));
                            else
                                Drawmetwice(fontTurns, "White Wins on Turn " + turns, new Vector2(420, 200));
                        }

                        // ingamestate 6: a loss in a one-player game, Black wins in a two-player
                        // game.
                        if (ingamestate == 6)
                        {
                            // Single player result: "Lose on Turn" with the turn count.
                            if (twoplayers == false)
                                Drawmetwice(fontTurns, "Lose on Turn " + turns, new Vector2(491, 200));
                            else
                                Drawmetwice(fontTurns, "Black Wins on Turn " + turns, new Vector2(420, 200));
                        }

                        // ingamestate 7: a tie, with the headline placed further right at x = 550.
                        if (ingamestate == 7)
                            Drawmetwice(fontTurns, "Tie on Turn " + turns, new Vector2(550, 200));

                        // Statistics table: White in the left column at x = 420, Black in the
                        // right at x = 670, rows 40 to 50 pixels apart.
                        Drawmetwice(fontTurns, "White", new Vector2(420, 270));
                        // Right-hand column heading for Black.
                        Drawmetwice(fontTurns, "Black", new Vector2(670, 270));

                        // Land totals come from the whiteland and blackland fields.
                        Drawmetwice(fontTurns, whiteland + " Land", new Vector2(420, 320));
                        // Black's land total.
                        Drawmetwice(fontTurns, blackland + " Land", new Vector2(670, 320));

                        // Counts of pieces created for each side.
                        Drawmetwice(fontTurns, whitecreated + " Created", new Vector2(420, 360));
                        // Black's created count.
                        Drawmetwice(fontTurns, blackcreated + " Created", new Vector2(670, 360));

                        // Losses come from map.getlost for side 1 and side 2, so White is side 1
                        // and Black side 2, matching map.getCash below.
                        Drawmetwice(fontTurns, map.getlost(1) + " Lost", new Vector2(420, 400));
                        // Black's losses.
                        Drawmetwice(fontTurns, map.getlost(2) + " Lost", new Vector2(670, 400));

                        // Final gold for each side.
                        Drawmetwice(fontTurns, map.getCash(1) + " Gold", new Vector2(420, 440));
                        // Black's final gold.
                        Drawmetwice(fontTurns, map.getCash(2) + " Gold", new Vector2(670, 440));

                        // The continue prompt is drawn text only; the input itself is handled
                        // outside this method.
                        Drawmetwice(fontTurns, "Press A to continue", new Vector2(420, 520));

                        // A non-zero chapterunlocked adds a line naming the chapter just opened; 0
                        // means none.
                        if (chapterunlocked != 0)
                            Drawmetwice(fontTurns, "Unlocked Chapter " + chapterunlocked + "!", new Vector2(420, 580));

                        // The first award banner needs both a campaign match and a win
                        // (ingamestate 5).
                        if (isplayingcampaign && ingamestate == 5)
                        {
                            // Full-screen overlay, queued after the statistics.
                            spriteBatch.Draw(award1win, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        }
                        // The second award depends only on winwithoutpromotion, with no check of
                        // ingamestate here.
                        if (winwithoutpromotion == true)
                        {
                            // Full-screen overlay for the second award.
                            spriteBatch.Draw(award2win, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        }
                        //*********campaign win info!!!

                        if (winwithallland == true)
                        {
                            // Full-screen overlay for the third award, drawn when winwithallland
                            // holds.
                            spriteBatch.Draw(award3win, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                        }
                    }

                    // Turn counter in the top bar at x = 1040, drawn on every in-game frame.
                    Drawmetwice(fontTurns, " " + turns, new Vector2(1040, 45));

                    // The build room figure from map.roomtobuild(true) is clamped for display: a
                    // negative or zero result is shown as 0. For example -2 is shown as 0.
                    if (map.roomtobuild(true) > 0)
                        Drawmetwice(fontTurns, "" + map.roomtobuild(true), new Vector2(605, 45));
                    else
                        Drawmetwice(fontTurns, "" + 0, new Vector2(605, 45));

                    // Promote and sell hints beside the board, hidden while paused or during a
                    // tutorial. They depend on the piece code under the cursor and need
                    // map.checkiffrozen to be false for that cell.
                    if (!pausegame && tutorial < 1)
                    {
                        // Promote hints exist for codes 2 to 5 (promote1 to promote4); codes 1 and
                        // 6 get no promote hint.
                        if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 2 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(promote1, new Vector2(75, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 3 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(promote2, new Vector2(75, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 4 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(promote3, new Vector2(75, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 5 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(promote4, new Vector2(75, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);

                        // Sell hints exist for codes 1 to 6 (sell1 to sell6) and go 70 pixels
                        // below the promote hint, both at 0.75 scale.
                        if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 1 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell1, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 2 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell2, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 3 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell3, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 4 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell4, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 5 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell5, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        else if (map.getpiecebyposition(curserposition.X, curserposition.Y) == 6 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            spriteBatch.Draw(sell6, new Vector2(75, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                    }

                    // Command hints during the player's turn (ingamestate 2) outside the tutorial
                    // and while not paused.
                    if (ingamestate == 2 && tutorial < 1)
                    {
                        // The order of the branches below matters: the move and attack tests come
                        // before the bare cancel, and select is only offered when no piece is
                        // held.
                        if (!pausegame)
                        {
                            // A selected piece (pieceselected > 1) over a movement-map value of 1
                            // offers move plus cancel.
                            if (pieceselected > 1 && map.getMovementmap(curserposition.X, curserposition.Y) == 1)
                            {
                                // Move hint above the cancel hint, 70 pixels apart.
                                spriteBatch.Draw(commandsmove, new Vector2(1000, 360), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                                // Cancel hint shared by the move and attack cases.
                                spriteBatch.Draw(commandscancel, new Vector2(1000, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                            }
                            else if (pieceselected == -1 && map.getAllegiance(curserposition.X, curserposition.Y) == 1 && map.getpiecebyposition(curserposition.X, curserposition.Y) == 0)
                            {
                                // With pieceselected at -1, an empty cell (code 0) whose
                                // allegiance is 1 offers build.
                                spriteBatch.Draw(commandsbuild, new Vector2(1000, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                            }
                            else if (pieceselected > 1 && map.getMovementmap(curserposition.X, curserposition.Y) == 2)
                            {
                                // Movement-map value 2 under a selected piece offers attack plus
                                // cancel.
                                spriteBatch.Draw(commandsattack, new Vector2(1000, 360), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                                // Cancel hint under the attack hint.
                                spriteBatch.Draw(commandscancel, new Vector2(1000, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                            }
                            else if (pieceselected > 1)
                            {
                                // A selected piece over any other cell offers only cancel.
                                spriteBatch.Draw(commandscancel, new Vector2(1000, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                            }
                            else if (map.getpiecebyposition(curserposition.X, curserposition.Y) < 7 && map.getpiecebyposition(curserposition.X, curserposition.Y) > 1 && map.checkiffrozen(curserposition.X, curserposition.Y) == false)
                            {
                                // With no piece held, an unfrozen cell with code 2 to 6 offers
                                // select; code 1 and empty cells do not.
                                spriteBatch.Draw(commandsselect, new Vector2(1000, 430), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                            }
                            // The end turn hint is drawn whichever branch above was taken.
                            spriteBatch.Draw(commandsendturn, new Vector2(1000, 500), null, Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, 0);
                        }
                    }

                    // pieceselected 0 opens the buy list: six entries at menuoption 1 to 6, each
                    // 28 to 30 pixels apart and shifted by movebuild. The selected entry is marked
                    // with ">" rather than a colour. The prices are text only here.
                    if (pieceselected == 0)
                    {
                        // Buy panel drawn before its entries.
                        spriteBatch.Draw(buyscreen, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        // menuoption 1 marks the House entry.
                        if (menuoption == 1)
                            Drawmetwice(font, "> House:      500", new Vector2(850 + movebuild.X, 67 + movebuild.Y));
                        else
                            Drawmetwice(font, "  House:      500", new Vector2(850 + movebuild.X, 67 + movebuild.Y));
                        // menuoption 2 marks the Pawn entry.
                        if (menuoption == 2)
                            Drawmetwice(font, "> Pawn:      1000", new Vector2(850 + movebuild.X, 95 + movebuild.Y));
                        else
                            Drawmetwice(font, "  Pawn:      1000", new Vector2(850 + movebuild.X, 95 + movebuild.Y));
                        // menuoption 3 marks the Bishop entry.
                        if (menuoption == 3)
                            Drawmetwice(font, "> Bishop:  2000", new Vector2(850 + movebuild.X, 125 + movebuild.Y));
                        else
                            Drawmetwice(font, "  Bishop:  2000", new Vector2(850 + movebuild.X, 125 + movebuild.Y));
                        // menuoption 4 marks the Knight entry.
                        if (menuoption == 4)
                            Drawmetwice(font, "> Knight:  3000", new Vector2(850 + movebuild.X, 155 + movebuild.Y));
                        else
                            Drawmetwice(font, "  Knight:  3000", new Vector2(850 + movebuild.X, 155 + movebuild.Y));
                        // menuoption 5 marks the Rook entry.
                        if (menuoption == 5)
                            Drawmetwice(font, "> Rook:      4000", new Vector2(850 + movebuild.X, 185 + movebuild.Y));
                        else
                            Drawmetwice(font, "  Rook:      4000", new Vector2(850 + movebuild.X, 185 + movebuild.Y));
                        // menuoption 6 marks the Queen entry.
                        if (menuoption == 6)
                            Drawmetwice(font, "> Queen:    5000", new Vector2(850 + movebuild.X, 215 + movebuild.Y));
                        else
                            Drawmetwice(font, "  Queen:    5000", new Vector2(850 + movebuild.X, 215 + movebuild.Y));
                    }

                    // Pause menu, queued after the HUD, hints and buy list so it covers them; only
                    // map.Draw comes later.
                    if (pausegame)
                    {
                        // The main menu frame is reused as the pause backdrop.
                        spriteBatch.Draw(mainmenu, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                        // The preview board sits at x = 525, and the piece loop adds 200 + 325 =
                        // 525 so the sprites line up with it on the same 25-pixel grid.
                        map.Drawsamplemap(spriteBatch, 525);
                        // Same 10 by 10 scan as the setup previews, skipping code 0.
                        for (int x = 0; x < 10; x++)
                            for (int y = 0; y < 10; y++)
                            {
                                // For example a piece at x = 0, y = 9 is drawn at (525, 250).
                                if (map.getpiecebyposition(x, y) != 0)
                                    spriteBatch.Draw(Pieces[map.getpiecebyposition(x, y)], new Vector2(x * 25 + 200 + 325, y * 25 + 25), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                            }

                        // Pause rows use menuoption 0 music, 1 sound, 2 restart, 3 quit;
                        // unselected rows are DarkGray here rather than Gray.
                        if (musicison == true)
                        {
                            // Music row highlighted at menuoption 0; the label follows musicison.
                            if (menuoption == 0)
                                spriteBatch.DrawString(fontTurns, "Music On", new Vector2(560, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Music On", new Vector2(560, 400), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // "Music Off" starts 9 pixels further left than "Music On".
                            if (menuoption == 0)
                                spriteBatch.DrawString(fontTurns, "Music Off", new Vector2(551, 400), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Music Off", new Vector2(551, 400), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }

                        // Sound row highlighted at menuoption 1; the label follows soundison.
                        if (soundison == true)
                        {
                            // "Sound On" at x = 554.
                            if (menuoption == 1)
                                spriteBatch.DrawString(fontTurns, "Sound On", new Vector2(554, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Sound On", new Vector2(554, 450), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // "Sound Off" starts 9 pixels further left than "Sound On".
                            if (menuoption == 1)
                                spriteBatch.DrawString(fontTurns, "Sound Off", new Vector2(545, 450), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                            else
                                spriteBatch.DrawString(fontTurns, "Sound Off", new Vector2(545, 450), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        }

                        // Restart row at menuoption 2.
                        if (menuoption == 2)
                            spriteBatch.DrawString(fontTurns, "Restart", new Vector2(568, 500), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Restart", new Vector2(568, 500), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                        // Quit row at menuoption 3.
                        if (menuoption == 3)
                            spriteBatch.DrawString(fontTurns, "Quit", new Vector2(604, 550), menucolor, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        else
                            spriteBatch.DrawString(fontTurns, "Quit", new Vector2(604, 550), Color.DarkGray, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                        // A daylimit of 100 or less is printed; any larger value, such as the 500
                        // that setdaylimit uses on the campaign screen, reads as None.
                        if (daylimit <= 100)
                            Drawmetwice(computerfont, "Time Limit: " + daylimit, new Vector2(564, 288));
                        else
                            Drawmetwice(computerfont, "Time Limit: None", new Vector2(549, 288));

                        // The condition line uses the same 0 War, 1 Land, 2 Economy codes as the
                        // setup screen; any other value draws no line.
                        if (condition == 0)
                            Drawmetwice(computerfont, "War: Defeat all enemy units", new Vector2(476, 257));
                        else if (condition == 1)
                            Drawmetwice(computerfont, "Land: Most land wins", new Vector2(517, 257));
                        else if (condition == 2)
                            Drawmetwice(computerfont, "Economy: Most gold wins", new Vector2(496, 257));

                    }
                    // resetfor3d runs just before map.Draw on every in-game frame, paused or not.
                    resetfor3d();
                    // The board is queued last in this branch, after the HUD, hints, buy list and
                    // pause menu, and gets the cursor cell and ingamestate.
                    map.Draw(spriteBatch, curserposition.X, curserposition.Y, ingamestate);
                }
                else if (gamestate == 7)
                {
                    // Credits page: background and menu frame, then a heading and three role
                    // headings in the smaller font, each with a name 30 pixels below it in the
                    // larger font.
                    spriteBatch.Draw(background, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // Menu frame reused as the credits backdrop.
                    spriteBatch.Draw(mainmenu, new Vector2(0, 0), null, Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 0);
                    // Page heading.
                    spriteBatch.DrawString(fontTurns, "Credits", new Vector2(576, 100), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // First role heading and its name.
                    spriteBatch.DrawString(font, "Programming", new Vector2(565, 270), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Name line, larger font.
                    spriteBatch.DrawString(fontTurns, "Alex Hartwell", new Vector2(526, 300), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Second role heading and its name.
                    spriteBatch.DrawString(font, "Foley Artist", new Vector2(569, 370), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Name line, larger font.
                    spriteBatch.DrawString(fontTurns, "Jordan Hartwell", new Vector2(520, 400), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    // Third role heading and its name.
                    spriteBatch.DrawString(font, "Music", new Vector2(618, 470), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Name line, larger font.
                    spriteBatch.DrawString(fontTurns, "Morgan Ellery", new Vector2(502, 500), Color.White, 0, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
            }
            else
            {
                // Negative gamestate: the logo is stretched over viewportRect with its alpha taken
                // from opacity, cast to int. It is queued after the title art that the fade block
                // may have queued, so under deferred sorting it draws on top of it.
                spriteBatch.Draw(logo, viewportRect, new Color(255, 255, 255, (int)opacity));
            }

            // End submits everything queued since Begin in a single pass; it has to come after
            // every branch and before base.Draw.
            spriteBatch.End();
            // base.Draw lets the framework draw any registered drawable components after the
            // sprites above.
            base.Draw(gameTime);
        }
    }
}
