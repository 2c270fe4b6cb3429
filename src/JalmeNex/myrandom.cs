using System;

namespace JalmeNex
{
    class myrandom
    {
        
        
        public int getnewrandom(int min, int max)
        { 
            Random newrandom = new Random();
            // Returns min when min equals max; throws if min exceeds max.
            int newggg = newrandom.Next( min, max);
            return newggg;
        }
    }
}
