namespace DRAROTEC.Oltre3D.Services.Common
{
    /// <summary>
    /// Common contract of the parts of a claim file (sub-files and their documents); it adds no
    /// members of its own.
    /// </summary>
    public interface ISubSin
    {
    }
}
