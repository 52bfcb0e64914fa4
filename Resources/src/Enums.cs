/*
 * Declares four enums for DacType variants, marker kinds, message box language states and
 * installed-app details, each numbered from zero by default.
 */
namespace Resources
{
    public enum DacType
    {
        Dac8,
        Dac16
    }

    public enum MarkerType
    {
        Standard,
        AdvancedUser,
        AdvancedWave
    }

    public enum MessageBoxLangState
    {
        Default,
        none,
        saveDelete
    }

    public enum InstalledApp
    {
        InstalledVersion,
        InstalledLocation
    }
}
