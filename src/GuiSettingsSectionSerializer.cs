/*
 * Turns settings sections into bytes and back using a BinaryFormatter with
 * GuiSettingsSectionSerializationBinder as its binder, so reading only produces types that binder
 * allows. The byte-array overloads wrap a MemoryStream and call the stream overloads, which all
 * share the one formatter. Section classes need [Serializable] to be written this way.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Core.GuiSettings.Model
{
    public class GuiSettingsSectionSerializer : IGuiSettingsSectionSerializer
    {
        /// <summary>
        /// Created once in the constructor and reused for every call.
        /// </summary>
        private readonly BinaryFormatter _formatter;

        public GuiSettingsSectionSerializer()
        {
            _formatter = new BinaryFormatter { Binder = new GuiSettingsSectionSerializationBinder() };
        }

        public void Serialize(ISettingsSection section, Stream stream)
        {
            _formatter.Serialize(stream, section);
        }

        /// <summary>
        /// ToArray copies the whole stream no matter where its position is, so the result holds
        /// exactly what Serialize wrote.
        /// </summary>
        public byte[] Serialize(ISettingsSection section)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(section, stream);
                return stream.ToArray();
            }
        }

        public ISettingsSection Deserialize(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return Deserialize(stream);
            }
        }

        public ISettingsSection Deserialize(Stream stream)
        {
            // Reads from the stream's current position. The cast throws InvalidCastException when
            // the root object is not an ISettingsSection.
            return (ISettingsSection)_formatter.Deserialize(stream);
        }
    }
}
