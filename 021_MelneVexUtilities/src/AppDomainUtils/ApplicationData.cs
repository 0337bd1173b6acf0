using System;
using System.IO;
using System.Xml.Serialization;

namespace MelneVex.Utilities.AppDomainUtils
{
    /// <summary>
    /// Settings files written and read with XmlSerializer.
    /// </summary>
    public static class ApplicationData
    {
        public static void SerializeXmlWithPath(object data, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new StreamWriter(path))
            {
                new XmlSerializer(data.GetType()).Serialize(writer, data);
            }
        }

        /// <summary>
        /// Null for a missing file, and for one that cannot be read unless throwOnError asks for
        /// the exception.
        /// </summary>
        public static object DeserializeXmlFromPath(Type type, string path, bool throwOnError)
        {
            if (!File.Exists(path))
            {
                return null;
            }

            try
            {
                using (var reader = new StreamReader(path))
                {
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch (Exception) when (!throwOnError)
            {
                return null;
            }
        }
    }
}
