/*
 * Gives each thread its own Random, created lazily on that thread's first access because a
 * ThreadStatic field initializer would run only once. Each instance is seeded from the low 16 bits
 * of the clock ticks.
 */
using System;

namespace Protractor.Common.Toolkit.Data
{
    public static class RandomHelper
    {
        [ThreadStatic]
        private static Random _random;

        public static Random Instance
        {
            get
            {
                if (_random == null)
                {
                    _random = new Random(unchecked((int)DateTime.Now.Ticks & 0xFFFF));
                }

                return _random;
            }
        }
    }
}
