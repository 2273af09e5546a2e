/*
 * Every E overload funnels into the one taking a showDialog flag, which writes "class:method :
 * text" to the console only when that flag is set.
 */
namespace net.dalvoro.utils
{
	public class MyLog
	{
		private static string appName = "MyApp";
		
		public static void SetAppName(string name)
		{
			appName = name;
		}
		
		public static void W(string className, string method, string text)
		{
			string line = className + ":" + method + " : " + text;
		}
		
		public static void E(string className, string method, string text, System.Exception e)
		{
			// A CryptographicException clears the flag, so such errors are not written at all.
			bool showDialog = !(e is System.Security.Cryptography.CryptographicException);
			
			E(className, method, text+" : "+e, showDialog);
		}
		
		public static void E(string className, string method, System.Exception e)
		{
			bool showDialog = !(e is System.Security.Cryptography.CryptographicException);
			
			E(className, method, e.ToString(), showDialog);
		}
		
		/// <summary>
		/// Errors given only as text are always printed.
		/// </summary>
		public static void E(string className, string method, string text)
		{
			E(className, method, text, true);
		}
		
		public static void E(string className, string method, string text, bool showDialog)
		{
			string line = className + ":" + method + " : " + text;
			if(showDialog)
			{
				System.Console.WriteLine(line);
			}
		}	
	}
}
