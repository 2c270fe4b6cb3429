/*
 * Returns an integer from min up to, but excluding, max.
 */
namespace JalmeNex
{
    partial class AllPuzzles
    {
        public int getnewrandom(int min, int max)
        {
            return rand.Next(min, max);
        }
    }
}
