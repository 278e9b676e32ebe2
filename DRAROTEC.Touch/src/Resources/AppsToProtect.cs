namespace DRAROTEC.Touch.Resources {
    /// <summary>
    /// Touch programs under licence; each value is the program's product id at the licence service.
    /// </summary>
    public enum AppsToProtect {
        Undefined = -1,
        TouchFlow = 1,
        TouchFlowManager = 7
    }
}
