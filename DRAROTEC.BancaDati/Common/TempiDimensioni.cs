namespace DRAROTEC.BancaDati.Common
{
    /// <summary>
    /// Sizes of a part's labour-time matrix [work type, difficulty, level]: work types 1..4
    /// (SR, LA, VE, ME; 0 unused), difficulties 0..5 (none, S, G, M, L, U), levels 0..2 (min, med, max).
    /// </summary>
    public static class TempiDimensioni
    {
        public const int TipiIntervento = 5;
        public const int Difficolta = 6;
        public const int Livelli = 3;
    }
}
