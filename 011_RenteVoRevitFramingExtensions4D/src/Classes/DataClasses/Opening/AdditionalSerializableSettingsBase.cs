using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept by key, each value stored as its XML text so the whole set serializes.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> Items { get; set; } = new();

        /// <summary>
        /// Replaces the value stored under the key, if any.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            using var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            Items.RemoveAll(x => x.Key == key);
            Items.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
