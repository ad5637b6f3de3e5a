/*
 * Exchanges two variables of any type through their ref arguments.
 */
namespace Protractor.Common.Toolkit.Data
{
    public static class Swap<T>
    {
        public static void SwapValue(ref T a, ref T b)
        {
            T temp = a;
            a = b;
            b = temp;
        }
    }
}
