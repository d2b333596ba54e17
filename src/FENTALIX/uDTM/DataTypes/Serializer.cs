using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace uDTM.DataTypes
{
    /// <summary>
    /// Serialization methods for a given object.
    /// </summary>
    /// <typeparam name="T">Parameter must be a "Class"</typeparam>
    public class Serializer<T> where T : class
    {
        /// <summary>
        /// Serializes an object
        /// </summary>
        /// <param name="objectToSerialize">The object to be serialized</param>
        /// <param name="namespaces">Has to be specified when serializing an abstract data type.</param>
        /// <param name="settings">The settings for the XML writer used to write the serialized object to a string</param>
        /// <returns>Serialized object as a string.</returns>
        public static String Serialize(T objectToSerialize, XmlSerializerNamespaces namespaces = null, XmlWriterSettings settings = null)
        {
            var serializedDataAsString = string.Empty;

            try
            {
                // A null object gives an empty string, the same result as a failed write, so
                // callers cannot tell the two apart.
                if (objectToSerialize == null)
                {
                    return serializedDataAsString;
                }

                if (settings == null)
                {
                    // With no settings given, the output is unindented UTF-16 text without a
                    // byte-order mark, with character checks off and an XML declaration included.
                    settings = new XmlWriterSettings
                                   {
                                       Encoding = new UnicodeEncoding(false, false),
                                       Indent = false,
                                       CheckCharacters = false,
                                       OmitXmlDeclaration = false
                                   };
                }

                using (var output = new StringWriter())
                {
                    using (XmlWriter writer = XmlWriter.Create(output, settings))
                    {
                        // The runtime type is used, not T, so a derived object keeps its own
                        // elements; the namespaces argument applies to that type.
                        var serializer =
                            new XmlSerializer(objectToSerialize.GetType());
                        serializer.Serialize(writer, objectToSerialize, namespaces);
                        // The text is read before the writer is closed, so it relies on Serialize
                        // having flushed; a buffered writer would give partial or empty text.
                        serializedDataAsString = output.ToString();
                        writer.Close();
                    }
                    output.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is only written to the console and an empty string is returned.
                Console.WriteLine(ex);
            }

            return serializedDataAsString;
        }

        /// <summary>
        /// Deserializes an object
        /// </summary>
        /// <param name="serializedData">String that represents serialized T object</param>
        /// <returns>Deserialized object of type T</returns>
        public static T Deserialize(String serializedData)
        {
            T result = default(T);

            if (string.IsNullOrEmpty(serializedData))
            {
                return result;
            }

            try
            {
                var settings = new XmlReaderSettings();
                // Character checks are off on both sides so text written with them off can be read
                // back.
                settings.CheckCharacters = false;

                using (var reader = XmlReader.Create(new StringReader(serializedData), settings))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    var obj = serializer.Deserialize(reader);
                    if (obj != null)
                    {
                        // If the parsed object is not a T, the cast gives null.
                        result = obj as T;
                    }
                    reader.Close();
                }

            }
            catch (Exception ex)
            {
                // Malformed input is only logged; the result stays null.
                Console.WriteLine(ex);
            }

            return result;
        }
    }
}
