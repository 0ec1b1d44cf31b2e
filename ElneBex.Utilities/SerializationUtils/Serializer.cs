/*
 * Writes an object to an XML file with XmlSerializer and reads one back. Reading can check the
 * root element first, and it can turn any failure into null.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElneBex.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string path)
        {
            // Uses the runtime type, so an object of a derived class is written with that class's
            // own root element and members.
            var serializer = new XmlSerializer(oSerializationObject.GetType());
            // FileMode.Create replaces the contents of any existing file at the path.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, oSerializationObject);
            }
        }

        /// <summary>
        /// Reads the file as the given type; with the check, null when the file does not hold that type.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(path))
                {
                    // CanDeserialize checks only whether the root element matches the type, and it
                    // leaves the reader where Deserialize can start.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }

                    return serializer.Deserialize(reader);
                }
            }
            catch when (catchExceptions)
            {
                // This runs only when catchExceptions is true; when it is false, a missing file or
                // malformed XML throws to the caller.
                return null;
            }
        }
    }
}
