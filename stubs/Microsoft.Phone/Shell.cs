// Stand-ins for the lifecycle event args of Microsoft.Phone.Shell.
namespace Microsoft.Phone.Shell
{
    public class LaunchingEventArgs : System.EventArgs
    {
    }

    public class ActivatedEventArgs : System.EventArgs
    {
    }

    public class DeactivatedEventArgs : System.EventArgs
    {
    }

    public class ClosingEventArgs : System.EventArgs
    {
    }
}
