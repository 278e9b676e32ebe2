/*
 * Enumerates seven login modes, numbered 0 to 6 starting with SystemAdministrator.
 */
namespace DRAROTEC.Data
{
    public enum DbLogIn
    {
        SystemAdministrator = 0,
        DefaultLogInOltreDb,
        AsIsOrDefaultLogInOltreDb,
        AsIsOrDefaultLogInOltreDbOrSystemAdministrator,
        AsIs,
        MSAccessModeShareExclusive,
        MSAccessModeReadWrite
    }
}
