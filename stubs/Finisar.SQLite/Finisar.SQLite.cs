// Stand-in for the Finisar.SQLite ADO.NET provider (not served by any package registry): only the
// members the panel calls, handing on to Mono's own Mono.Data.Sqlite.
using System;

namespace Finisar.SQLite
{
	/// <summary>
	/// Unlike Finisar's connection, which implements IDbConnection and IDisposable, this one
	/// implements neither, so it cannot be used in a using block.
	/// </summary>
	public class SQLiteConnection
	{
		internal Mono.Data.Sqlite.SqliteConnection oConnection;

		public SQLiteConnection(string strConnectionString)
		{
			oConnection = new Mono.Data.Sqlite.SqliteConnection(strConnectionString);
		}

		public void Open()
		{
			oConnection.Open();
		}

		public void Close()
		{
			oConnection.Close();
		}
	}

	public class SQLiteCommand : IDisposable
	{
		private Mono.Data.Sqlite.SqliteCommand moCommand;

		public SQLiteCommand(string strSQL, SQLiteConnection oConnection)
		{
			moCommand = new Mono.Data.Sqlite.SqliteCommand(strSQL, oConnection.oConnection);
		}

		public SQLiteDataReader ExecuteReader()
		{
			return new SQLiteDataReader(moCommand.ExecuteReader());
		}

		public int ExecuteNonQuery()
		{
			return moCommand.ExecuteNonQuery();
		}

		public void Dispose()
		{
			moCommand.Dispose();
		}
	}

	public class SQLiteDataReader
	{
		private Mono.Data.Sqlite.SqliteDataReader moReader;

		internal SQLiteDataReader(Mono.Data.Sqlite.SqliteDataReader oReader)
		{
			moReader = oReader;
		}

		public bool Read()
		{
			return moReader.Read();
		}

		public object GetValue(int intIndex)
		{
			return moReader.GetValue(intIndex);
		}

		public bool IsDBNull(int intIndex)
		{
			return moReader.IsDBNull(intIndex);
		}

		public void Close()
		{
			moReader.Close();
		}

		public bool IsClosed
		{
			get { return moReader.IsClosed; }
		}
	}
}
