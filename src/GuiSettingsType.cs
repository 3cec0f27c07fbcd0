/*
 * Gui is the only member, so it is also the default.
 */
namespace Core.GuiSettings.Model
{
    public enum GuiSettingsType
    {
        Gui
    }
}
