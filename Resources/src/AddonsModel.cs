/*
 * Holds one settable radar checkbox state, starting unchecked.
 */
namespace Resources
{
    public class AddonsModel
    {
        public bool IsRadarChecked { get; set; } = false;
    }
}
