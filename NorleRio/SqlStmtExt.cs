/*
 * Fetches a date field through SqlStmt.dtfetch and passes it to UTC.ConvertDateTime, except
 * DateTime.MinValue.
 */
using NorleRio;

public static class SqlStmtExt
{
    public static System.DateTime UtcFetch(this SqlStmt sStmt, string field)
    {
        System.DateTime res = sStmt.dtfetch(field);
        if (res != System.DateTime.MinValue)
            res = UTC.ConvertDateTime(res);
        return res;
    }
}
