/*
 * Static helpers for the program's folder, the host's IPv4 address, month abbreviations and
 * blocking delays. A dotted address string parses into four bytes, and a broadcast address is
 * built from those bytes.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace GALLANIX_Automation
{
	public class pblFunction
	{
		#region Path and address
		//the program's folder, with a trailing separator
		public static string pblGetRootPath()
		{
			string strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			// GetDirectoryName drops the file name and gives no trailing separator, so one is
			// added here; callers can append a file name directly.
			return strPath + System.IO.Path.DirectorySeparatorChar;
		}

		//GALLANIX_LOCAL_IP points the panel at one machine; else the host's first IPv4 address
		public static string pblGetLocalIPAddress()
		{
			string strIP = Environment.GetEnvironmentVariable("GALLANIX_LOCAL_IP");
			if (strIP != null && strIP.Length > 0)
				return strIP;

			try
			{
				// Takes the first IPv4 entry in the order the resolver lists them and skips IPv6
				// entries.
				foreach (IPAddress oAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
				{
					if (oAddress.AddressFamily == AddressFamily.InterNetwork)
						return oAddress.ToString();
				}
			}
			catch (Exception ex)
			{ ex = ex; }
			// Null when the host has no IPv4 address or the lookup threw.
			return null;
		}

		public static byte[] pblConvertLocalIPToArray(string strIP)
		{
			// Expects at least four dot-separated decimal parts: fewer throws
			// IndexOutOfRangeException, and a part above 255 throws OverflowException.
			string[] arrayParts = strIP.Split('.');
			byte[] arrayIP = new byte[4];
			for (int i = 0; i < 4; i++)
				arrayIP[i] = byte.Parse(arrayParts[i]);
			return arrayIP;
		}

		public static string pblGetBroadcastIP(byte[] arrayIP)
		{
			return arrayIP[0] + "." + arrayIP[1] + "." + arrayIP[2] + ".255";
		}
		#endregion

		#region Time
		public static string pblGetMonthNote(int intMonth)
		{
			string[] arrayMonth = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
			// intMonth is 1-based, so 1 gives "Jan" and 12 gives "Dec"; 0 or 13 throws
			// IndexOutOfRangeException.
			return arrayMonth[intMonth - 1];
		}

		public static void pblDelay(int intMilliseconds)
		{
			// Blocks the calling thread for the whole delay.
			System.Threading.Thread.Sleep(intMilliseconds);
		}
		#endregion
	}
}
