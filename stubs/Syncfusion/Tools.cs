// Stand-in for Syncfusion's WPF tool controls, which are not served here: plain WPF bases that
// draw nothing of their own.
namespace Syncfusion.Windows.Tools.Controls
{
    public class SplitButton : System.Windows.Controls.Control
    {
    }
}

namespace Syncfusion.Windows.Shared
{
    // Holds the namespace that ExtensionMethods.cs names; nothing of it is called.
    internal static class Namespace
    {
    }
}
