namespace WandModel
{
    public partial class Pratica
    {
        /// <summary>
        /// The query the shop's programs lock a job with (as 027's LockPratica): the stored procedure
        /// p_cursor_lock opens it as a cursor named GetCursorNamePratica. p_cursor_lock takes the
        /// query as text, so the code is written into it as a quoted literal.
        /// </summary>
        public static string GetQueryLockPratica(string praCod)
        {
            return "SELECT pra_cod, pra_rif_pra FROM pratiche WHERE pra_cod = '" + praCod.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Name of the lock cursor of a job: one per job, so two programs lock the same job under
        /// the same name. As in 027, only '-' is removed from the code (the server refuses it in a
        /// cursor name).
        /// </summary>
        public static string GetCursorNamePratica(string praCod)
        {
            return "pratica_cursor_" + praCod.Replace("-", "");
        }
    }
}
