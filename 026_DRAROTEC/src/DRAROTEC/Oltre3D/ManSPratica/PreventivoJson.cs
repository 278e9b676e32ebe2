using Newtonsoft.Json;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// JSON form of an estimate: the document members of DocumentoJson.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PreventivoJson : DocumentoJson
    {
    }
}
