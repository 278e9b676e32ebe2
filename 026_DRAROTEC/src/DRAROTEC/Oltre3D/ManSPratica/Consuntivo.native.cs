namespace DRAROTEC.Oltre3D.ManSPratica
{
    // Native half of Consuntivo (the other half is in Document.cs).
    public partial class Consuntivo
    {
        public unsafe Consuntivo(CDocumentoDoc* pNativeDocument) : base(pNativeDocument)
        {
        }
    }
}
