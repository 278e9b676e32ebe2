namespace DRAROTEC.Oltre3D.ManSPratica
{
    public static class VoceDocExtensions
    {
        /// <summary>One resource line of a painting phase (not a group).</summary>
        public static bool isPaintingPhase(this IVoceDoc voce)
        {
            return voce.IsRisorsaFaseVerniciatura;
        }

        /// <summary>A group of the resource lines of one painting phase.</summary>
        public static bool isGroupPaintingPhase(this IVoceDoc voce)
        {
            return voce.IsVoceGroupFaseVerniciatura;
        }
    }
}
