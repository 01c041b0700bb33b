/*
 * Returns the application's base directory with a separator on the end. The separator is added
 * only when it isn't already the last character, so callers can append a file name directly.
 */
using System;

namespace Zalbeto.Environment
{
	/// <summary>
	/// 程式所在的目錄,Field.xml 放在這裡
	/// </summary>
	public class Path
	{
		/// <summary>
		/// 傳回應用程式目錄,結尾帶有路徑分隔符號
		/// </summary>
		public static string getConfigPath()
		{
			string vPath = AppDomain.CurrentDomain.BaseDirectory;
			if (!vPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
			{
				vPath += System.IO.Path.DirectorySeparatorChar;
			}
			return vPath;
		}
	}
}
