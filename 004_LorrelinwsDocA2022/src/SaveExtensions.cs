/*
 * Generic XML serialization helpers for the Trsin and Trsout files. SaveToFile writes an object
 * with XmlSerializer and overwrites any existing file, and LoadFromFile reads one back.
 */
using System.IO;
using System.Xml.Serialization;

namespace Lorrelin.wsDocA2022
{
    public static class SaveExtensions
    {
        public static void SaveToFile<T>(this T o, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, o);
            }
        }

        /// <summary>
        /// The receiver only fixes T. A missing file returns a new empty T instead of throwing.
        /// </summary>
        public static T LoadFromFile<T>(this T o, string fileName) where T: new()
        {
            T result;

            if (new FileInfo(fileName).Exists)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StreamReader reader = new StreamReader(fileName))
                {
                    result = (T)serializer.Deserialize(reader);
                }
            } else
            {
                result = new T();
            }

            return result;

        }

    }
}
