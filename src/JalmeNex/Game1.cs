/*
 * Sets up the game shell and loads all of its assets before the first frame. The constructor
 * requests a 1280x720 back buffer and registers gamer services. Initialize unlocks the first five
 * levels, then calls base.Initialize, which makes the framework call LoadContent. LoadContent
 * loads fonts, 3D models and HUD and menu textures, builds the Map from them, and opens the XACT
 * audio banks. Order matters in LoadContent: the Map is built only after every texture and model
 * it takes is loaded, and the wave and sound banks only after the AudioEngine they attach to. The
 * fields declared here hold menu, campaign, match and input state that the other parts of this
 * partial class read and change.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
#endregion

namespace JalmeNex
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor, because the framework needs a GraphicsDeviceManager before
        /// it can create the graphics device.
        /// </summary>
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        SpriteFont font, fontTurns, computerfont, bigAssFont;
        /// <summary>
        /// Array sizes set how many slots exist; LoadContent fills conditions 0 to 3, Pieces 1 to
        /// 12 and imgMap 0 to 9.
        /// </summary>
        Texture2D[] conditions = new Texture2D[5];
        Texture2D[] Pieces = new Texture2D[13];
        Texture2D[] imgMap = new Texture2D[13];
        Texture2D mainmenu, curser, buyscreen, campaign, background, titlescreen, quickbattle;
        Texture2D promote1, promote2, promote3, promote4, sell1, sell2, sell3, sell4, sell5, sell6, award1campaign, award2campaign, award3campaign, award1win, award2win, award3win, imgplayer1, imgplayer2, imgplayer3, imgplayer4, imgstart, ingameHUD, ingameText, ingameTextWhite, ingameFinished, movementscreen, commandsattack, commandsbuild, commandscancel, commandsendturn, commandsmove, commandsselect, buttonA, buttonX, buttonY, logo, multiplayer;
        //cue
        public AudioEngine audioEngine;
        public WaveBank waveBank;
        /// <summary>
        /// Static, so code outside the Game1 instance can reach it as Game1.soundBank; it stays
        /// null until LoadContent has run.
        /// </summary>
        public static SoundBank soundBank;
        /// <summary>
        /// Both cues are fetched once in LoadContent; the fetch does not start playback.
        /// </summary>
        Cue musicinmenucue, musicingamecue;
        /// <summary>
        /// A byte, so the value is limited to 0 through 255.
        /// </summary>
        byte opacity;
        bool fadingOut;
        Rectangle viewportRect;
        /// <summary>
        /// Three points that together describe a sprite-sheet layout: cells of 100 by 100 pixels, a
        /// sheet of 5 columns by 1 row, and a current cell starting at the first column and row.
        /// </summary>
        Point frameSize1 = new Point(100, 100); Point currentFrame1 = new Point(0, 0); Point sheetSize1 = new Point(5, 1);
        Map map;
        float aspectRatio;
        KeyboardState keyState, lastkeyState;
        GamePadState currentState, currentState2;
        Color menucolor = Color.Gold;
        bool drawlogin = false;
        int drawlogintimer = 0;
        bool musicison = true;
        int moneytimer = 1500;
        bool pausegame = false;
        string[] tutorialtext = new string[5];
        int tutorial = 0;
        int mapselection = 0;
        int chapter = 1;
        int chapterpositionX = 0;
        int chaptertimer = 0;
        int saveLevelSelectionPosition = 0;
        bool isplayingcampaign = false;
        int adjustmentX = 200;
        int daylimit = 10;
        int startinggold = 500;
        int condition = 2;
        Point movebuild = new Point(0, 200);
        Point curserposition = new Point(5, 5);
        int pieceselected = -1;
        bool waitforanimations = false;
        int ingametimer;
        int ingamestate;
        int turns = 1;
        bool operationPending = false;
        int currentlevel = 0;
        int chapterunlocked = 0;
        int whiteland = 0;
        int blackland = 0;
        int whitecreated = 0;
        int blackcreated = 0;
        int whitelost = 0;
        int blacklost = 0;
        int whiteleft = 0;
        int blackleft = 0;
        string gamer = "gamertag";
        bool domoney = true;
        bool fadingIn = true, showlogo = true;
        int logotimer;
        int player, player2;
        bool twoplayers = false;
        PlayerIndex playerplayer = PlayerIndex.One, playerplayer2 = PlayerIndex.Two;
        bool playertwoready = false;
        int gamestate = -1;
        int menuoption = 0;
        int timeframe = 0, timeframewait = 150;
        /// <summary>
        /// These four flag arrays and besttime below all hold 50 entries, so one index addresses
        /// the same level in each; the loop in Initialize depends on that size.
        /// </summary>
        bool[] isunlocked = new bool[50], iscompleted = new bool[50], iscompletednoqueen = new bool[50], iscompletedandallland = new bool[50];
        int[] besttime = new int[50];
        bool winwithoutpromotion = false, winwithallland = false;

        Model[] myModel = new Model[30];
        Vector3 modelPosition = Vector3.Zero;
        float modelRotation = 0.0f;
        /// <summary>
        /// Camera starts 50 units up and 5000 units out along the Z axis from the origin.
        /// </summary>
        Vector3 cameraPosition = new Vector3(0, 50, 5000);
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // Preferred sizes are requests that take effect when the device is created; when
            // honoured, the viewport read in LoadContent is 1280 by 720.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            // Registering the component in Components makes the framework update it along with the
            // game, which gamer services need in order to work.
            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
        }
        protected override void Initialize()
        {
            //Init code here
            for (int i = 0; i < 50; i++)
                isunlocked[i] = false;
            // Only levels 0 through 4 start unlocked; every other entry was just cleared to false
            // by the loop.
            isunlocked[0] = true; isunlocked[1] = true; isunlocked[2] = true; isunlocked[3] = true; isunlocked[4] = true;
            // base.Initialize triggers LoadContent, so the unlock flags are already set when
            // content loading begins.
            base.Initialize();
        }
        protected override void LoadContent()
        {
            //Load content here
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Every font comes from the Content\Font folder; bigAssFont loads the computerfont2
            // asset.
            font = Content.Load<SpriteFont>(@"Font\font");
            fontTurns = Content.Load<SpriteFont>(@"Font\fontTurns");
            computerfont = Content.Load<SpriteFont>(@"Font\computerfont");
            bigAssFont = Content.Load<SpriteFont>(@"Font\computerfont2");
            //--------------------------------
            //Model Loading
           
           myModel[0] = Content.Load<Model>(@"Models\ground");
           myModel[1] = Content.Load<Model>(@"Models\groundwhite");
           myModel[2] = Content.Load<Model>(@"Models\groundblack");
           myModel[3] = Content.Load<Model>(@"Models\barrierright");
           myModel[4] = Content.Load<Model>(@"Models\barriertop");
           myModel[5] = Content.Load<Model>(@"Models\move");
           myModel[6] = Content.Load<Model>(@"Models\attack");
           myModel[7] = Content.Load<Model>(@"Models\money");
           myModel[9] = Content.Load<Model>(@"Models\selector");
           // Read from the live viewport, so with a 1280x720 buffer this is 1280 / 720, about
           // 1.78; the Map constructor reads the same value again.
           aspectRatio = graphics.GraphicsDevice.Viewport.AspectRatio;
           // Slots 10 to 15 and 16 to 21 hold two six-model sets in the same order: house, pawn,
           // bishop, knight, rook, queen.
           myModel[10] = Content.Load<Model>(@"Models\1house");
           myModel[11] = Content.Load<Model>(@"Models\2pawn");
           myModel[12] = Content.Load<Model>(@"Models\3bishop");
           myModel[13] = Content.Load<Model>(@"Models\4knight");
           myModel[14] = Content.Load<Model>(@"Models\5rook");
           myModel[15] = Content.Load<Model>(@"Models\6queen");

           myModel[16] = Content.Load<Model>(@"Models\7house");
           myModel[17] = Content.Load<Model>(@"Models\8pawn");
           myModel[18] = Content.Load<Model>(@"Models\9bishop");
           myModel[19] = Content.Load<Model>(@"Models\10knight");
           myModel[20] = Content.Load<Model>(@"Models\11rook");
           myModel[21] = Content.Load<Model>(@"Models\12queen");
          
           myModel[22] = Content.Load<Model>(@"Models\wait");
          
           myModel[23] = Content.Load<Model>(@"Models\skybox");
           myModel[24] = Content.Load<Model>(@"Models\barrierrightwhite");
           myModel[25] = Content.Load<Model>(@"Models\barrierrtopwhite");
           myModel[26] = Content.Load<Model>(@"Models\barrierpostwhite");
           myModel[27] = Content.Load<Model>(@"Models\border");
           myModel[28] = Content.Load<Model>(@"Models\tree");
            // Covers the whole viewport from its top-left corner, giving (0, 0, 1280, 720) when
            // the preferred size was honoured.
            viewportRect = new Rectangle(0, 0, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height);

            curser = Content.Load<Texture2D>(@"pics/curser");
            // imgMap slots 0 to 9 are handed to the Map in this order, so moving an entry here
            // changes which texture the Map gets for that parameter.
            imgMap[0] = Content.Load<Texture2D>(@"pics/map/borderright");
            imgMap[1] = Content.Load<Texture2D>(@"pics/map/bordertop");
            imgMap[2] = Content.Load<Texture2D>(@"pics/map/borderleft");
            imgMap[3] = Content.Load<Texture2D>(@"pics/map/borderbottom");
            imgMap[4] = Content.Load<Texture2D>(@"pics/map/borderall");
            imgMap[5] = Content.Load<Texture2D>(@"pics/map/borderwhite");
            imgMap[6] = Content.Load<Texture2D>(@"pics/map/borderblack");
            imgMap[7] = Content.Load<Texture2D>(@"pics/map/mapmove");
            imgMap[8] = Content.Load<Texture2D>(@"pics/map/mapattack");
            imgMap[9] = Content.Load<Texture2D>(@"pics/map/money");

            // Pieces starts at index 1, so slots 1 to 12 map straight to the asset numbers piece1
            // through piece12 and slot 0 stays null.
            Pieces[1] = Content.Load<Texture2D>(@"pics/pieces/piece1");
            Pieces[2] = Content.Load<Texture2D>(@"pics/pieces/piece2");
            Pieces[3] = Content.Load<Texture2D>(@"pics/pieces/piece3");
            Pieces[4] = Content.Load<Texture2D>(@"pics/pieces/piece4");
            Pieces[5] = Content.Load<Texture2D>(@"pics/pieces/piece5");
            Pieces[6] = Content.Load<Texture2D>(@"pics/pieces/piece6");
            Pieces[7] = Content.Load<Texture2D>(@"pics/pieces/piece7");
            Pieces[8] = Content.Load<Texture2D>(@"pics/pieces/piece8");
            Pieces[9] = Content.Load<Texture2D>(@"pics/pieces/piece9");
            Pieces[10] = Content.Load<Texture2D>(@"pics/pieces/piece10");
            Pieces[11] = Content.Load<Texture2D>(@"pics/pieces/piece11");
            Pieces[12] = Content.Load<Texture2D>(@"pics/pieces/piece12");

            buyscreen = Content.Load<Texture2D>(@"pics/HUD/buyscreen");
            // Four condition images go into slots 0 to 3 of the five-slot array.
            conditions[0] = Content.Load<Texture2D>(@"pics/HUD/conditionWar");
            conditions[1] = Content.Load<Texture2D>(@"pics/HUD/conditionLandGrab");
            conditions[2] = Content.Load<Texture2D>(@"pics/HUD/conditionEconomy");
            conditions[3] = Content.Load<Texture2D>(@"pics/HUD/conditionKTQ");

            imgplayer1 = Content.Load<Texture2D>(@"pics/HUD/player1");
            imgplayer2 = Content.Load<Texture2D>(@"pics/HUD/player2");
            imgplayer3 = Content.Load<Texture2D>(@"pics/HUD/player3");
            imgplayer4 = Content.Load<Texture2D>(@"pics/HUD/player4");
            imgstart = Content.Load<Texture2D>(@"pics/HUD/start");
            campaign = Content.Load<Texture2D>(@"pics/menu/campaign");
            ingameHUD = Content.Load<Texture2D>(@"pics/HUD/ingameHUD");
            movementscreen = Content.Load<Texture2D>(@"pics/HUD/movementscreen");
            ingameText = Content.Load<Texture2D>(@"pics/HUD/ingameText");
            ingameTextWhite = Content.Load<Texture2D>(@"pics/HUD/ingameTextWhite");
            ingameFinished = Content.Load<Texture2D>(@"pics/HUD/ingameFinished");
            background = Content.Load<Texture2D>(@"pics/HUD/background"); 
            mainmenu = Content.Load<Texture2D>(@"pics/HUD/mainmenu");
            titlescreen = Content.Load<Texture2D>(@"pics/HUD/titlescreen");
            quickbattle = Content.Load<Texture2D>(@"pics/HUD/quickbattle");
            award1win= Content.Load<Texture2D>(@"pics/HUD/award1win");
            award2win= Content.Load<Texture2D>(@"pics/HUD/award2win");
            award3win = Content.Load<Texture2D>(@"pics/HUD/award3win");
            award1campaign = Content.Load<Texture2D>(@"pics/HUD/award1campaign");
            award2campaign = Content.Load<Texture2D>(@"pics/HUD/award2campaign");
            award3campaign = Content.Load<Texture2D>(@"pics/HUD/award3campaign");
            promote1 = Content.Load<Texture2D>(@"pics/HUD/promote1");
            promote2 = Content.Load<Texture2D>(@"pics/HUD/promote2");
            promote3 = Content.Load<Texture2D>(@"pics/HUD/promote3");
            promote4 = Content.Load<Texture2D>(@"pics/HUD/promote4");
            sell1 = Content.Load<Texture2D>(@"pics/HUD/sell1");
            sell2 = Content.Load<Texture2D>(@"pics/HUD/sell2");
            sell3 = Content.Load<Texture2D>(@"pics/HUD/sell3");
            sell4 = Content.Load<Texture2D>(@"pics/HUD/sell4");
            sell5 = Content.Load<Texture2D>(@"pics/HUD/sell5");
            sell6 = Content.Load<Texture2D>(@"pics/HUD/sell6");
            commandsattack = Content.Load<Texture2D>(@"pics/HUD/commandsattack");
            commandsbuild = Content.Load<Texture2D>(@"pics/HUD/commandsbuild");
            commandscancel = Content.Load<Texture2D>(@"pics/HUD/commandscancel");
            commandsendturn = Content.Load<Texture2D>(@"pics/HUD/commandsendturn");
            commandsmove = Content.Load<Texture2D>(@"pics/HUD/commandsmove");
            commandsselect = Content.Load<Texture2D>(@"pics/HUD/commandsselect");
            buttonA = Content.Load<Texture2D>(@"pics/HUD/buttonA");
            buttonX = Content.Load<Texture2D>(@"pics/HUD/buttonX");
            buttonY = Content.Load<Texture2D>(@"pics/HUD/buttonY");
            logo = Content.Load<Texture2D>(@"pics/HUD/Logo");
            multiplayer = Content.Load<Texture2D>(@"pics/HUD/multiplayer");
            // Must run after all textures and models above are loaded. It passes the aspect ratio,
            // ten map textures and 29 models strictly by position, so the argument order has to
            // match the Map constructor's parameter list.
            map = new Map(graphics.GraphicsDevice.Viewport.AspectRatio, imgMap[0], imgMap[1], imgMap[2], imgMap[3], imgMap[4], imgMap[5], imgMap[6], imgMap[7], imgMap[8], imgMap[9], myModel[0], myModel[1], myModel[2], myModel[3], myModel[4], myModel[5], myModel[6],myModel[7], myModel[8], myModel[9],myModel[10], myModel[11], myModel[12], myModel[13], myModel[14], myModel[15], myModel[16], myModel[17],myModel[18], myModel[19], myModel[20],myModel[21],myModel[22],myModel[23],myModel[24],myModel[25],myModel[26],myModel[27],myModel[28]);
            //sounds
            audioEngine = new AudioEngine(@"Content\Audio\GameAudio.xgs");
            waveBank = new WaveBank(audioEngine, @"Content\Audio\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, @"Content\Audio\Sound Bank.xsb");
            // GetCue returns a new cue that is not yet playing; something must call Play on it
            // before any music is heard.
            musicingamecue = soundBank.GetCue("ingamesong");
            musicinmenucue = soundBank.GetCue("inmenusong");
        }
        /// <summary>
        /// Left empty, so this class adds no teardown of its own beyond what the base game does.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }

}
