/*
 * Type tests on any object: IsNumber is true only for the eleven built-in numeric types listed,
 * IsMap for any IDictionary and IsCollection for any IList, which includes arrays. A null value
 * gives false for all three.
 */
using System.Collections;

namespace Face.Forms.Droid
{
    public static class ObjectExtension
    {
        public static bool IsNumber(this object value)
        {
            return value is sbyte
                   || value is byte
                   || value is short
                   || value is ushort
                   || value is int
                   || value is uint
                   || value is long
                   || value is ulong
                   || value is float
                   || value is double
                   || value is decimal;
        }

        public static bool IsMap(this object obj)
        {
            return obj is IDictionary;
        }
        public static bool IsCollection(this object obj)
        {
            return obj is IList;
        }
    }
}
