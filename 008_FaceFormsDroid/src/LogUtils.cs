/*
 * Both logging methods discard their tag and message, so calls to them write nothing.
 */
using System;

namespace Face.Forms.Droid
{
    public static class LogUtils
    {
        public static void i(String tag, String msg)
        {
        }

        public static void d(String tag, String msg)
        {
        }
    }
}
