// Stand-in for the phone's native call-test driver, Wp7Com_EmCallTest.dll: a registry kept by key
// path and value name, calls started by a touch on the call button and ended by key 116, the band
// that was set, and the phone's OS and modem software versions.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Phone.InteropServices;

namespace NetworkSetup
{
    public interface ICallTest
    {
        void GetOSVersion(string strOSName, StringBuilder output);
        void GetRPCVersion(int pwszInput, StringBuilder output);
        void CallStatus(out int bRet, out int dwOldVal);
        void SetRPCBandSetting(int nSet);
        void HangUp_KeyPad(int key);
        void TouchCallButtonEvent(int x, int y);
        void GetMyRegistry(string value, int nRegKey, string regPath, StringBuilder regGet, out int retCode);
        void GetMyRegistryDWORD(string value, int nRegKey, string regPath, StringBuilder regGet, out int retCode);
        void GetMyRegistryBtAddress(string regPath, string keyName, StringBuilder regGet, out int retCode);
        void SetMyRegistry(string value, string regPath, string regSet, out int retCode);
        void SetMyRegistryDWORD(string value, string regPath, int regSet, out int retCode);
    }

    [Guid("26026DA5-CAB0-411d-8DD7-246381E22550")]
    public class CCallTestComObject : ComObject, ICallTest
    {
        const int EndKey = 116;
        const int FileNotFound = 2;

        public static string OSVersion = "7.10.7720";
        public static string ModemVersion = "MODEM-V10e-0522";
        public static int Band;

        static int callState;
        static int oldCallState;
        static readonly Dictionary<string, object> registry = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void GetOSVersion(string strOSName, StringBuilder output)
        {
            output.Append(OSVersion);
        }

        public void GetRPCVersion(int pwszInput, StringBuilder output)
        {
            output.Append(ModemVersion);
        }

        public void CallStatus(out int bRet, out int dwOldVal)
        {
            bRet = callState;
            dwOldVal = oldCallState;
        }

        public void SetRPCBandSetting(int nSet)
        {
            Band = nSet;
        }

        public void HangUp_KeyPad(int key)
        {
            if (key == EndKey)
                SetCallState(0);
        }

        public void TouchCallButtonEvent(int x, int y)
        {
            SetCallState(1);
        }

        public void GetMyRegistry(string value, int nRegKey, string regPath, StringBuilder regGet, out int retCode)
        {
            object stored;
            retCode = Read(regPath, value, out stored);
            if (retCode == 0)
                regGet.Append(stored);
        }

        public void GetMyRegistryDWORD(string value, int nRegKey, string regPath, StringBuilder regGet, out int retCode)
        {
            GetMyRegistry(value, nRegKey, regPath, regGet, out retCode);
        }

        public void GetMyRegistryBtAddress(string regPath, string keyName, StringBuilder regGet, out int retCode)
        {
            object stored;
            retCode = Read(regPath, keyName, out stored);
            if (retCode == 0)
                regGet.Append(Convert.ToHexString(stored is int
                    ? BitConverter.GetBytes((int)stored)
                    : Encoding.Unicode.GetBytes((string)stored)));
        }

        public void SetMyRegistry(string value, string regPath, string regSet, out int retCode)
        {
            retCode = Write(regPath, value, regSet);
        }

        public void SetMyRegistryDWORD(string value, string regPath, int regSet, out int retCode)
        {
            retCode = Write(regPath, value, regSet);
        }

        static int Write(string regPath, string valueName, object stored)
        {
            lock (registry)
                registry[regPath + "\\" + valueName] = stored;
            return 0;
        }

        static int Read(string regPath, string valueName, out object stored)
        {
            lock (registry)
                return registry.TryGetValue(regPath + "\\" + valueName, out stored) ? 0 : FileNotFound;
        }

        static void SetCallState(int state)
        {
            oldCallState = callState;
            callState = state;
        }
    }
}
