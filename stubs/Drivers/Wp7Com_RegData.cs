// Stand-in for the phone's native registry-data driver, Wp7Com_RegData.dll. Nothing calls a member
// of IWp7Com_RegData_Interface.
using System.Runtime.InteropServices;
using Microsoft.Phone.InteropServices;

namespace MFG.COMDLL
{
    public interface IWp7Com_RegData_Interface
    {
    }

    [Guid("D941B22E-E742-401D-8BBE-997A751460B9")]
    public class CWp7Com_RegData_Class : ComObject, IWp7Com_RegData_Interface
    {
    }
}
