// Stands in for SQL Server: hands the SQL on to SQLite, in the file <database>.db.
global using SqlDataReader = Microsoft.Data.Sqlite.SqliteDataReader;
using System;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.Server;

namespace System.Data.SqlClient
{
  public class SqlConnection : SqliteConnection
  {
    // The context connection opens the session's database.
    public SqlConnection(string connectionString)
      : base("Data Source=" + Regex.Match(connectionString == "context connection=true" ? SqlContext.Session : connectionString, "database=(\\w+)").Groups[1] + ".db")
    {
    }
  }

  public class SqlCommand : SqliteCommand
  {
    // T-SQL lets FROM be left out after DELETE; SQLite does not.
    public SqlCommand(string commandText, SqlConnection connection)
      : base(Regex.Replace(commandText, "^delete (?!from)", "$0from "), connection)
    {
    }
  }
}

namespace Microsoft.SqlServer.Server
{
  public class SqlProcedureAttribute : Attribute
  {
  }

  public static class SqlContext
  {
    // The host sets the connection string of the session that runs the procedure.
    public static string Session;
    public static SqlPipe Pipe = new SqlPipe();
  }

  public class SqlPipe
  {
    public void ExecuteAndSend(SqliteCommand command)
    {
      Console.WriteLine("(" + command.ExecuteNonQuery() + " rows affected)");
    }
  }
}
