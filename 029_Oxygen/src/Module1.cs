// Stand-in for the native/obfuscated module function fl(int) of the original assembly, which is
// absent. Its callers only take the default vehicle type from it (fl(65)); the real text is hidden
// by the original code and is not reproduced: this stand-in returns an empty vehicle type.

internal static partial class Module1
{
    internal static string fl(int index)
    {
        return string.Empty;
    }
}
