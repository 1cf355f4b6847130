// Stand-in for Microsoft.Phone.InteropServices (ComBridge and Devices) on a stand-in phone that
// holds the native DLLs the app names. ComObject is the base of the coclass stand-ins: creating
// one whose CLSID (its Guid attribute) was not registered throws, as creating a COM object does.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Phone.InteropServices
{
    public static class ComBridge
    {
        const int FileNotFound = unchecked((int)0x80070002);

        static readonly HashSet<string> phoneDlls = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Wp7Com_EmCallTest.dll", "WP7STIDriver.dll", "WP7STIDriver_mango.dll", "NewSysInfoComDLL.dll", "Wp7Com_RegData.dll"
        };

        static readonly HashSet<Guid> registered = new HashSet<Guid>();

        public static int RegisterComDll(string componentDllName, Guid classId)
        {
            if (componentDllName == null || !phoneDlls.Contains(componentDllName))
                return FileNotFound;
            lock (registered)
                registered.Add(classId);
            return 0;
        }

        internal static bool IsRegistered(Guid classId)
        {
            lock (registered)
                return registered.Contains(classId);
        }
    }

    public static class Devices
    {
        public static void Initialize()
        {
        }
    }

    public abstract class ComObject
    {
        protected ComObject()
        {
            if (!ComBridge.IsRegistered(GetType().GUID))
                throw new COMException("Class not registered", unchecked((int)0x80040154));
        }
    }
}
