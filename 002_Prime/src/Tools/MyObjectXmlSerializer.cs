using System.IO;
using System.Xml.Serialization;

namespace Prime.Tools
{
    /// <summary>
    /// Reads and writes one object of type T as an XML file (e.g. the menu list in MenuList.xml).
    /// </summary>
    public static class MyObjectXmlSerializer<T> where T : class
    {
        public static T Load(string path)
        {
            using (var reader = new StreamReader(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static void Save(T obj, string path)
        {
            using (var writer = new StreamWriter(path))
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
        }
    }
}
