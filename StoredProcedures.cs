/*
 * A SQL Server CLR stored procedure that deletes the jobs row with job_id 3 inside a transaction
 * scope, using the caller's context connection, and sends the command's output to the client.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Transactions;

public class StoredProcedures
{
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void GetAuthors12()
    {
        using (TransactionScope ts = new System.Transactions.TransactionScope())
        {
            using SqlConnection conn = new SqlConnection("context connection=true");
            SqlCommand cmd = new SqlCommand("delete jobs where job_id =3", conn);
            conn.Open();
            SqlContext.Pipe.ExecuteAndSend(cmd);
            cmd.Dispose();
            conn.Dispose();
            // If Complete is not called, disposing the scope rolls back the delete.
            ts.Complete();
        }
    }
}
