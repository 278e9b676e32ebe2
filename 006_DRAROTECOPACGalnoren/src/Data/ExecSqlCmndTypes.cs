/*
 * Names the three ways of executing a SQL command.
 */
namespace DRAROTEC.OPACGalnoren.Data
{
    public enum ExecSqlCmndTypes
    {
        ExecuteNonQuery,
        ExecuteScalar,
        ExecuteReader
    }
}
