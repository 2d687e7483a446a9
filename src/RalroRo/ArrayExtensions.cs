/*
 * Two array helpers: copying into a List and joining element text.
 */
namespace RalroRo
{
    using System.Collections.Generic;

    public static class ArrayExtensions
    {
        public static List<T> ToList<T>(this T[] array)
        {
            // A null array throws ArgumentNullException from the List constructor.
            return new List<T>(array);
        }

        /// <summary>
        /// Every element's text, joined by separator.
        /// </summary>
        public static string ToStringFull<T>(this T[] array, string separator)
        {
            return string.Join(separator, array);
        }
    }
}
