// Stand-in for the phone's native manufacturing-test driver, WP7STIDriver.dll (7.0) and
// WP7STIDriver_mango.dll (7.10). Nothing calls a member of IMfgTest.
using System.Runtime.InteropServices;
using Microsoft.Phone.InteropServices;

namespace NetworkSetup
{
    public interface IMfgTest
    {
    }

    [Guid("36E202C1-BBEE-46BA-BBB7-899936D3DCC1")]
    public class MfgTest : ComObject, IMfgTest
    {
    }
}
