/*
 * Reads one number from HKEY_LOCAL_MACHINE and reports failure by code rather than by exception: 1
 * for a missing key, 2 for a missing value, and 3 for any exception.
 */
using System;

namespace GALLANIX_Automation
{
	public class Registry
	{
		//reads HKEY_LOCAL_MACHINE\strKey\strValueName; 0 on success, non-zero (value untouched) otherwise
		public static int GetDWORDValueOfMAC(string strKey, string strValueName, ref UInt32 intValue)
		{
			try
			{
				using (Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKey))
				{
					if (oKey == null)
						return 1;

					object oValue = oKey.GetValue(strValueName);
					if (oValue == null)
						return 2;

					// The unchecked cast keeps the DWORD's bits, so an Int32 of -1 becomes
					// 4294967295 instead of overflowing; a value that Convert cannot turn into an
					// Int32 throws and returns 3.
					intValue = unchecked((UInt32)Convert.ToInt32(oValue));
				}
				return 0;
			}
			catch (Exception ex)
			{
				ex = ex;
				return 3;
			}
		}
	}
}
