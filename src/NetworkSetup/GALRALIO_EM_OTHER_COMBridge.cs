namespace NetworkSetup
{
    using System;
    using Microsoft.Phone.InteropServices;
    using System.Windows;
    using System.Collections.Generic;

    public static class GALRALIO_EM_OTHER_COMBridge
    {
        #region "Create instance of WP7STIDriver COM object and its interfaces"
        internal static MfgTest MfgTestCOMObject = null;
        internal static IMfgTest MfgTestInterface = null;

        /// <summary>
        /// Registration must come before new MfgTest(). Any failure is rethrown as a new Exception
        /// with the fixed message followed by the failure's own, and the failure as inner exception.
        /// </summary>
        internal static void Initialize()
        {
            Console.WriteLine("Entering InitializeCOM");
            try
            {
                // Choose the driver DLL that matches the device version.
                ControlNetworkDataInfo cnd = new ControlNetworkDataInfo();
                // loadSTIDLL is assigned only when this check passes; otherwise the device is not
                // supported and nothing is registered.
                if (cnd.CheckDeviceVersionForWhitList())
                {
                    if (cnd.Checkis7GA)
                        loadSTIDLL = "WP7STIDriver.dll";
                    else
                        loadSTIDLL = "WP7STIDriver_mango.dll";
                }
                else
                {
                    throw new NotSupportedException("Device version is not on the white list");
                }
                cnd = null;

                // Register the .NET COM component.
                ComBridge.RegisterComDll(loadSTIDLL, new Guid("36E202C1-BBEE-46BA-BBB7-899936D3DCC1"));

                // Create an instance of the .NET COM component.
                MfgTestCOMObject = new MfgTest();

                // Get instances of the standard interfaces supported by the COM component.

                MfgTestInterface = (IMfgTest)(MfgTestCOMObject);
                


            }

            catch (Exception ex)
            {
                string errStr = string.Format("Failed to create MfgTest COM object\r\n{0}", ex.Message);
                Console.WriteLine(errStr);
                throw new Exception(errStr, ex);

            }

            Console.WriteLine("Exiting InitializeCOM");
        }

        internal static void Uninitialize()
        {
        }

        #endregion
       
              
        /// <summary>
        /// Set by Initialize and read there when the driver DLL is registered.
        /// </summary>
        internal static string loadSTIDLL = string.Empty;
    }

    public class CNetworkDataInfo
    {
        public CNetworkDataInfo()
        {
            
        }
        public string OperatorName;
        public string OperatorType;
        public string XMLFile;
        public string MCC;
        public string MNC;
        public string Language;
        public string Version;
        public string Other;
    }
    /// <summary>
    /// Holds entries for one MCC. Keys are unique: Add with an existing key throws, while the
    /// indexer overwrites.
    /// </summary>
    public class CNetworkDataList
    {
        public string MCC;
        public Dictionary<string, CNetworkDataInfo> dicNetworkName = new Dictionary<string, CNetworkDataInfo>();
        public CNetworkDataList()
        {

        }
    }
}
