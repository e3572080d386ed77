using System;
using Finisar.SQLite;

namespace GALLANIX_Automation
{
	public class Sqlite
	{
		private SQLiteConnection moConnection = null;

		//opens the database file; null when it is missing or will not open
		public SQLiteConnection ConnectSqliteDB(string strPath)
		{
			try
			{
				if (!System.IO.File.Exists(strPath))
					return null;

				SQLiteConnection oConnection = new SQLiteConnection("Data Source=" + strPath + ";Version=3;");
				oConnection.Open();
				moConnection = oConnection;
			}
			catch (Exception ex)
			{
				ex = ex;
				moConnection = null;
			}
			return moConnection;
		}

		public SQLiteConnection GetSqlConnection()
		{
			return moConnection;
		}

		public bool ExecSQL(string strSQL)
		{
			try
			{
				new SQLiteCommand(strSQL, moConnection).ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				ex = ex;
				return false;
			}
		}
	}
}
