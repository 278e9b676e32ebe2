namespace WandModel
{
    public partial class TipologiaOraPresenza
    {
        /// <summary>The types shipped with the program can be neither changed nor deleted.</summary>
        public bool TipologiaPredefinita()
        {
            return FlagPredefinita;
        }

        /// <summary>A type needs a description and a symbol of at most 5 characters.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = "";
            if (string.IsNullOrWhiteSpace(Descrizione))
                msg = "La descrizione della tipologia è obbligatoria.";
            else if (string.IsNullOrWhiteSpace(Simbolo) || Simbolo.Length > 5)
                msg = "Il simbolo della tipologia è obbligatorio (al massimo 5 caratteri).";
            return msg == "";
        }
    }
}
