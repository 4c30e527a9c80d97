/*
 * Defines shared app settings and the numeric mode codes, with a parser that turns text into one
 * of those codes or -1.
 */
using System;

namespace Face.Forms
{
	public static class Constants
	{
		public static readonly string APP_ID = "YOUR_APP_ID";
		public static readonly string SDK_KEY = "YOUR_SDK_KEY";

		public static class Type
		{
			public static readonly int INVALID = -1;
			public static readonly int REGISTER = 0;
			public static readonly int SINGLE = 1;
			public static readonly int MULTIPLE = 2;

			/// <summary>
			/// Returns the number only when it is 0, 1 or 2; null, empty, non-numeric or
			/// overflowing text all end as INVALID, so "3" or "abc" both give -1.
			/// </summary>
			public static int ParseType(string type)
			{
				try
				{
					if (String.IsNullOrEmpty(type))
					{
						return INVALID;
					}
					int parseInt = Int32.Parse(type);
					if (parseInt != REGISTER && parseInt != SINGLE && parseInt != MULTIPLE)
					{
						return INVALID;
					}
					return parseInt;
				}
				catch (Exception) { }

				return INVALID;
			}
		}
	}
}
