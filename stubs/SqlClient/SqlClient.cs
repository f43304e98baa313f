// Stand-in for SQL Server: the members of System.Data.SqlClient that Form1 calls, handing the work
// on to SQLite through Mono.Data.Sqlite. "Database=<name>" is the file <name>.db in the working
// directory; a new one is made by running <name>.sql from the program's folder. T-SQL's
// "If not exists (select ...) insert ..." is carried out here: the insert runs only when the select
// returns no row.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient {
  /// <summary>
  /// Only the Database key is read and every other key, such as a server or credentials, is
  /// ignored, unlike SqlClient, which connects to the server the string names.
  /// </summary>
  public class SqlConnection {
    string database;
    SqliteConnection connection;

    public SqlConnection(string connectionString) {
      database = Regex.Match(connectionString, @"Database\s*=\s*([^;]*)").Groups[1].Value.Trim();
      connection = new SqliteConnection("Data Source=" + database + ".db");
    }

    public void Open() {
      // Creating the database and filling it from a script on first open is done only by this
      // stub; SqlClient's Open only connects to an existing database.
      bool isNew = !File.Exists(database + ".db");
      connection.Open();
      if (isNew) {
        using (SqlCommand schema = CreateCommand()) {
          schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, database + ".sql"));
          schema.ExecuteNonQuery();
        }
      }
    }

    public SqlCommand CreateCommand() {
      return new SqlCommand(connection.CreateCommand());
    }
  }

  public class SqlCommand : IDisposable {
    static readonly Regex ifNotExists = new Regex(@"^\s*if\s+not\s+exists\s*\((.*)\)\s*(insert\b.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    SqliteCommand command;

    internal SqlCommand(SqliteCommand command) {
      this.command = command;
      Parameters = new SqlParameterCollection(command.Parameters);
    }

    public string CommandText { get; set; }

    public SqlParameterCollection Parameters { get; private set; }

    public SqlDataReader ExecuteReader() {
      command.CommandText = CommandText;
      return new SqlDataReader(command.ExecuteReader());
    }

    public int ExecuteNonQuery() {
      Match guarded = ifNotExists.Match(CommandText);
      if (!guarded.Success) {
        command.CommandText = CommandText;
        return command.ExecuteNonQuery();
      }
      command.CommandText = guarded.Groups[1].Value;
      using (SqliteDataReader reader = command.ExecuteReader()) {
        if (reader.Read())
          return 0;
      }
      command.CommandText = guarded.Groups[2].Value;
      return command.ExecuteNonQuery();
    }

    public void Dispose() {
      command.Dispose();
    }
  }

  public class SqlParameterCollection {
    SqliteParameterCollection parameters;

    internal SqlParameterCollection(SqliteParameterCollection parameters) {
      this.parameters = parameters;
    }

    public void AddWithValue(string parameterName, object value) {
      parameters.AddWithValue(parameterName, value);
    }
  }

  public class SqlDataReader : IDisposable {
    SqliteDataReader reader;

    internal SqlDataReader(SqliteDataReader reader) {
      this.reader = reader;
    }

    public bool Read() {
      return reader.Read();
    }

    public object this[int i] {
      get { return reader[i]; }
    }

    public object GetValue(int i) {
      return reader.GetValue(i);
    }

    public void Dispose() {
      reader.Dispose();
    }
  }

  public class SqlCommandBuilder {
    public string QuoteIdentifier(string unquotedIdentifier) {
      return "[" + unquotedIdentifier.Replace("]", "]]") + "]";
    }
  }
}
