/*
 * Maps a field type name to a display alignment and a default width in characters. The two
 * switches share the same numeric names, so every right-aligned type also gets a nonzero width.
 */
using System;

namespace Zalbeto.Format
{
	/// <summary>
	/// 依欄位型別給出顯示的對齊方式與預設寬度
	/// </summary>
	public class StringFormat
	{
		/// <summary>
		/// 數字型別靠右,Bool置中,其餘靠左
		/// </summary>
		public static string Align(string vType)
		{
			switch (vType)
			{
				case "double": case "Amount": case "Amount0": case "Amount4":
				case "Currency": case "Currency4": case "%": case "Int":
					return "Right";
				case "Bool":
					return "Center";
				default:
					return "Left";
			}
		}

		/// <summary>
		/// 型別的預設欄寬(字元數),不認得的型別為0
		/// </summary>
		public static int Width(string vType)
		{
			// Matching is case-sensitive, so "int" gets width 0 here and Left from Align.
			switch (vType)
			{
				case "double": case "Amount": case "Amount0": case "Amount4":
				case "Currency": case "Currency4":
					return 12;
				case "%":
					return 6;
				case "Int":
					return 8;
				case "Bool":
					return 4;
				case "String":
					return 10;
				default:
					return 0;
			}
		}
	}
}
