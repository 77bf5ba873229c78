using System.IO;
using System.Xml.Serialization;

namespace PELDEBEX.Library.XML
{
    /// <summary>
    /// Saves objects to XML files and reads them back.
    /// </summary>
    public static class XmlDataClass
    {
        public static T FromXmlFile<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void ToXmlFile(object value, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }
    }
}
