/*
 * Dark is member zero, so an unset ColorScheme field reads Dark.
 */
namespace Core.GuiSettings.Model.ColorScheme
{
    public enum ColorScheme
    {
        Dark,
        Light
    }
}
