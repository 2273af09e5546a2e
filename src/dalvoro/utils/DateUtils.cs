/*
 * Converts between DateTime values and millisecond counts since 1970, parses date strings with
 * Greek culture rules, compares two times and formats a millisecond duration as an hh:mm:ss style
 * string.
 */
using System;
using System.Text;
using System.Globalization;

namespace net.dalvoro.utils
{
	public class DateUtils
	{
		public static long GetJavaCurrentTime()
		{
			DateTime origin = new DateTime(1970, 1, 1);
			TimeSpan diff   = DateTime.Now.ToUniversalTime() - origin;
			// Adding 0.5 before the cast rounds to the nearest millisecond instead of truncating.
			long time		= (long) (diff.TotalMilliseconds + 0.5);			
			return time;
		}
		
		public static DateTime GetFromJavaTime(long time)
		{
			// Integer division drops the sub-second part, so 1999 gives 1970-01-01 00:00:01.
			return new DateTime(1970, 1, 1).AddSeconds(time / 1000);
		}
		
		public static DateTime GetDateTime(DateTime startTime, int ms) 
		{
		    // Only whole seconds are added, so 1500 ms adds 1 second.
		    TimeSpan myts=new TimeSpan(0,0,0,ms/1000);
		    return startTime.Add (myts);
		 
		}	
		
		/// <summary>
		/// Returns true also when the two times are equal.
		/// </summary>
		public static bool IsBigger(DateTime firstTime, DateTime secondTime)
		{
			if(DateTime.Compare(firstTime, secondTime) < 0)
			{
				return false;
			}
			return true;
		}
		
		public static DateTime GetFromEUString(string dateStr)
		{
			IFormatProvider culture = new CultureInfo("el-GR", true);

			return DateTime.Parse(dateStr, culture, System.Globalization.DateTimeStyles.AssumeLocal);
		}
		
		/// <summary>
		/// level forces "00:" placeholders for empty leading fields: 5000 ms at level 2 with
		/// leading zeros gives "00:05", while 3723000 ms gives "01:02:03".
		/// </summary>
		public static string MS2ViewTime(int milliseconds, int level, bool leadingZero)
		{
			int ss = (milliseconds/1000) % 60;
			int mm = (milliseconds/1000/60) % 60;
			int hh = (milliseconds/1000/60/60);
			
			StringBuilder vTime = new StringBuilder();
			
			if(hh > 0)
			{
				if(hh < 10 & leadingZero)
				{
					vTime.Append("0");
				}
				vTime.Append(hh);
				vTime.Append(":");
			}
			else if(level > 2)
			{
				vTime.Append("00:");
			}
			
			// Minutes are printed whenever hours were, so 3600000 ms without leading zeros shows
			// "1:0:0".
			if(mm > 0 || hh > 0)
			{
				if(mm < 10 & leadingZero)
				{
					vTime.Append("0");
				}
				vTime.Append(mm);
				vTime.Append(":");
			}
			else if(level > 1)
			{
				vTime.Append("00:");
			}
			if(ss < 10 & leadingZero)
			{					
				vTime.Append("0");
			}
			vTime.Append(ss);
			
			return vTime.ToString();
		}
	}
}
