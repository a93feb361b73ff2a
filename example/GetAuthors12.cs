// Does SQL Server's part, as EXEC GetAuthors12 would, in a session on pubs.
#:project ..
using Microsoft.SqlServer.Server;

SqlContext.Session = "database=pubs";
StoredProcedures.GetAuthors12();
