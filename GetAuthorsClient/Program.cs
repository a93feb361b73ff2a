/*
 * Reads every row of the authors table from the local pubs database, signing in with the Windows
 * account, and prints each row's first column.
 */
using System;
using System.Data.SqlClient;

namespace GetAuthorsClient
{
  class Program
  {
    static void Main(string[] args)
    {
      using SqlConnection connection = new SqlConnection("server=.;integrated security=sspi;database=pubs");
      using SqlCommand command = new SqlCommand("select * from authors", connection);
      connection.Open();
      using SqlDataReader reader = command.ExecuteReader();
      // Read returns false after the last row, so an empty table prints nothing.
      while (reader.Read())
        Console.WriteLine(reader[0]);
      reader.Close();
      command.Dispose();
      connection.Dispose();
    }

  }
}
