/*
 * Loads electronic invoice XML in schema versions 1.2.1 and 1.2 into objects behind
 * IFatturaElettronicaType. LoadXml tries the 1.2.1 classes first and falls back to 1.2 when that
 * throws FeDeserializeException. The 1.2.1 path uses XmlSerializerEx, which after deserializing
 * walks the object graph and calls OnXmlDeserialized on each IXmlDeserializable it reaches, while
 * the 1.2 path uses the plain XmlSerializer. Byte and base64 overloads can unwrap a p7m signed
 * envelope before parsing, and serializer InvalidOperationExceptions are rethrown as
 * FeDeserializeException.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using FeLib.xml_v_1_2_1;
using FeLib.XmlInterface;

namespace FeLib
{
    /// <summary>
    /// Passing null as the message leaves Message to FeException, which falls back to the base
    /// Exception text unless the inner exception is an EF validation failure.
    /// </summary>
    public class FeDeserializeException : FeException
    {
        public FeDeserializeException(Exception innerException)
            : base(null, innerException)
        {
        }

        public FeDeserializeException(string message)
            : base(message)
        {
        }

        public FeDeserializeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public static class ListTExtensions
    {
        /// <summary>
        /// Each element removes only its first match in the list. Elements not found are ignored,
        /// and an element given twice removes two occurrences.
        /// </summary>
        public static void RemoveRange<T>(this List<T> list, ICollection<T> elements)
        {
            foreach (T element in elements)
            {
                list.Remove(element);
            }
        }
        public static void RemoveRange<T>(this List<T> list, IEnumerable<T> elements)
        {
            foreach (T element in elements)
            {
                list.Remove(element);
            }
        }
    }

    public class XmlSerializerEx : XmlSerializer
    {
        /// <summary>
        /// Holds the objects already visited in the current walk, so shared references and cycles
        /// are handled once. It is emptied at the start of each DeserializeEx.
        /// </summary>
        HashSet<object> objects;

        public XmlSerializerEx(Type type) : base(type)
        {
            objects = new HashSet<object>();
        }

        void CallOnXmlDeserialized(object o)
        {
            if (o == null) return;

            var type = o.GetType();
            // Strings, primitives, value types and any type named SignatureType in any letter case
            // are not walked, so the signature subtree gets no callbacks.
            if (type.Name == "String" || type.IsPrimitive || !type.IsClass || type.Name.ToLower() == "signaturetype")
                return;

            if (objects.Contains(o))
                return;

            objects.Add(o);

            // The callback on a parent runs before its children are visited.
            var xmlDeserializable = o as IXmlDeserializable;
            if (xmlDeserializable != null)
                xmlDeserializable.OnXmlDeserialized(this);

            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                object value = propertyInfo.GetValue(o, null);
                // Every item of a list property is visited whatever its assembly, but the list
                // object itself is not.
                if (value is IList)
                {
                    foreach (var o2 in value as IList)
                        CallOnXmlDeserialized(o2);
                    continue;
                }

                // Other properties are followed only when their declared type is in the same
                // assembly as the owning object's type, which keeps the walk inside that
                // assembly's types.
                if (propertyInfo.PropertyType.Assembly == type.Assembly)
                    CallOnXmlDeserialized(value);
            }
        }

        public object DeserializeEx(TextReader reader)
        {
            var result = base.Deserialize(reader);
            objects.Clear();
            CallOnXmlDeserialized(result);
            return result;
        }
    }

    public class FeXml
    {
        public static IFatturaElettronicaType LoadXml(string xmlPathName)
        {
            TextReader textReader = new StreamReader(xmlPathName);

            IFatturaElettronicaType fatturaElettronicaType;
            try
            {
                fatturaElettronicaType = FeXml.Deserialize_1_2_1(textReader);
            }
            catch (FeDeserializeException)
            {
                // The 1.2.1 reader throws rather than returning null, and it has consumed the
                // reader, so the 1.2 reader starts again from the file.
                textReader.Close();
                textReader = new StreamReader(xmlPathName);
                fatturaElettronicaType = FeXml.Deserialize_1_2(textReader);
            }

            textReader.Close();

            if (fatturaElettronicaType == null)
                return null;

            return fatturaElettronicaType;
        }

        #region Deserialize
        public static IFatturaElettronicaType Deserialize_1_2_1(TextReader textReader)
        {
            try
            {
                XmlSerializerEx xmlSerializer = new XmlSerializerEx(typeof(FatturaElettronicaType));
                var fe = (FatturaElettronicaType)xmlSerializer.DeserializeEx(textReader);
                return fe;
            }
            catch (InvalidOperationException e)
            {
                throw new FeDeserializeException("FeXml.Deserialize_1_2: impossibile deserializzare il file xml", e);
            }
        }

        /// <summary>
        /// When signed is true the p7m content is extracted first. The StreamReader then detects
        /// the encoding from a byte order mark, or else reads UTF-8.
        /// </summary>
        public static IFatturaElettronicaType Deserialize_1_2_1(byte[] bytes, bool signed)
        {
            if(signed)
            {
                bytes = SignUtility.extractP7mContent(bytes);
            }
            return Deserialize_1_2_1(new StreamReader(new MemoryStream(bytes)));
        }

        /// <summary>
        /// A malformed base64 string throws FormatException from Convert, not
        /// FeDeserializeException.
        /// </summary>
        public static IFatturaElettronicaType Deserialize_1_2_1(string base64String, bool signed)
        {
            return Deserialize_1_2_1(Convert.FromBase64String(base64String), signed);
        }

        public static IFatturaElettronicaType Deserialize_1_2(TextReader textReader)
        {
            try
            {
                return (xml_v_1_2.FatturaElettronicaType)new XmlSerializer(typeof(xml_v_1_2.FatturaElettronicaType)).Deserialize(textReader);
            }
            catch (InvalidOperationException e)
            {
                throw new FeDeserializeException("FeXml.Deserialize_1_2: impossibile deserializzare il file xml", e);
            }
        }

        public static IFatturaElettronicaType Deserialize_1_2(byte[] bytes, bool signed)
        {
            if (signed)
            {
                bytes = SignUtility.extractP7mContent(bytes);
            }
            return Deserialize_1_2(new StreamReader(new MemoryStream(bytes)));
        }

        public static IFatturaElettronicaType Deserialize_1_2(string base64String, bool signed)
        {
            return Deserialize_1_2(Convert.FromBase64String(base64String), signed);
        }
        #endregion
    }
}
