using System;

namespace NetworkSetup
{
    /// <summary>
    /// Tells from the phone's OS version whether the device is one this app supports: 7.0 (GA) or
    /// 7.10 (Mango).
    /// </summary>
    public class ControlNetworkDataInfo
    {
        Version osVersion;

        public ControlNetworkDataInfo()
        {
            String stringOut;
            UtilTestCVB.Default.MsgOSVersion("OS", out stringOut);
            Version.TryParse(stringOut, out osVersion);
        }

        public bool Checkis7GA
        {
            get { return osVersion != null && osVersion.Major == 7 && osVersion.Minor == 0; }
        }

        public bool CheckDeviceVersionForWhitList()
        {
            return Checkis7GA || (osVersion != null && osVersion.Major == 7 && osVersion.Minor == 10);
        }
    }
}
