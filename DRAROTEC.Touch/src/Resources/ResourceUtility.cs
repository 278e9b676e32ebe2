using System;

namespace DRAROTEC.Touch.Resources {
    public static class ResourceUtility {
        /// <summary>
        /// The program named sAppName, or Undefined for a name no licence covers.
        /// </summary>
        public static AppsToProtect ToAppToProtect(String sAppName) {
            AppsToProtect app;
            if (Enum.TryParse(sAppName, true, out app) && Enum.IsDefined(typeof(AppsToProtect), app)) {
                return app;
            }
            return AppsToProtect.Undefined;
        }
    }
}
