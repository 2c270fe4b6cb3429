/*
 * Runs a conversation game as one XNA Game subclass whose Update and Draw both branch on an
 * integer gamestate: -1 logo fade, 0 title, 1 main menu, 2 girl select, 3 conversation or lesson,
 * 4 lesson list, 5 personality screen, 7 trial screen. Update turns keyboard key releases and
 * fresh presses on the pad chosen at the title into screen changes, and in conversations passes
 * each answer to a GirlTalk instance through startconversation and answerquestion. Those two
 * methods copy GirlTalk's text into alltalk and its scores into qualities. Draw renders the
 * current screen and reveals the ten text rows of computerdraw one character per tick through
 * computertext. Progress is three text lines, the unlock count and two personality scores, written
 * and read through a save device that is set up when Start is pressed on the title.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
using System.IO;
namespace CallMe
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        /// <summary>
        /// font draws conversation text and answer labels, computerfont the menus, and
        /// pressstartfont only the blinking title prompt.
        /// </summary>
        SpriteFont font, computerfont, pressstartfont;
        /// <summary>
        /// ingame, ingame2 and lessonborder are the conversation overlays that Draw picks from
        /// results and girl; trialscreen fills gamestate 7 and pausedbackground covers a paused
        /// conversation.
        /// </summary>
        Texture2D logo, black, bar, ingame, ingame2, lessonborder, girlselect, dot, graph, pausedbackground, trialscreen;
        /// <summary>
        /// background is indexed by girl number 1–6 during conversations, with slot 0 as the title
        /// and slot 3 drawn during the logo fade-out; only slots 0–6 are loaded. girl0 holds six
        /// poses picked by myrandom for menus and lessons. girl1–girl6 hold five frames each: the
        /// conversation uses frame qualities[0], and girl select uses frame 0 for an open slot and
        /// frame 4 for a locked one.
        /// </summary>
        Texture2D[] background = new Texture2D[10], girl0 = new Texture2D[6], girl1 = new Texture2D[5], girl2 = new Texture2D[5], girl3 = new Texture2D[5], girl4 = new Texture2D[5], girl5 = new Texture2D[5], girl6 = new Texture2D[5];
        Texture2D ButtonA, ButtonB, ButtonX, ButtonY;
        /// <summary>
        /// Display names for the six girl-select rows. The main menu rewrites the slots that are
        /// still locked with a mask each time the list opens, and the results text reads slot girl
        /// - 1.
        /// </summary>
        string[] nameofgirl = new string[6];
        /// <summary>
        /// Top-left corner of the personality graph; the dot is placed relative to it at 375, 225
        /// plus 14 pixels per score point.
        /// </summary>
        Vector2 graphposition = new Vector2(470, 200);
        /// <summary>
        /// Cues are played by name from soundBank, and audioEngine is updated once per frame at the
        /// end of Update.
        /// </summary>
        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;
        /// <summary>
        /// fadingOut is true only while the logo fades away. drawlogin shows the sign-in message on
        /// the main menu and is cleared by any B press.
        /// </summary>
        bool debugme = false, fadingOut, drawlogin = false;
        Rectangle viewportRect;

        /// <summary>
        /// Text of the current conversation step as returned by GirlTalk: entries 0–9 are the typed
        /// rows and 10–13 the labels for answers A, B, X and Y. This 15-entry starting array is
        /// what computerdraw refers to until the first conversation replaces it.
        /// </summary>
        string[] alltalk = new string[15];
        /// <summary>
        /// girl 1–6 selects a conversation partner and 7–12 a lesson (6 plus the lesson-list row).
        /// conversation counts answered steps, up to 11 for girls and 5 for lessons.
        /// </summary>
        int girl = 1, conversation = 0;
        /// <summary>
        /// Shared vertical shift: the main menu adds it to its rows and the lesson list subtracts
        /// it.
        /// </summary>
        int adjustY = 50;
        /// <summary>
        /// Scores of the running conversation, replaced by GirlTalk.GetQualities after each step.
        /// The debug labels read slot 0 as emotion, which is also the portrait frame, slot 1 as
        /// like, slot 2 as rational and slot 3 as dominant.
        /// </summary>
        int[] qualities = new int[4];
        /// <summary>
        /// Personality kept across conversations and saved. Only slots 0 (rational) and 1
        /// (dominant) are read or written, and a results screen clamps each to -10..10.
        /// </summary>
        int[] permanentqualities = new int[5];
        GirlTalk girltalk = new GirlTalk();
        /// <summary>
        /// Number of girls past the first that are open. Select row n (counting from 1) can be
        /// played when girlsunlocked &gt;= n - 1, and winning a conversation with girl k raises the
        /// count to at least k.
        /// </summary>
        int girlsunlocked = 0;
        /// <summary>
        /// results is true while a girl's end-of-conversation verdict is on screen; paused stops
        /// conversation input and typing.
        /// </summary>
        bool results = false, paused = false;


        Random rand = new Random();
        /// <summary>
        /// Pose index 0–5 into girl0. It is redrawn with rand.Next(6) when the lesson list or
        /// personality screen opens and at each new lesson step.
        /// </summary>
        int myrandom = 0;

        Point frameSize1 = new Point(100, 100);
        Point currentFrame1 = new Point(0, 0);
        Point sheetSize1 = new Point(5, 1);
        Point frameSizebackground = new Point(500, 500);
        Point currentFramebackground = new Point(0, 0);
        Point sheetSizebackground = new Point(5, 1);

        bool[] Levelunlocked = new bool[30];
        /// <summary>
        /// Set by the main menu's first load attempt so that later A presses skip loading. saveme
        /// clears it once a save is queued.
        /// </summary>
        bool operationPending = false;

        /// <summary>
        /// Comparing the previous and current keyboard state makes number keys act on the frame
        /// they are released.
        /// </summary>
        KeyboardState keyState, lastkeyState;
        /// <summary>
        /// Read from the pad chosen at the title. Update keeps the prior frame's copy in a local so
        /// it can detect fresh presses.
        /// </summary>
        GamePadState currentState;
       
        /// <summary>
        /// Logo alpha 0–255, driven only by fade().
        /// </summary>
        byte opacity = 0;
        bool fadingIn = true, showlogo = true;
        /// <summary>
        /// logotimer counts the milliseconds the logo has stayed fully visible. timeframe counts
        /// the milliseconds since the last menu step and stops growing once it reaches 500.
        /// </summary>
        int logotimer = 0, timeframe = 0;
        /// <summary>
        /// Drives the title prompt's blink: shown for just over 1000 ms, hidden for just over 500
        /// ms.
        /// </summary>
        int pressstarttimer = 0;
        bool showpressstart = false;
        /// <summary>
        /// Minimum milliseconds between menu steps. At 16 ms per frame, a held stick moves one row
        /// every 10 frames (160 ms).
        /// </summary>
        int timeframewait = 150;

        /// <summary>
        /// player (1–4) is the pad whose Start left the title; playerplayer is the same pad as a
        /// PlayerIndex, used for input and purchase checks.
        /// </summary>
        int player = 1;
        PlayerIndex playerplayer = PlayerIndex.One;
        /// <summary>
        /// Rows that Draw types out: 0–9 are screen text and 10–13 the option labels. At the end of
        /// each Update this field is made the same array as alltalk, except on a girl's results
        /// screen, so a write through either name is seen through the other.
        /// </summary>
        string[] computerdraw = new string[10];
        /// <summary>
        /// gamestate: -1 logo, 0 title, 1 main menu, 2 girl select, 3 conversation or lesson, 4
        /// lesson list, 5 personality, 7 trial screen. menuoption is the highlighted row, counted
        /// from 1. texttimer, textcharacter and line drive the typewriter: line is the 1-based row
        /// being typed and goes past 10 once every row is shown.
        /// </summary>
        int gamestate = -1, menuoption = 1, texttimer = 0, textcharacter = 1, line = 1, texttime = 5;
        /// <summary>
        /// Requests a 1280 by 720 back buffer and adds the gamer-services component, which the
        /// Guide calls and the signed-in gamer list used throughout depend on.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;


            Components.Add(new GamerServicesComponent(this));

        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Loads every font, texture and sound once. Nothing else in the class loads content,
            // so each array slot that Draw indexes must be filled here.
            font = Content.Load<SpriteFont>("Font\\font");
            computerfont = Content.Load<SpriteFont>("Font\\computerfont");
            pressstartfont = Content.Load<SpriteFont>("Font\\computerfont2");
            // Background slot 0 is the title screen; slots 1–6 are indexed by girl number during
            // conversations.
            background[0] = Content.Load<Texture2D>("pics/background1");
            background[1] = Content.Load<Texture2D>("pics/background2");
            background[2] = Content.Load<Texture2D>("pics/background3");
            background[3] = Content.Load<Texture2D>("pics/background");
            background[4] = Content.Load<Texture2D>("pics/background4");
            background[5] = Content.Load<Texture2D>("pics/background6");
            background[6] = Content.Load<Texture2D>("pics/background2");
            ingame = Content.Load<Texture2D>("pics/ingame");
            ingame2 = Content.Load<Texture2D>("pics/ingame2");
            lessonborder = Content.Load<Texture2D>("pics/lessonborder");
            trialscreen = Content.Load<Texture2D>("pics/trialscreen");
            girlselect = Content.Load<Texture2D>("pics/girlselect");
            pausedbackground = Content.Load<Texture2D>("pics/paused");
            ButtonA = Content.Load<Texture2D>("pics/ButtonA");
            ButtonB = Content.Load<Texture2D>("pics/ButtonB");
            ButtonX = Content.Load<Texture2D>("pics/ButtonX");
            ButtonY = Content.Load<Texture2D>("pics/ButtonY");
            dot = Content.Load<Texture2D>("graph/dot");
            graph = Content.Load<Texture2D>("graph/graph");
            // girl0 has six poses because myrandom runs 0–5. Each other girl array has five
            // frames, so qualities[0] must stay within 0–4 and frame 4 is available for the locked
            // preview.
            girl0[0] = Content.Load<Texture2D>("Girls/Girl00");
            girl0[1] = Content.Load<Texture2D>("Girls/Girl01");
            girl0[2] = Content.Load<Texture2D>("Girls/Girl02");
            girl0[3] = Content.Load<Texture2D>("Girls/Girl03");
            girl0[4] = Content.Load<Texture2D>("Girls/Girl04");
            girl0[5] = Content.Load<Texture2D>("Girls/Girl05");
            girl1[0] = Content.Load<Texture2D>("Girls/Girl50");
            girl1[1] = Content.Load<Texture2D>("Girls/Girl51");
            girl1[2] = Content.Load<Texture2D>("Girls/Girl52");
            girl1[3] = Content.Load<Texture2D>("Girls/Girl53");
            girl1[4] = Content.Load<Texture2D>("Girls/Girl54");
            girl2[0] = Content.Load<Texture2D>("Girls/Girl20");
            girl2[1] = Content.Load<Texture2D>("Girls/Girl21");
            girl2[2] = Content.Load<Texture2D>("Girls/Girl22");
            girl2[3] = Content.Load<Texture2D>("Girls/Girl23");
            girl2[4] = Content.Load<Texture2D>("Girls/Girl24");
            girl3[0] = Content.Load<Texture2D>("Girls/Girl40");
            girl3[1] = Content.Load<Texture2D>("Girls/Girl41");
            girl3[2] = Content.Load<Texture2D>("Girls/Girl42");
            girl3[3] = Content.Load<Texture2D>("Girls/Girl43");
            girl3[4] = Content.Load<Texture2D>("Girls/Girl44");
            girl4[0] = Content.Load<Texture2D>("Girls/Girl30");
            girl4[1] = Content.Load<Texture2D>("Girls/Girl31");
            girl4[2] = Content.Load<Texture2D>("Girls/Girl32");
            girl4[3] = Content.Load<Texture2D>("Girls/Girl33");
            girl4[4] = Content.Load<Texture2D>("Girls/Girl34");
            girl5[0] = Content.Load<Texture2D>("Girls/Girl10");
            girl5[1] = Content.Load<Texture2D>("Girls/Girl11");
            girl5[2] = Content.Load<Texture2D>("Girls/Girl12");
            girl5[3] = Content.Load<Texture2D>("Girls/Girl13");
            girl5[4] = Content.Load<Texture2D>("Girls/Girl14");
            girl6[0] = Content.Load<Texture2D>("Girls/Girl60");
            girl6[1] = Content.Load<Texture2D>("Girls/Girl61");
            girl6[2] = Content.Load<Texture2D>("Girls/Girl62");
            girl6[3] = Content.Load<Texture2D>("Girls/Girl63");
            girl6[4] = Content.Load<Texture2D>("Girls/Girl64");
            logo = Content.Load<Texture2D>("Effects/Logo");
            black = Content.Load<Texture2D>("Effects/black");
            bar = Content.Load<Texture2D>("Effects/bar");
            // Full-screen rectangle that the logo is stretched over during the fade.
            viewportRect = new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);
            // The wave bank and sound bank are built on the engine, so the engine is created
            // first.
            audioEngine = new AudioEngine("Content\\Audio\\GameAudio.xgs");
            waveBank = new WaveBank(audioEngine, "Content\\Audio\\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, "Content\\Audio\\Sound Bank.xsb");
            
            //initial load of girls (since you get lola from the start)
            nameofgirl[0] = "Lola";
            // These full names stay only until the main menu's Girls entry rewrites the locked
            // slots.
            nameofgirl[1] = "Kelly";
            nameofgirl[2] = "Laura";
            nameofgirl[3] = "Jessica";
            nameofgirl[4] = "Rebecca";
            nameofgirl[5] = "Naomi";

           
           
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            //reset
            lastkeyState = keyState;
            // The pad copy below is taken before currentState is refreshed further down, so it
            // holds last frame's state of the chosen pad for the press-edge tests.
            keyState = Keyboard.GetState();
            GamePadState lastcurrentState = currentState;
            // Accumulation stops at 500, above timeframewait, so a long idle period cannot
            // overflow the counter.
            if (timeframe < 500) timeframe += gameTime.ElapsedGameTime.Milliseconds;

            //reset some things when game wants that
            if (gamestate == -1)
            {
                // Blanks the ten typed rows while the logo runs. After the first frame
                // computerdraw is alltalk, so this also clears alltalk.
                for (int i = 0; i < 10; i++) computerdraw[i] = "";
                // fade() runs again below while showlogo is set, so during the fade-in opacity
                // rises by 6 per frame and reaches 255 after about 43 frames.
                if (fadingIn) fade();
            }

            if (showlogo)
            {
                // The logo phase ends only after the logo has faded in, been held for more than
                // 3000 ms and faded back to 0. The title music then starts, and the next frame
                // moves to gamestate 0.
                if (!fadingIn && opacity <= 0 && logotimer > 3000)
                {
                    soundBank.PlayCue("Song1");
                    showlogo = false;
                    fadingIn = true;
                }
                if (!fadingIn)
                {
                    // Hold time is counted only once the fade-in has finished.
                    logotimer += gameTime.ElapsedGameTime.Milliseconds;
                }
                if (logotimer > 3000 && !fadingOut)
                {
                    fadingOut = true;
                }
                fade();
            }
            else
            {
                // Runs on the frame after showlogo was cleared, because that frame took the branch
                // above.
                if (gamestate == -1)            gamestate = 0;               
            }

            //sets the gamestate to show the press start text
            if (gamestate == 0)
            {
                // The title prompt alternates between visible and hidden using this one timer,
                // which resets at each switch.
                pressstarttimer += gameTime.ElapsedGameTime.Milliseconds;

                if (showpressstart)
                {
                    if (pressstarttimer > 1000)
                    {
                        pressstarttimer = 0;
                        showpressstart = false;
                    }
                }
                else
                {
                    if (pressstarttimer > 500)
                    {
                        pressstarttimer = 0;
                        showpressstart = true;
                    }
                }
            }

            //base controller code
            if (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed)
            {
               
                // Start on any of the four pads leaves the title. The test is on the held button
                // rather than an edge, but it acts only while gamestate is 0, which it leaves at
                // once. If several pads press together, the later checks win, so pad 4 overrides
                // pad 1.
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 1;
                    soundBank.PlayCue("intro");
                    // Only the first call creates a save device; a later Start after returning to
                    // the title keeps the existing one.
                    setsavedevice();
                }
            }
            if (GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed)
            {
                
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 2;
                    soundBank.PlayCue("intro");
                    setsavedevice();
                }
            }
            if (GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed)
            {
               
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 3;
                    soundBank.PlayCue("intro");
                    setsavedevice();
                }
            }
            if (GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed)
            {
               
                if (gamestate == 0)
                {
                    gamestate = 1;
                    player = 4;
                    soundBank.PlayCue("intro");
                    setsavedevice();
                }
            }
            // From here on, only the chosen pad drives menus and answers.
            if (player == 1)
            {
                currentState = GamePad.GetState(PlayerIndex.One);
                playerplayer = PlayerIndex.One;
            }
            else if (player == 2)
            {
                currentState = GamePad.GetState(PlayerIndex.Two);
                playerplayer = PlayerIndex.Two;
            }
            else if (player == 3)
            {
                currentState = GamePad.GetState(PlayerIndex.Three);
                playerplayer = PlayerIndex.Three;
            }
            else if (player == 4)
            {
                currentState = GamePad.GetState(PlayerIndex.Four);
                playerplayer = PlayerIndex.Four; 
            }
            //A button pressed
            if ((keyState.IsKeyUp(Keys.D1) && lastkeyState.IsKeyDown(Keys.D1) || (currentState.Buttons.A == ButtonState.Pressed && lastcurrentState.Buttons.A == ButtonState.Released)))
            {
                // A counts as a release of key 1 or a fresh press of pad A. On the main menu the
                // highlighted row picks the next screen.
                if (gamestate == 1)
                { 
                    soundBank.PlayCue("cllick");
                    // Outside trial mode, the first A on the main menu loads progress. If loading
                    // throws, the current values are saved instead. Both paths set
                    // operationPending, so later presses skip this block until a save clears the
                    // flag.
                    if (!Guide.IsTrialMode)
                    {
                        if (!operationPending)
                        {
                            try
                            {
                                loadme();
                                operationPending = true;
                            }
                            catch
                            {
                                saveme();
                                operationPending = true;
                            }
                        }
                    }
                    //menuoption controls which part of the menu you click on
                    if (menuoption == 2)
                    {
                        // The Lessons row picks a random pose and resets the highlight for the
                        // lesson list.
                        myrandom = rand.Next(6);
                        gamestate = 4;
                        menuoption = 1;
                    }
                    else if (menuoption == 1)
                    {
                        // Names are revealed by unlock count: slot k shows its name when
                        // girlsunlocked >= k. For example, girlsunlocked = 2 shows names in slots
                        // 0–2 and the mask in slots 3–5.
                        nameofgirl[0] = "Lola";
                        if (girlsunlocked > 0) nameofgirl[1] = "Kelly"; else { nameofgirl[1] = "?????"; }
                        if (girlsunlocked > 1) nameofgirl[2] = "Laura"; else { nameofgirl[2] = "?????"; }
                        if (girlsunlocked > 2) nameofgirl[3] = "Jessica"; else { nameofgirl[3] = "?????"; }
                        if (girlsunlocked > 3) nameofgirl[4] = "Rebecca"; else { nameofgirl[4] = "?????"; }
                        if (girlsunlocked > 4) nameofgirl[5] = "Naomi"; else { nameofgirl[5] = "?????"; }
                        gamestate = 2;
                        menuoption = 1;
                    }
                    else if (menuoption == 3 && !Guide.IsTrialMode)
                    {
                        // The My Personality row is taken only outside trial mode; in trial mode A
                        // on row 3 just clicks.
                        myrandom = rand.Next(6);
                        gamestate = 5;
                        menuoption = 1;
                        computerdraw[0] = "Personality:";
                        // Classifies the saved rational (slot 0) and dominant (slot 1) scores.
                        // When both are non-zero, the four sign combinations give four types. When
                        // one is zero, the other axis alone decides, and both zero gives the
                        // middle. For example, 3 and -2 give Wallflower, and 0 and 4 give
                        // Dominant.
                        if (permanentqualities[0] > 0 && permanentqualities[1] > 0) computerdraw[1] = "You are a Talker"; else if (permanentqualities[0] > 0 && permanentqualities[1] < 0) computerdraw[1] = "You are a Wallflower"; else if (permanentqualities[0] < 0 && permanentqualities[1] > 0) computerdraw[1] = "You are a Partier"; else if (permanentqualities[0] < 0 && permanentqualities[1] < 0) computerdraw[1] = "You are a Romantic"; else if (permanentqualities[1] > 0) computerdraw[1] = "You are Dominant"; else if (permanentqualities[1] < 0) computerdraw[1] = "You are Submissive"; else if (permanentqualities[0] < 0) computerdraw[1] = "You are Emotional"; else if (permanentqualities[0] > 0) computerdraw[1] = "You are Rational"; else computerdraw[1] = "You are in the middle";
                        
                        // The rows after the result are blanked so that text left from an earlier
                        // screen is not typed beneath it.
                        computerdraw[2] =  "";
                        computerdraw[3] =  "";
                        computerdraw[4] =  "";
                        computerdraw[5] =  "";
                        computerdraw[6] =  "";
                        computerdraw[7] =  "";
                        computerdraw[8] =  "";
                        computerdraw[9] =  "";
                    }
                }
                //Whether you are buying a girl, going to the computer or in a conversation
                else if (gamestate == 2)//girl choice
                {
                    soundBank.PlayCue("cllick");
                    // Outside trial mode a row can be played when girlsunlocked >= menuoption - 1.
                    // The next branch also lets row 1 start in trial mode. Any other locked row
                    // does nothing beyond the click.
                    if (girlsunlocked >= menuoption - 1 && !Guide.IsTrialMode)
                    {
                        // The typewriter restarts at row 1. Setupgirl runs before
                        // startconversation, which fetches step 0's text and resets the scores.
                        gamestate = 3;
                        textcharacter = 1;
                        texttimer = 0;
                        line = 1;
                        girl = menuoption;
                        girltalk.Setupgirl(girl);
                        startconversation(menuoption);
                    }
                    else if (menuoption == 1)
                    {
                        gamestate = 3;
                        textcharacter = 1;
                        texttimer = 0;
                        line = 1;
                        girl = 1;
                        girltalk.Setupgirl(girl);
                        startconversation(1);
                    }
                }
                else if (gamestate == 3 && !paused)//ask a girl question
                {
                    if (line > 10)//make sure everything is shown on the screen before you can choose your option
                    {
                        // A on a girl's results screen adds that conversation's rational and
                        // dominant scores to the permanent ones and leaves the conversation.
                        if (results && girl < 7)
                        {
                            //save the permanent qualities
                            permanentqualities[0] += qualities[2];
                            // Each axis is clamped to -10..10; for example 8 + 5 = 13 is stored as
                            // 10. This keeps the graph dot within 140 pixels of the graph's
                            // centre.
                            permanentqualities[1] += qualities[3];
                            if (permanentqualities[0] > 10) permanentqualities[0] = 10;
                            if (permanentqualities[0] < -10) permanentqualities[0] = -10;
                            if (permanentqualities[1] > 10) permanentqualities[1] = 10;
                            if (permanentqualities[1] < -10) permanentqualities[1] = -10;
                            //if you get enough like points you can go to the next girl
                            if (qualities[1] > 5)
                            {
                                if (!Guide.IsTrialMode)
                                {
                                    // Winning with girl k opens select row k + 1. Beating a girl
                                    // below the current count never lowers it.
                                    if (girlsunlocked < girl) girlsunlocked = girl;
                                }
                            }
                            if (!Guide.IsTrialMode)
                            {
                                saveme();
                            }
                            // In trial mode the results screen leads to the trial screen instead
                            // of back to girl select.
                            if (Guide.IsTrialMode)
                            {
                                soundBank.PlayCue("cllick");
                                gamestate = 7;
                                results = false;
                            }
                            else
                            {
                                // Names are rebuilt here because the unlock count may have just
                                // grown.
                                nameofgirl[0] = "Lola";
                                if (girlsunlocked > 0) nameofgirl[1] = "Kelly"; else { nameofgirl[1] = "?????"; }
                                if (girlsunlocked > 1) nameofgirl[2] = "Laura"; else { nameofgirl[2] = "?????"; }
                                if (girlsunlocked > 2) nameofgirl[3] = "Jessica"; else { nameofgirl[3] = "?????"; }
                                if (girlsunlocked > 3) nameofgirl[4] = "Rebecca"; else { nameofgirl[4] = "?????"; }
                                if (girlsunlocked > 4) nameofgirl[5] = "Naomi"; else { nameofgirl[5] = "?????"; }
                                soundBank.PlayCue("cllick");
                                gamestate = 2;
                            }
                            results = false;

                        }
                        else
                        {
                            // Girls have steps 0–11 and lessons 0–5, and A advances the step.
                            // After the last girl step, A turns on results and plays the good or
                            // bad cue from the like score before this answer is applied, using the
                            // same > 5 test as the unlock. A lesson's last A returns to the lesson
                            // list.
                            if (conversation < 11 && girl < 7 || conversation < 5 && girl >= 7) 
                            {
                                conversation++;
                                // Each lesson step shows a new random pose.
                                if (girl > 6) myrandom = rand.Next(6); //change the random person with lessons
                            }
                            else if(girl < 7)
                            {
                                results = true;
                                if (qualities[1] > 5) soundBank.PlayCue("Good"); else soundBank.PlayCue("Bad");
                            }
                            else { gamestate = 4; results = false; }
                            // answerquestion runs after every branch above, including the one that
                            // leaves a lesson. It restarts the typewriter and fetches the next
                            // text.
                            answerquestion(1);
                        }
                    }
                }
                else if (gamestate == 4)
                {
                    soundBank.PlayCue("cllick");
                    // In trial mode only the first lesson row opens. Lesson rows 1–6 map to girl
                    // 7–12.
                    if (!Guide.IsTrialMode || menuoption == 1)
                    {
                        gamestate = 3;
                        textcharacter = 1;
                        texttimer = 0;
                        line = 1;
                        girl = 6 + menuoption;
                        startconversation(6 + menuoption);
                    }
                }
                else if (gamestate == 7)
                {
                    soundBank.PlayCue("cllick");
                    if (Guide.IsTrialMode)
                    {
                        // The marketplace opens only for a signed-in profile allowed to buy;
                        // otherwise the main menu shows the sign-in message.
                        if (CanPlayerBuyGame(playerplayer))
                        {
                            Guide.ShowMarketplace(playerplayer);
                            gamestate = 1;
                            menuoption = 1;
                        }
                        else
                        {
                            gamestate = 1;
                            menuoption = 1;
                            drawlogin = true;
                        }
                        

                    }
                }
            }
            //B button pressed
            if (keyState.IsKeyUp(Keys.D2) && lastkeyState.IsKeyDown(Keys.D2) || (currentState.Buttons.B == ButtonState.Pressed && lastcurrentState.Buttons.B == ButtonState.Released))
            {
                // Any B press hides the sign-in message.
                drawlogin = false;
                // This test stands alone, but once it sets gamestate to 0 none of the else-if
                // branches below match, so one press goes back exactly one screen.
                if (gamestate == 1) // menu to back
                {
                    soundBank.PlayCue("cllick");
                    gamestate = 0;
                    menuoption = 1;
                }
                if (gamestate == 2)//girl select to menu
                {
                    soundBank.PlayCue("cllick");
                    gamestate = 1;
                    menuoption = 1;
                }
                else if (gamestate == 3 && !paused)//change personality in convo
                {
                    // For girls B is answer 2; in a lesson B returns to the lesson list without
                    // fetching new text.
                    if (line > 10)
                    {
                        if (girl < 7)
                        {
                            // Only the two assignments depend on the if; answerquestion(2) is
                            // outside it and runs on every press here, including the press that
                            // turns on results.
                            if (conversation < 11) conversation++; else results = true; answerquestion(2);
                        }
                        else
                        {
                            gamestate = 4;
                        }

                    }
                }
                else if (gamestate == 4 || gamestate == 5)//how to play to menu
                {
                    // From the lesson list or the personality screen, B returns to the main menu.
                    soundBank.PlayCue("cllick");
                    gamestate = 1;
                    menuoption = 1;
                }
                else if (gamestate == 7)
                {
                    soundBank.PlayCue("cllick");
                    gamestate = 1;
                    menuoption = 1;
                }
            }
            //X button pressed
            if (keyState.IsKeyUp(Keys.D3) && lastkeyState.IsKeyDown(Keys.D3) || (currentState.Buttons.X == ButtonState.Pressed && lastcurrentState.Buttons.X == ButtonState.Released))
            {
                if (gamestate == 1) ;
                else if (gamestate == 3 && !paused)
                {
                    if (line > 10)
                    {
                        if (girl < 7)
                        {
                            // X is answer 3 and works only for girls, since lessons offer just A
                            // and B. As with B, answerquestion runs whether or not the step
                            // advanced.
                            if (conversation < 11) conversation++; else results = true; answerquestion(3); 
                        }
                    }
                }

            }
            //pauses in girl conversations
            if (keyState.IsKeyUp(Keys.Enter) && lastkeyState.IsKeyDown(Keys.Enter) || (currentState.Buttons.Start== ButtonState.Pressed && lastcurrentState.Buttons.Start == ButtonState.Released))
            {
                // Start or Enter toggles pause only during a conversation. The Start press that
                // leaves the title cannot also pause, because gamestate is already 1 by the time
                // this runs.
                if(gamestate == 3)
                {
                    soundBank.PlayCue("cllick");
                    if (paused) paused = false; else paused = true;
                }
            }
            //goes back to the main menu in the pause
            if (keyState.IsKeyUp(Keys.Back) && lastkeyState.IsKeyDown(Keys.Back) || (currentState.Buttons.Back == ButtonState.Pressed && lastcurrentState.Buttons.Back == ButtonState.Released))
            {
                if(gamestate == 3)
                {
                    // Back acts only while paused. It drops the conversation without adding its
                    // scores to permanentqualities and returns to the main menu.
                    if (paused)
                    {
                        paused = false;
                        results = false;
                        menuoption = 1;
                        gamestate = 1;
                        drawlogin = false;
                    }

                }
            }
            //Y button pressed
            if (keyState.IsKeyUp(Keys.D4) && lastkeyState.IsKeyDown(Keys.D4) || (currentState.Buttons.Y == ButtonState.Pressed && lastcurrentState.Buttons.Y == ButtonState.Released))
            {
                // On the main menu, Y offers the purchase in trial mode and does nothing
                // otherwise.
                if (gamestate == 1)
                {
                    if (Guide.IsTrialMode)
                    {
                        if (CanPlayerBuyGame(playerplayer))
                        {
                            Guide.ShowMarketplace(playerplayer);
                        }
                        else
                        {
                            drawlogin = true;
                        }
                    }
                }
                else if (results && gamestate == 3 && !paused)
                {
                    // On the results screen Y offers the purchase in trial mode. Outside trial
                    // mode it does nothing there, because this branch is taken before the answer
                    // branch below. Either purchase outcome leaves the conversation for the main
                    // menu.
                    if (Guide.IsTrialMode)
                    {
                        if (CanPlayerBuyGame(playerplayer))
                        {
                            Guide.ShowMarketplace(playerplayer);
                            gamestate = 1;
                            menuoption = 1;
                            results = false;
                        }
                        else
                        {
                            gamestate = 1;
                            menuoption = 1;
                            drawlogin = true;
                            results = false;
                        }
                        

                    }
                    
                }
                else if (gamestate == 3 && !paused)
                {
                    if (line > 10)
                    {
                        if (girl < 7)
                        {
                            // Y is answer 4 for girls, with the same unconditional answerquestion
                            // call as B and X.
                            if (conversation < 11) conversation++; else results = true; answerquestion(4); 
                        }
                    }
                }
                else if (gamestate == 7)
                {
                    // On the trial screen Y behaves the same as A.
                    if (Guide.IsTrialMode)
                    {
                        if (CanPlayerBuyGame(playerplayer))
                        {
                            Guide.ShowMarketplace(playerplayer);
                            gamestate = 1;
                            menuoption = 1;
                        }
                        else
                        {
                            gamestate = 1;
                            menuoption = 1;
                            drawlogin = true;
                        }

                    }
                }
            }

            //Menu scrolling
            if ((keyState.IsKeyUp(Keys.Up) && lastkeyState.IsKeyDown(Keys.Up)) || (GamePad.GetState(playerplayer).ThumbSticks.Left.Y > 0.5f))
            {
                // Up steps the highlight on a key release or while the stick is held past 0.5.
                // timeframe limits both to one step per 150 ms, and conversation and personality
                // screens ignore it.
                if (gamestate != 3 && gamestate != 5)
                {
                    if (timeframe >= timeframewait)
                    {
                        timeframe = 0;
                        if (menuoption > 1)
                        {
                            menuoption--;
                            soundBank.PlayCue("cllick");
                            
                        }
                    }
                }
            }
            if (keyState.IsKeyUp(Keys.Down) && lastkeyState.IsKeyDown(Keys.Down) || (GamePad.GetState(playerplayer).ThumbSticks.Left.Y < -0.5f))
            {
                if (gamestate != 3 && gamestate != 5)
                {
                    if (timeframe >= timeframewait)
                    {
                        timeframe = 0;
                        // Row limits are 3 on the main menu and 6 on girl select and the lesson
                        // list; other screens do not move down here.
                        if (menuoption < 3 && gamestate == 1 || menuoption < 6 && gamestate == 2 || menuoption < 6 && gamestate == 4 )
                        {
                            menuoption++;
                            soundBank.PlayCue("cllick");
                           
                        }
                    }
                }
            }

            

            //Menu scrolling
            if ((keyState.IsKeyUp(Keys.Up) && lastkeyState.IsKeyDown(Keys.Up)) || (GamePad.GetState(playerplayer).ThumbSticks.Left.Y > 0.5f))
            {
                if (gamestate != 3 && gamestate != 5)
                {
                    if (timeframe >= timeframewait)
                    {
                        timeframe = 0;
                        if (menuoption > 1)
                        {
                            menuoption--;
                            soundBank.PlayCue("cllick");
                        }
                    }
                }
            }
            if (keyState.IsKeyUp(Keys.Down) && lastkeyState.IsKeyDown(Keys.Down) || (GamePad.GetState(playerplayer).ThumbSticks.Left.Y < -0.5f))
            {
                if (gamestate != 3 && gamestate != 5)
                {
                    if (timeframe >= timeframewait)
                    {
                        timeframe = 0;
                        if (menuoption < 7 )
                        {
                            menuoption++;
                            soundBank.PlayCue("cllick");
                        }
                    }
                }
            }
            //when you get the results show personality and results
            if (!results || girl > 6)
            {
                // Outside a girl's results, computerdraw becomes the same array as alltalk. The
                // typewriter then shows GirlTalk's text, and writes through computerdraw, such as
                // the personality rows, land in alltalk.
                computerdraw = alltalk;
            }
            else
            {
                // Verdict by like score: 10 or more gives really likes, 5–9 likes, -5 or less
                // hates, and anything else doesn't like. For example, 7 gives the second and -2
                // the last. The name comes from slot girl - 1.
                if (qualities[1] >= 10) computerdraw[0] = nameofgirl[girl - 1] + " really likes you!"; else if (qualities[1] >= 5) computerdraw[0] = nameofgirl[girl - 1] + " likes you."; else if (qualities[1] <= -5) computerdraw[0] = nameofgirl[girl - 1] + " hates you."; else computerdraw[0] = nameofgirl[girl - 1] + " doesn't like you.";
                computerdraw[1] = "Your Personality: ";
                computerdraw[5] = "";
                computerdraw[3] = "";
                computerdraw[4] = "";
                // Same classification as the personality screen, but on this conversation's
                // rational (slot 2) and dominant (slot 3) scores rather than the saved ones.
                if (qualities[2] > 0 && qualities[3] > 0) computerdraw[2] = "You are a Talker"; else if (qualities[2] > 0 && qualities[3] < 0) computerdraw[2] = "You are a Wallflower"; else if (qualities[2] < 0 && qualities[3] > 0) computerdraw[2] = "You are a Partier"; else if (qualities[2] < 0 && qualities[3] < 0) computerdraw[2] = "You are a Romantic"; else if (qualities[3] > 0) computerdraw[2] = "You are Dominant"; else if (qualities[3] < 0) computerdraw[2] = "You are Submissive"; else if (qualities[2] < 0) computerdraw[2] = "You are Emotional"; else if (qualities[2] > 0) computerdraw[2] = "You are Rational"; else computerdraw[2] = "You are in the middle";
                computerdraw[6] = "";
                computerdraw[7] = "";
                computerdraw[8] = "";
                computerdraw[9] = "";
            }


            // Called once per frame so that cue playback keeps advancing.
            audioEngine.Update();


            
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Everything is drawn in one SpriteBatch pass, in layer order: background, the current
            // screen's content, typed text, pause overlay, then debug text.
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin();
            //draws the correct background image
            if (gamestate == 3 && girl < 7) spriteBatch.Draw(background[girl], new Vector2(0, 0), Color.White);
            else if (fadingOut)
            {
                // While the logo fades out, the title background is drawn beneath it, so the title
                // shows through as the logo's alpha drops.
                spriteBatch.Draw(background[3], new Vector2(0, 0), Color.White);
                if (gamestate < 1) spriteBatch.Draw(background[0], new Vector2(0, 0), Color.White);
            }
            if (gamestate > -1)
            {
                if (gamestate == 0)
                {
                    spriteBatch.Draw(background[0], new Vector2(0, 0), Color.White);
                    if (showpressstart) spriteBatch.DrawString(pressstartfont, "Press start", new Vector2(488, 358), Color.White);
                }
                //loads the nessecary things for the menu screen
                if (gamestate == 1)
                {
                    // The main menu shows one of girl0's poses, chosen by myrandom, behind the
                    // menu bar.
                    spriteBatch.Draw(girl0[myrandom], new Vector2(0, 0), Color.White);
                    spriteBatch.Draw(bar, new Vector2(0, 0), Color.White);
                    if (Guide.IsTrialMode)
                    {
                        spriteBatch.Draw(ButtonY, new Vector2(775, 605), Color.White);
                        spriteBatch.DrawString(computerfont, "    to purchase", new Vector2(785, 600), Color.White);
                        if (drawlogin) spriteBatch.DrawString(computerfont, "Please login to an account that is able to make purchases", new Vector2(100, 50), Color.White);
                    }
                    
                    // The highlighted row is white and the others gray. Rows are 50 pixels apart
                    // and shifted down by adjustY.
                    if (menuoption == 1)
                    {
                        spriteBatch.DrawString(computerfont, "Girls", new Vector2(785, 255 + adjustY), Color.White);
                    }
                    else
                    {
                        spriteBatch.DrawString(computerfont, "Girls", new Vector2(785, 255 + adjustY), Color.Gray);
                    }
                    if (menuoption == 2)
                    {
                        spriteBatch.DrawString(computerfont, "Lessons", new Vector2(785, 305 + adjustY), Color.White); 
                    }
                    else
                    {
                        spriteBatch.DrawString(computerfont, "Lessons", new Vector2(785, 305 + adjustY), Color.Gray);
                    }
                    // In trial mode the personality row is masked, matching the A handler, which
                    // ignores row 3 in trial mode.
                    if (Guide.IsTrialMode)
                    {
                        if (menuoption == 3)
                        {
                            spriteBatch.DrawString(computerfont, "?????", new Vector2(785, 355 + adjustY), Color.White); 
                        }
                        else
                        {
                            spriteBatch.DrawString(computerfont, "?????", new Vector2(785, 355 + adjustY), Color.Gray);
                        }

                    }
                    else
                    {
                        if (menuoption == 3)
                        {
                            spriteBatch.DrawString(computerfont, "My Personality", new Vector2(785, 355 + adjustY), Color.White);
                        }
                        else
                        {
                            spriteBatch.DrawString(computerfont, "My Personality", new Vector2(785, 355 + adjustY), Color.Gray);
                        }

                    }
                    
                }
                //ask who to pick when picking a girl
                if (gamestate == 2)
                {
                    spriteBatch.Draw(bar, new Vector2(0, 0), Color.White);
                    // Preview picture for the highlighted row: frame 0 when the slot is open,
                    // frame 4 when girlsunlocked < menuoption - 1. Row 1 is always open.
                    if (menuoption == 1) spriteBatch.Draw(girl1[0], new Vector2(0, 0), Color.White); else if (menuoption == 2 && girlsunlocked < menuoption - 1) spriteBatch.Draw(girl2[4], new Vector2(0, 0), Color.White); else if (menuoption == 2) spriteBatch.Draw(girl2[0], new Vector2(0, 0), Color.White); else if (menuoption == 3 && girlsunlocked < menuoption - 1) spriteBatch.Draw(girl3[4], new Vector2(0, 0), Color.White); else if (menuoption == 3) spriteBatch.Draw(girl3[0], new Vector2(0, 0), Color.White); else if (menuoption == 4 && girlsunlocked < menuoption - 1) spriteBatch.Draw(girl4[4], new Vector2(0, 0), Color.White); else if (menuoption == 4) spriteBatch.Draw(girl4[0], new Vector2(0, 0), Color.White); else if (menuoption == 5 && girlsunlocked < menuoption - 1) spriteBatch.Draw(girl5[4], new Vector2(0, 0), Color.White); else if (menuoption == 5) spriteBatch.Draw(girl5[0], new Vector2(0, 0), Color.White); else if (menuoption == 6 && girlsunlocked < menuoption - 1) spriteBatch.Draw(girl6[4], new Vector2(0, 0), Color.White); else if (menuoption == 6) spriteBatch.Draw(girl6[0], new Vector2(0, 0), Color.White); 
                    // The ?? fallback keeps DrawString from receiving null if a name slot was
                    // never set.
                    if (menuoption == 1) spriteBatch.DrawString(computerfont, nameofgirl[0] ?? "", new Vector2(785, 250), Color.White);  else spriteBatch.DrawString(computerfont, nameofgirl[0] ?? "", new Vector2(785, 250), Color.Gray);
                    if (menuoption == 2) spriteBatch.DrawString(computerfont, nameofgirl[1] ?? "", new Vector2(785, 300), Color.White); else spriteBatch.DrawString(computerfont, nameofgirl[1] ?? "", new Vector2(785, 300), Color.Gray);
                    if (menuoption == 3) spriteBatch.DrawString(computerfont, nameofgirl[2] ?? "", new Vector2(785, 350), Color.White); else spriteBatch.DrawString(computerfont, nameofgirl[2] ?? "", new Vector2(785, 350), Color.Gray);
                    if (menuoption == 4) spriteBatch.DrawString(computerfont, nameofgirl[3] ?? "", new Vector2(785, 400), Color.White); else spriteBatch.DrawString(computerfont, nameofgirl[3] ?? "", new Vector2(785, 400), Color.Gray);
                    if (menuoption == 5) spriteBatch.DrawString(computerfont, nameofgirl[4] ?? "", new Vector2(785, 450), Color.White); else spriteBatch.DrawString(computerfont, nameofgirl[4] ?? "", new Vector2(785, 450), Color.Gray);
                    if (menuoption == 6) spriteBatch.DrawString(computerfont, nameofgirl[5] ?? "", new Vector2(785, 500), Color.White); else spriteBatch.DrawString(computerfont, nameofgirl[5] ?? "", new Vector2(785, 500), Color.Gray);
                    
                }
                if (gamestate == 3 || gamestate == 5)
                {
                    if (gamestate == 3)
                    {
                        // The results overlay takes priority; otherwise girls get the conversation
                        // overlay and lessons the lesson border.
                        if (results) spriteBatch.Draw(ingame2, new Vector2(0, 0), Color.White); else if (girl < 7) spriteBatch.Draw(ingame, new Vector2(0, 0), Color.White); else if (girl > 6) spriteBatch.Draw(lessonborder, new Vector2(0, 0), Color.White);
                        // The portrait frame is qualities[0], so GirlTalk must keep it within 0–4
                        // for girls 1–6. Lessons show the random pose instead.
                        if (girl == 1) spriteBatch.Draw(girl1[qualities[0]], new Vector2(0, 0), Color.White); else if (girl == 2) spriteBatch.Draw(girl2[qualities[0]], new Vector2(0, 0), Color.White); else if (girl == 3) spriteBatch.Draw(girl3[qualities[0]], new Vector2(0, 0), Color.White); else if (girl == 4) spriteBatch.Draw(girl4[qualities[0]], new Vector2(0, 0), Color.White); else if (girl == 5) spriteBatch.Draw(girl5[qualities[0]], new Vector2(0, 0), Color.White); else if (girl == 6) spriteBatch.Draw(girl6[qualities[0]], new Vector2(0, 0), Color.White); else if (girl >= 7) spriteBatch.Draw(girl0[myrandom], new Vector2(0, 0), Color.White);
                    }
                    else
                    {
                        spriteBatch.Draw(ingame2, new Vector2(0, 0), Color.White);
                        spriteBatch.Draw(girl0[myrandom], new Vector2(0, 0), Color.White);
                    }
                    // While paused, nothing below is drawn and typing does not advance, so the
                    // text resumes where it stopped.
                    if (!paused)
                    {
                        //shows the graph
                        if (results || gamestate == 5)
                        {
                            if (gamestate == 3)
                            {
                                spriteBatch.Draw(graph, new Vector2(graphposition.X, graphposition.Y), Color.White);
                                // Each point moves the dot 14 pixels: dominant to the right,
                                // rational upward. For example, dominant 5 and rational -3 put the
                                // dot's corner at x = 70 - 10 + 470 + 375 = 905 and y = 42 - 10 +
                                // 200 + 225 = 457.
                                spriteBatch.Draw(dot, new Vector2(qualities[3] * 14 - 10 + graphposition.X + 375f,  qualities[2] * -14 - 10 + graphposition.Y + 225f), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(graph, new Vector2(graphposition.X, graphposition.Y), Color.White);
                                // The personality screen plots the saved scores on the same scale.
                                spriteBatch.Draw(dot, new Vector2(permanentqualities[1] * 14 - 10 + graphposition.X + 375f, permanentqualities[0] * -14 - 10 + graphposition.Y + 225f), Color.White);
                            }
                        }
                        // Lesson girl 8, the second lesson row, shows the graph at 65% size from
                        // its second step on.
                        if (girl == 8 && conversation >= 1)
                        {
                            spriteBatch.Draw(graph, new Vector2(725, 375), null, Color.White, 0f, Vector2.Zero, new Vector2(.65f, .65f), SpriteEffects.None, 0f);
                        }
                        //show the button options to the player
                        if (line > 10)
                        {
                            // Four options for an ordinary girl step. Each label is drawn twice,
                            // black and then white 2 pixels down and right, to give it a shadow.
                            if (gamestate == 3 && (!results && conversation != 11 && girl < 7))
                            {
                                spriteBatch.Draw(ButtonA, new Vector2(550, 350), Color.White);
                                spriteBatch.DrawString(font, computerdraw[10] ?? "", new Vector2(610, 355), Color.Black);
                                spriteBatch.DrawString(font, computerdraw[10] ?? "", new Vector2(610 + 2, 355 + 2), Color.White);
                                spriteBatch.Draw(ButtonB, new Vector2(550, 430), Color.White);
                                spriteBatch.DrawString(font, computerdraw[11] ?? "", new Vector2(610, 435), Color.Black);
                                spriteBatch.DrawString(font, computerdraw[11] ?? "", new Vector2(610 + 2, 435 + 2), Color.White);
                                spriteBatch.Draw(ButtonX, new Vector2(550, 510), Color.White);
                                spriteBatch.DrawString(font, computerdraw[12] ?? "", new Vector2(610, 515), Color.Black);
                                spriteBatch.DrawString(font, computerdraw[12] ?? "", new Vector2(610 + 2, 515 + 2), Color.White);
                                spriteBatch.Draw(ButtonY, new Vector2(550, 590), Color.White);
                                spriteBatch.DrawString(font, computerdraw[13] ?? "", new Vector2(610, 595), Color.Black);
                                spriteBatch.DrawString(font, computerdraw[13] ?? "", new Vector2(610 + 2, 595 + 2), Color.White);
                            }
                            else if (girl >= 7 && gamestate == 3)
                            {
                                // Lessons show only A and B, matching the handlers that act for
                                // girl 7 and above.
                                spriteBatch.Draw(ButtonA, new Vector2(550, 510), Color.White);
                                spriteBatch.DrawString(font, computerdraw[10] ?? "", new Vector2(610, 515), Color.White);
                                spriteBatch.Draw(ButtonB, new Vector2(550, 590), Color.White);
                                spriteBatch.DrawString(font, computerdraw[11] ?? "", new Vector2(610, 595), Color.White); 
                            }
                            else if (gamestate == 3 && (results || conversation == 11))
                            {
                                // On results, trial mode offers Continue and Buy Game while full
                                // mode offers Menu. At step 11 before results, only option A is
                                // shown.
                                if (Guide.IsTrialMode && results)
                                {
                                        spriteBatch.Draw(ButtonA, new Vector2(940, 105), Color.White);
                                        spriteBatch.DrawString(font, "Continue", new Vector2(1000, 110), Color.White);
                                        spriteBatch.Draw(ButtonY, new Vector2(940, 165), Color.White);
                                        spriteBatch.DrawString(font, "Buy Game", new Vector2(1000, 170), Color.White);
                                }
                                else
                                {
                                    if (results)
                                    {
                                        spriteBatch.Draw(ButtonA, new Vector2(940, 105), Color.White);
                                        spriteBatch.DrawString(font, "Menu", new Vector2(1000, 110), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(ButtonA, new Vector2(550, 590), Color.White);
                                        spriteBatch.DrawString(font, computerdraw[10] ?? "", new Vector2(610, 595), Color.White);
                                    }
                                    
                                }
                                
                            }
                            else if (gamestate == 5)
                            {
                                spriteBatch.Draw(ButtonB, new Vector2(940, 165), Color.White);
                                // The label is written into computerdraw[11], which at this point
                                // is alltalk's entry.
                                computerdraw[11] = "back";
                                spriteBatch.DrawString(font, computerdraw[11], new Vector2(1000, 170), Color.White);
                            }
                        }
                        //text appears in texts during the personality section and conversations
                        texttime = 10;
                        if (line <= 10)
                        {
                            texttimer += gameTime.ElapsedGameTime.Milliseconds;
                            if (texttimer >= texttime)
                            {
                                texttimer = 0;
                                // Reads computerdraw[line - 1], so every row 0–9 must be non-null
                                // while typing runs.
                                if (textcharacter < computerdraw[line - 1].Length)
                                {
                                    textcharacter++;
                                    
                                }
                                    
                                else
                                {
                                    line++;
                                    textcharacter = 1; 
                                }
                            }
                        }
                        // Rows before the current one are drawn in full, the current one up to
                        // textcharacter, and later ones not at all. Empty rows are skipped because
                        // computertext always copies at least one character.
                        if (line == 1)
                        {
                            if(computerdraw[0] != "")computertext(textcharacter, computerdraw[0], 1); 
                        }
                        else
                        {
                            if(computerdraw[0] != "")computertext(computerdraw[0].Length, computerdraw[0], 1); 
                        }
                        if (line == 2)
                        {
                            if(computerdraw[1] != "")computertext(textcharacter, computerdraw[1], 2); 
                        }
                        else if (line > 2)
                        {
                            if(computerdraw[1] != "")computertext(computerdraw[1].Length, computerdraw[1], 2);
                        }
                        if (line == 3)
                        {
                            if(computerdraw[2] != "")computertext(textcharacter, computerdraw[2], 3); 
                        }
                        else if (line > 3)
                        {
                            if(computerdraw[2] != "")computertext(computerdraw[2].Length, computerdraw[2], 3);
                        }
                        if (line == 4)
                        {
                            if(computerdraw[3] != "")computertext(textcharacter, computerdraw[3], 4); 
                        }
                        else if (line > 4)
                        {
                            if(computerdraw[3] != "")computertext(computerdraw[3].Length, computerdraw[3], 4);
                        }
                        if (line == 5)
                        {
                            if(computerdraw[4] != "")computertext(textcharacter, computerdraw[4], 5); 
                        }
                        else if (line > 5)
                        {
                            if(computerdraw[4] != "")computertext(computerdraw[4].Length, computerdraw[4], 5);
                        }
                        if (line == 6)
                        {
                            if(computerdraw[5] != "")computertext(textcharacter, computerdraw[5], 6); 
                        }
                        else if (line > 6)
                        {
                            if(computerdraw[5] != "")computertext(computerdraw[5].Length, computerdraw[5], 6);
                        }
                        if (line == 7)
                        {
                            if(computerdraw[6] != "")computertext(textcharacter, computerdraw[6], 7); 
                        }
                        else if (line > 7)
                        {
                            if(computerdraw[6] != "")computertext(computerdraw[6].Length, computerdraw[6], 7);
                        }
                        if (line == 8)
                        {
                            if(computerdraw[7] != "")computertext(textcharacter, computerdraw[7], 8); 
                        }
                        else if (line > 8)
                        {
                            if(computerdraw[7] != "")computertext(computerdraw[7].Length, computerdraw[7], 8);
                        }
                        if (line == 9)
                        {
                            if(computerdraw[8] != "")computertext(textcharacter, computerdraw[8], 9); 
                        }
                        else if (line > 9)
                        {
                            if(computerdraw[8] != "")computertext(computerdraw[8].Length, computerdraw[8], 9);
                        }
                        if (line == 10)
                        {
                            if(computerdraw[9] != "")computertext(textcharacter, computerdraw[9], 10); 
                        }
                        else if (line > 10)
                        {
                            if(computerdraw[9] != "")computertext(computerdraw[9].Length, computerdraw[9], 10); 
                        }
                    }
                    // The pause overlay is drawn over the conversation picture, which stays
                    // visible beneath it.
                    if (paused) spriteBatch.Draw(pausedbackground, new Vector2(0, 0), Color.White);
                    
                    

                }
                if (gamestate == 4)
                {
                    // The lesson list reuses the main menu's layout, with rows shifted up by
                    // adjustY.
                    spriteBatch.Draw(girl0[myrandom], new Vector2(0, 0), Color.White);
                    spriteBatch.Draw(bar, new Vector2(0, 0), Color.White);
                    if (menuoption == 1) spriteBatch.DrawString(font, "How to Play", new Vector2(780, 350 - adjustY), Color.White);  else spriteBatch.DrawString(font, "How to Play", new Vector2(780, 350 - adjustY), Color.Gray);
                    // In trial mode rows 2–6 are masked, matching the A handler, which opens only
                    // row 1 in trial mode.
                    if (Guide.IsTrialMode)
                    {
                        if (menuoption == 2) spriteBatch.DrawString(font, "?????", new Vector2(780, 400 - adjustY), Color.White); else spriteBatch.DrawString(font, "?????", new Vector2(780, 400 - adjustY), Color.Gray);
                        if (menuoption == 3) spriteBatch.DrawString(font, "?????", new Vector2(780, 450 - adjustY), Color.White); else spriteBatch.DrawString(font, "?????", new Vector2(780, 450 - adjustY), Color.Gray);
                        if (menuoption == 4) spriteBatch.DrawString(font, "?????", new Vector2(780, 500 - adjustY), Color.White); else spriteBatch.DrawString(font, "?????", new Vector2(780, 500 - adjustY), Color.Gray);
                        if (menuoption == 5) spriteBatch.DrawString(font, "?????", new Vector2(780, 550 - adjustY), Color.White); else spriteBatch.DrawString(font, "?????", new Vector2(780, 550 - adjustY), Color.Gray);
                        if (menuoption == 6) spriteBatch.DrawString(font, "?????", new Vector2(780, 600 - adjustY), Color.White); else spriteBatch.DrawString(font, "?????", new Vector2(780, 600 - adjustY), Color.Gray);
                    }
                    else
                    {
                        if (menuoption == 2) spriteBatch.DrawString(font, "About Personality", new Vector2(780, 400 - adjustY), Color.White); else spriteBatch.DrawString(font, "About Personality", new Vector2(780, 400 - adjustY), Color.Gray);
                        if (menuoption == 3) spriteBatch.DrawString(font, "The Talker", new Vector2(780, 450 - adjustY), Color.White); else spriteBatch.DrawString(font, "The Talker", new Vector2(780, 450 - adjustY), Color.Gray);
                        if (menuoption == 4) spriteBatch.DrawString(font, "The Wallflower", new Vector2(780, 500 - adjustY), Color.White); else spriteBatch.DrawString(font, "The Wallflower", new Vector2(780, 500 - adjustY), Color.Gray);
                        if (menuoption == 5) spriteBatch.DrawString(font, "The Romantic", new Vector2(780, 550 - adjustY), Color.White); else spriteBatch.DrawString(font, "The Romantic", new Vector2(780, 550 - adjustY), Color.Gray);
                        if (menuoption == 6) spriteBatch.DrawString(font, "The Partier", new Vector2(780, 600 - adjustY), Color.White); else spriteBatch.DrawString(font, "The Partier", new Vector2(780, 600 - adjustY), Color.Gray);
                    }
                }
                if (gamestate == 7)
                {
                    spriteBatch.Draw(trialscreen, new Vector2(0, 0), Color.White);
                }
            }
            else
            {
                //this is the logo fading in and out
                spriteBatch.Draw(logo, viewportRect, new Color(255, 255, 255, (int)opacity));

            }

            // When debugme is set, prints the conversation counters and scores; the first line
            // shows fadingOut.
            if (debugme)
            {
                spriteBatch.DrawString(font, "Gamestate" + fadingOut, new Vector2(80, 50), Color.White);
                spriteBatch.DrawString(font, "girl: " + girl, new Vector2(80, 100), Color.Yellow);
                spriteBatch.DrawString(font, "conversation: " + conversation, new Vector2(80, 150), Color.Yellow);
                spriteBatch.DrawString(font, "Emotion: " + qualities[0], new Vector2(80, 200), Color.Yellow);
                spriteBatch.DrawString(font, "Like: " + qualities[1], new Vector2(80, 250), Color.Yellow);
                spriteBatch.DrawString(font, "Rational: " + qualities[2], new Vector2(80, 300), Color.Yellow);
                spriteBatch.DrawString(font, "Dominant: " + qualities[3], new Vector2(80, 350), Color.Yellow);
                spriteBatch.DrawString(font, "Menu Option: " + menuoption, new Vector2(80, 400), Color.Yellow);
                spriteBatch.DrawString(font, "permanent rational: " + permanentqualities[0], new Vector2(80, 450), Color.Yellow);
                spriteBatch.DrawString(font, "permanent dominant: " + permanentqualities[1], new Vector2(80, 500), Color.Yellow);




            }

            // The batch is ended before base.Draw so that components draw after the game's
            // sprites.
            spriteBatch.End();
            base.Draw(gameTime);
        }

        /// <summary>
        /// Draws the first charactertotype characters of typethis on row line with a 2-pixel shadow
        /// and returns true. It returns false without drawing when asked for more characters than
        /// the string has. The loop copies at least one character, so the count must be 1 or more.
        /// Rows start at x = 600 and y = 45, 35 pixels apart (20 on the title); row 3 outside the
        /// title lands at y = 150. The parameter line hides the field of the same name.
        /// </summary>
        public bool computertext(int charactertotype, string typethis, int line)
        {
            int i = 0;//set everything that has to start at 0
            int strlength = typethis.Length;//get length of string

            if (charactertotype > strlength)
                return false;//exit out of the method

            char[] strchars = typethis.ToCharArray();//get characters from string 
            char[] chrs = new char[charactertotype];//make new array to write to screen the remaining precent

            //go forward to precent and save text into the new array
            do
            {
                chrs[i] = strchars[i];//copy from current spot character 
                i++;//go forward
            } while (i < charactertotype);

            //convert character array back to string        
            string remainingprecent = new String(chrs);



            //draw text to the levels
            if (gamestate == 0)//title
            {
                spriteBatch.DrawString(font, remainingprecent, new Vector2(600, 45 + (line * 20) ), Color.Black);
                spriteBatch.DrawString(font, remainingprecent, new Vector2(600 + 2, 45 + 2 + (line * 20)), Color.White);
            }
            
            if (gamestate > 0)
            {
              
                    spriteBatch.DrawString(font, remainingprecent, new Vector2(600, 45 + (line * 35) ), Color.Black);
                    spriteBatch.DrawString(font, remainingprecent, new Vector2(600 + 2, 45 + 2 + (line * 35) ), Color.White); 

                
            }

            return true;
        }
        /// <summary>
        /// Resets the step counter, fetches step 0's text for the given girl or lesson number, then
        /// resets and re-reads the scores. Callers set the girl field and reset the typewriter
        /// themselves; the parameter hides that field.
        /// </summary>
        public void startconversation(int girl)
        {
            conversation = 0;
            alltalk = girltalk.GetConversation(girl, 0, 0);
            girltalk.ResetQualities();
            qualities = girltalk.GetQualities();
        }
        /// <summary>
        /// Restarts the typewriter and applies the chosen answer (1–4 for A, B, X, Y) to the scores
        /// unless results is already on. It then fetches the text for the current step and answer
        /// and re-reads the scores. Callers advance conversation or set results first, so the step
        /// passed is already the new one.
        /// </summary>
        public void answerquestion(int answernumber)
        {
            textcharacter = 1;
            texttimer = 0;
            line = 1;
            if (!results) girltalk.ApplyQualities(girl, conversation, answernumber);
            alltalk = girltalk.GetConversation(girl, conversation, answernumber);
            qualities = girltalk.GetQualities();
            soundBank.PlayCue("cllick");
        }
        /// <summary>
        /// Adds a shared save device as a game component and makes the device prompt return when it
        /// is cancelled or the device is removed. It then asks for a device and publishes it
        /// through Global.SaveDevice at once, so saveme can test IsReady and loadme can use it
        /// before a choice is made.
        /// </summary>
        public void setsavedevice()
        {
            // A game makes its device once: pressing Start on the title again keeps the one it has.
            if (Components.Contains(Global.SaveDevice as IGameComponent))
                return;
            // Languages the storage library's prompts are allowed to use.
            EasyStorageSettings.SetSupportedLanguages(Language.English, Language.Italian, Language.German);

            // Create our SaveDevice.
            SharedSaveDevice saveDevice = new SharedSaveDevice();

            // Notify that we want to handle the Update and Draw
            Components.Add(saveDevice);

            // If the device selector is canceled, force the prompt again
            saveDevice.DeviceSelectorCanceled +=
                new EventHandler<SaveDeviceEventArgs>(
                (s, e) => e.Response = SaveDeviceEventResponse.Force);

            // If the StorageDevice disconnects, force the prompt again
            saveDevice.DeviceDisconnected +=
                new EventHandler<SaveDeviceEventArgs>(
                 (s, e) => e.Response = SaveDeviceEventResponse.Force);

            // Ask for a device
            saveDevice.PromptForDevice();

            // Use the selected device once one is chosen
            saveDevice.DeviceSelected += new EventHandler<EventArgs>(
                (s, e) =>
                {
                    // The sender is the device that was selected; storing it keeps Global pointing
                    // at it.
                    Global.SaveDevice = (SaveDevice)s;
                });

            // Notify that we are using storageDevice as the Save Device
            Global.SaveDevice = saveDevice;
        }
        /// <summary>
        /// Starts an asynchronous save of three lines, in the order loadme reads them:
        /// girlsunlocked, then permanentqualities[0] and [1]. Nothing happens when no device is
        /// ready. The lambda reads the fields when the library runs it, not at this call.
        /// operationPending is cleared as soon as the save is queued, not when it finishes.
        /// </summary>
        public void saveme()
        {
            // Make sure the device has been selected
            if (Global.SaveDevice.IsReady)
            {
                #region Async Save

                Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_options,
                    (stream) =>
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine(girlsunlocked);
                            writer.WriteLine(permanentqualities[0]);
                            writer.WriteLine(permanentqualities[1]);
                        }
                    });
                operationPending = false;

                #endregion

            }

        }
        /// <summary>
        /// Reads the three lines written by saveme back into girlsunlocked and the two permanent
        /// scores, only outside trial mode and only when the file exists. int.Parse throws on a
        /// missing or non-numeric line, and the main-menu caller catches that and saves instead.
        /// The values are stored as read; the -10..10 clamp applies only after a results screen.
        /// </summary>
        public void loadme()
        {
            if (!Guide.IsTrialMode)
            {
                if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options))
                {

                    #region Async Load

                    Global.SaveDevice.Load(Global.containerName, Global.fileName_options,
                        (stream) =>
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                girlsunlocked = int.Parse(reader.ReadLine());
                                permanentqualities[0] = int.Parse(reader.ReadLine());
                                permanentqualities[1] = int.Parse(reader.ReadLine());
                            }

                        }
                    );
                    operationPending = false;
                    #endregion
                }
            }


        }
        /// <summary>
        /// Steps opacity by 3 per call: up while fadingIn until it reaches 255, then clears
        /// fadingIn; down while fadingOut is set and fadingIn is not, until 0, then clears
        /// fadingOut. Because 255 = 85 × 3, the byte hits 255 and 0 exactly and never wraps, so any
        /// other step size must divide 255.
        /// </summary>
        public void fade()
        {
            if (fadingIn)
            {
                if (opacity < 255)
                {
                    opacity += 3;

                }
                else
                {
                    fadingIn = false;
                }
            }
            if (this.fadingOut && !fadingIn)
            {
                if (opacity > 0)
                {
                    opacity -= 3;
                }
                else
                {
                    opacity = 0;
                    fadingOut = false;
                }
            }
        }
        

        /// <summary>
        /// Returns false when no profile is signed in on that pad, and otherwise whether the
        /// profile may buy content. Callers open the marketplace on true and show the sign-in
        /// message on false.
        /// </summary>
        public static bool CanPlayerBuyGame(PlayerIndex player)
        {
            SignedInGamer gamer = Gamer.SignedInGamers[player];

            // Return false if no one is signed in.
            if (gamer == null)
                return false;

            // Return whether the player can purchase content.
            return gamer.Privileges.AllowPurchaseContent;
        }
    }
}
