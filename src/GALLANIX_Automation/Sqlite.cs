using System;
using Finisar.SQLite;

namespace GALLANIX_Automation
{
	/// <summary>
	/// Holds at most one connection; opening another closes the one held before.
	/// </summary>
	public class Sqlite
	{
		private SQLiteConnection moConnection = null;

		//opens the database file; null when it is missing or will not open
		public SQLiteConnection ConnectSqliteDB(string strPath)
		{
			SQLiteConnection oConnection = null;
			try
			{
				if (!System.IO.File.Exists(strPath))
					return null;

				oConnection = new SQLiteConnection("Data Source=" + strPath + ";Version=3;");
				oConnection.Open();
			}
			catch (Exception ex)
			{
				ex = ex;
				// A connection that was created but failed to open is closed before it is dropped.
				if (oConnection != null)
					oConnection.Close();
				oConnection = null;
			}
			//the connection stored before is replaced: close it
			if (moConnection != null)
				moConnection.Close();
			// A failed open also leaves null stored here.
			moConnection = oConnection;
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
				using (SQLiteCommand oCommand = new SQLiteCommand(strSQL, moConnection))
					oCommand.ExecuteNonQuery();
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
