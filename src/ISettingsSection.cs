/*
 * Marker interface with no members, shared by sections that the serializer and the provider
 * accept.
 */
namespace Core.GuiSettings.Model
{
    public interface ISettingsSection
    {
    }
}
