using System;

namespace JalmeNex
{
    class myrandom
    {
        // One generator for all calls, so calls close together do not share a seed.
        static Random newrandom = new Random();
        
        public int getnewrandom(int min, int max)
        { 
            // Returns min when min equals max; throws if min exceeds max.
            return newrandom.Next( min, max);
        }
    }
}
