/*
 * Loads a native COM driver on Windows Phone. The loader's constructor first registers the DLL
 * with its CLSID through ComBridgeClass. It then creates the COM class and keeps both the object
 * and its interface view in public fields.
 */
namespace MFG.COMDLL
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Phone.InteropServices;
    using System.Windows;

    /// <summary>
    /// Each step has its own try; a failure to register or create the driver is rethrown from the
    /// constructor.
    /// </summary>
    public class CComDLLWp7Com_RegDataLoad
    {
        public ComBridgeClass comBridgeClass;
        public CWp7Com_RegData_Class cWp7Com_RegData_Calss;
        public IWp7Com_RegData_Interface iWp7Com_RegData;

        public CComDLLWp7Com_RegDataLoad()
        {
            try
            {
                string dllName = "Wp7Com_RegData.dll";
                string guid = "D941B22E-E742-401D-8BBE-997A751460B9";
                comBridgeClass = new ComBridgeClass(dllName, guid);
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                cWp7Com_RegData_Calss = new CWp7Com_RegData_Class();
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                
                // If this cast throws, the exception is dropped, so iWp7Com_RegData stays null
                // while the object field is still set.
                iWp7Com_RegData = (IWp7Com_RegData_Interface)cWp7Com_RegData_Calss;
            }
            catch (Exception)
            {
            }
        }
    }

    public class ComBridgeClass
    {
        public ComBridgeClass(string dllName, string guid)
        {
            // A string that is not a valid GUID makes this throw, and the exception leaves the
            // constructor.
            Guid clsid = new Guid(guid);
            ComBridge.RegisterComDll(dllName, clsid);
        }
    }
}
