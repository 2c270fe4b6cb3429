namespace JalmeNex {
    /// <summary>
    /// The main class.
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args) {
            // The using block disposes the game, and the graphics and audio it holds, once Run
            // returns after the game exits.
            using (Game1 game = new Game1())
                game.Run();
        }
    }
}
