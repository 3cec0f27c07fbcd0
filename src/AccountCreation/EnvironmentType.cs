/*
 * Demo is member zero, so it is the default when unset.
 */
namespace Core.GuiSettings.Model.AccountCreation
{
    public enum EnvironmentType
    {
        Demo,
        Live
    }
}
