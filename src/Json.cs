/*
 * Escapes a string for a JSON string literal by turning control characters, quotes, backslashes
 * and the three Unicode line separators into backslash escapes, without adding surrounding quotes.
 */
using System;

namespace NetBox
{
	public static class Json
	{
		public static String ToEscapedString(String s)
		{
			// Null input gives null, not an empty string.
			if (s == null)
			{
				return null;
			}
			var rv = String.Empty;
			for (int i = 0; i < s.Length; ++i)
			{
				var c = s[i];
				switch (c)
				{
					case '\t':
						rv += "\\t";
						break;
					case '\r':
						rv += "\\r";
						break;
					case '\n':
						rv += "\\n";
						break;
					case '\f':
						rv += "\\f";
						break;
					case '\b':
						rv += "\\b";
						break;

					case '"':
						rv += "\\\"";
						break;

					case '\\':
						rv += "\\\\";
						break;

					case '\u0085':
						rv += "\\u0085";
						break;

					case '\u2028':
						rv += "\\u2028";
						break;

					case '\u2029':
						rv += "\\u2029";
						break;

					default:
						rv += c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString();
						break;
				}
			}
			return rv;
		}
	}
}
