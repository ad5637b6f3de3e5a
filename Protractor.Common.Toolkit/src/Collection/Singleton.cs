/*
 * Exposes one T per type argument, created once by the static field initializer through T's
 * parameterless constructor.
 */
using System;

namespace Protractor.Common.Toolkit.Collection
{
    public sealed class Singleton<T> where T : class, new()
    {
        private static readonly T _instance = new T();

        private Singleton()
        {
            throw new NotSupportedException();
        }

        public static T Instance
        {
            get { return _instance; }
        }
    }
}
