namespace NorleRio.OLE
{
    /// <summary>
    /// The OLE DB twin of NorleRio.SqlConn, used for the Access export files.
    /// </summary>
    public class SqlConn : NorleRio.SqlConn
    {
        protected override string Invariant
        {
            get { return "System.Data.OleDb"; }
        }
    }

    /// <summary>
    /// A statement on a shared OLE DB connection; closing it leaves the connection open, and its
    /// statements are not replicated.
    /// </summary>
    public class SqlStmt : NorleRio.SqlStmt
    {
        public SqlStmt(SqlConn connection) : base(connection)
        {
            Mess = connection.Mess;
        }
    }
}
