/*
 * Generic XML persistence for the batch files. SaveToFile serializes any object with XmlSerializer
 * and overwrites the target file, and LoadFromFile reads one back.
 */
using System.IO;
using System.Xml.Serialization;

namespace Lorrelin.wsDoc1
{
    public static class SaveExtensions
    {
        public static void SaveToFile<T>(this T o, string fileName)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, o);
            }
        }
        /// <summary>
        /// The receiver o is ignored and only fixes T. A missing file yields new T(), which for a
        /// list is an empty one.
        /// </summary>
        public static T LoadFromFile<T>(this T o, string fileName) where T : new()
        {
            T r;
            var fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists)
            {
                var serializer = new XmlSerializer(typeof(T));
                using (StreamReader reader = new StreamReader(fileName))
                {
                    r = (T)serializer.Deserialize(reader);
                }
            }
            else
            {
                r = new T();
            }
            return r;
        }
    }
}
