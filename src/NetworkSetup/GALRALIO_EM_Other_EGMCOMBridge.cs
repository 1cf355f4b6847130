/*
 * Registers a native system-info DLL with the phone's COM bridge under a fixed class ID, then
 * creates the COM object and exposes it through the cominterface property.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Linq;
using Microsoft.Phone.InteropServices;

namespace NetworkSetup
{
    public class GALRALIO_EM_OTHER_EGMCOMBridge
    {
        public IEGMInterface cominterface { get; set; }
        public GALRALIO_EM_OTHER_EGMCOMBridge()
        {
            string dllName = "NewSysInfoComDLL.dll";

            // GUID generated from Interop class created in C# Project
            Guid Wp7ComDllClsid = new Guid("B3BDED41-7A61-4388-8123-5ED1B185F002");

            // Registration comes first so that the object created on the next line can be found.
            ComBridge.RegisterComDll(dllName, Wp7ComDllClsid);
            // The cast throws if the object does not implement IEGMInterface.
            cominterface = (IEGMInterface)new CLGEComSysteminfoComObject();
        }
    }
}
