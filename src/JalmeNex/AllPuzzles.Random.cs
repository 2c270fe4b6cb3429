namespace JalmeNex
{
    partial class AllPuzzles
    {
        /// <summary>
        /// Random.Next excludes max, so the result is in [min, max).
        /// </summary>
        public int getnewrandom(int min, int max)
        {
            int NEWRANDOM = rand.Next(min, max);

            return NEWRANDOM;
        }
    }
}
