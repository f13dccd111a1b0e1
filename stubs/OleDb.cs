// Stand-in for the OleDb classes that DataServer calls. Mono's System.Data.OleDb is not
// implemented and no Jet engine runs here, so these classes, compiled into the program, take the
// place of System.Data's and hand the work to SQLite through Mono.Data.Sqlite. What Jet does and
// SQLite does not, they do: the Data Source of a Jet connection string names the database file,
// "SELECT TOP n" becomes a LIMIT, @@IDENTITY (the last number this connection inserted) becomes
// last_insert_rowid(), and a column name that several tables of a result share is
// named Table.Column, as Jet names it.
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection Sqlite;

		public OleDbConnection(string connectionString)
		{
			Match source = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
			if (!source.Success)
				throw new ArgumentException("No Data Source in " + connectionString);
			string file = source.Groups[1].Value.Trim().Replace('\\', Path.DirectorySeparatorChar);
			Sqlite = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
		}

		public void Open()
		{
			Sqlite.Open();
		}

		public void Close()
		{
			Sqlite.Close();
		}
	}

	public class OleDbParameterCollection
	{
		internal readonly ArrayList Values = new ArrayList();

		/// <summary>
		/// OleDb binds by position: the name is not used, and each value fills the next "?".
		/// </summary>
		public void AddWithValue(string parameterName, object value)
		{
			Values.Add(value);
		}
	}

	public class OleDbCommand
	{
		public OleDbCommand()
		{
		}

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get; set; }
		public CommandType CommandType { get; set; }
		public OleDbConnection Connection { get; set; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public int ExecuteNonQuery()
		{
			using (SqliteCommand command = ToSqlite())
				return command.ExecuteNonQuery();
		}

		internal SqliteCommand ToSqlite()
		{
			string text = CommandText;
			Match top = Regex.Match(text, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
			if (top.Success)
				text = top.Groups[1].Value + text.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
			text = text.Replace("@@IDENTITY", "last_insert_rowid()");
			SqliteCommand command = new SqliteCommand(text, Connection.Sqlite);
			foreach (object value in Parameters.Values)
				command.Parameters.Add(new SqliteParameter { Value = value });
			return command;
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable table = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
			using (SqliteCommand command = SelectCommand.ToSqlite())
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				DataTable schema = reader.GetSchemaTable();
				Hashtable uses = new Hashtable();
				for (int i = 0; i < reader.FieldCount; i++)
					uses[reader.GetName(i)] = uses.ContainsKey(reader.GetName(i)) ? (int)uses[reader.GetName(i)] + 1 : 1;
				if (table.Columns.Count == 0)
				{
					for (int i = 0; i < reader.FieldCount; i++)
					{
						string name = reader.GetName(i);
						if ((int)uses[name] > 1)
							name = schema.Rows[i]["BaseTableName"] + "." + name;
						table.Columns.Add(name, reader.GetFieldType(i));
					}
				}
				int rows = 0;
				object[] values = new object[reader.FieldCount];
				while (reader.Read())
				{
					reader.GetValues(values);
					table.Rows.Add(values);
					rows++;
				}
				return rows;
			}
		}
	}
}
