using System;

namespace BelriVel.Framework.Utilities
{
    /// <summary>
    /// Coppia di valori.
    /// </summary>
    [Serializable]
    public class Couple<TFirst, TSecond>
    {
        private TFirst first;
        private TSecond second;

        public Couple(TFirst first, TSecond second)
        {
            this.first = first;
            this.second = second;
        }

        public TFirst First { get { return first; } }
        public TSecond Second { get { return second; } set { second = value; } }
    }
}
