/*
 * Turns sections into bytes and back, either as arrays or through a caller's stream; reads return
 * the base interface, so callers cast.
 */
using System.IO;

namespace Core.GuiSettings.Model
{
    public interface IGuiSettingsSectionSerializer
    {
        void Serialize(ISettingsSection section, Stream stream);

        byte[] Serialize(ISettingsSection section);

        ISettingsSection Deserialize(byte[] bytes);

        ISettingsSection Deserialize(Stream stream);
    }
}
