/*
 * Two-state switch; Disabled is declared first, so it is the enum's default value 0.
 */
namespace App.Enums
{
    public enum ToggleState
    {
        Disabled,
        Enabled
    }
}
