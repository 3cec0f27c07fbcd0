/*
 * Implementers report their kind through Type, whose enum holds only Gui.
 */
namespace Core.GuiSettings.Model
{
    public interface IGuiSettings
    {
        GuiSettingsType Type { get; }
    }
}
