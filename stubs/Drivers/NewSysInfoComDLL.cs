// Stand-in for the phone's native system-info driver, NewSysInfoComDLL.dll. Nothing calls a member
// of IEGMInterface.
using System.Runtime.InteropServices;
using Microsoft.Phone.InteropServices;

namespace NetworkSetup
{
    public interface IEGMInterface
    {
    }

    [Guid("B3BDED41-7A61-4388-8123-5ED1B185F002")]
    public class CLGEComSysteminfoComObject : ComObject, IEGMInterface
    {
    }
}
