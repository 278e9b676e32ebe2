using System;
using System.Data;
using System.Data.SqlClient;

namespace DRAROTEC.Data.SqlClient
{
    public static class SqlClientUtility
    {
        /// <summary>p_cursor_lock: the row is already locked by another user.</summary>
        private const int LOCK_RESULT_WRITER_EXIST = -8;
        private const int LOCK_TIMEOUT_MILLISEC = 300;

        /// <summary>
        /// True if the job is locked by another user. Tries to lock it with p_cursor_lock
        /// (cursor <paramref name="strCursorName"/> on the query <paramref name="strQueryLock"/>) and,
        /// when that succeeds, unlocks it at once with p_cursor_unlock. Null if the server gives another
        /// error.
        /// </summary>
        public static bool? IsPraticaLocked(SqlConnection conn, string strQueryLock, string strCursorName)
        {
            int iResult;
            using (SqlCommand cmdLock = new SqlCommand("p_cursor_lock", conn))
            {
                cmdLock.CommandType = CommandType.StoredProcedure;
                SqlParameter paramMsg = cmdLock.Parameters.Add("@ResMsg", SqlDbType.NVarChar, 1000);
                paramMsg.Direction = ParameterDirection.Output;
                SqlParameter paramResult = cmdLock.Parameters.Add("@Result", SqlDbType.Int);
                paramResult.Direction = ParameterDirection.Output;
                cmdLock.Parameters.Add("@CursorName", SqlDbType.NVarChar, 256).Value = strCursorName;
                cmdLock.Parameters.Add("@Query", SqlDbType.NVarChar, 4000).Value = strQueryLock;
                cmdLock.Parameters.Add("@MillisecTimeout", SqlDbType.Int).Value = LOCK_TIMEOUT_MILLISEC;

                cmdLock.ExecuteNonQuery();
                iResult = paramResult.Value == DBNull.Value ? int.MinValue : (int)paramResult.Value;
            }

            if (iResult == LOCK_RESULT_WRITER_EXIST)
            {
                return true;
            }
            if (iResult != 0)
            {
                return null;
            }

            using (SqlCommand cmdUnlock = new SqlCommand("p_cursor_unlock", conn))
            {
                cmdUnlock.CommandType = CommandType.StoredProcedure;
                cmdUnlock.Parameters.Add("@ResMsg", SqlDbType.NVarChar, 1000).Direction = ParameterDirection.Output;
                cmdUnlock.Parameters.Add("@Result", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmdUnlock.Parameters.Add("@CursorName", SqlDbType.NVarChar, 256).Value = strCursorName;
                cmdUnlock.ExecuteNonQuery();
            }
            return false;
        }

        /// <summary>
        /// True if the database named by the connection string exists on the server (checked
        /// by connecting to master). Null if the server does not answer.
        /// </summary>
        public static bool? TryCheckExistsDatabase(SqlConnectionStringBuilder sbConnString)
        {
            SqlConnectionStringBuilder sbMaster = new SqlConnectionStringBuilder(sbConnString.ConnectionString)
            {
                InitialCatalog = "master"
            };
            try
            {
                using (SqlConnection conn = new SqlConnection(sbMaster.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @name", conn))
                {
                    cmd.Parameters.Add("@name", SqlDbType.NVarChar, 128).Value = sbConnString.InitialCatalog;
                    conn.Open();
                    return (int)cmd.ExecuteScalar() > 0;
                }
            }
            catch (SqlException)
            {
                return null;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
