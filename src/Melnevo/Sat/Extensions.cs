using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat
{
    /// <summary>
    /// Serialización Xml del modelo y utilerías de cadenas y enumeraciones
    /// </summary>
    [ComVisible(false)]
    internal static class Extensions
    {
        internal static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)Serialization.CreateSerializer(typeof(T)).Deserialize(reader);
            }
        }

        internal static string Serializar<T>(this T value, XmlSerializerNamespaces namespaces = null)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    Serialization.CreateSerializer(typeof(T)).Serialize(writer, value, namespaces);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        internal static TResult GetAttributeValue<TAttribute, TResult>(this Enum value, Func<TAttribute, TResult> selector) where TAttribute : Attribute
        {
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();
            return attribute == null ? default(TResult) : selector(attribute);
        }

        /// <summary>
        /// Texto con el que el Xml escribe el valor (su XmlEnum o, sin él, su nombre)
        /// </summary>
        internal static string ToXmlEnum(this Enum value) => value.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name) ?? value.ToString();

        /// <summary>
        /// Valor de la enumeración cuyo texto Xml o nombre es el dado; fuera del catálogo lanza ArgumentOutOfRangeException
        /// </summary>
        internal static TEnum ParseXmlEnum<TEnum>(this string value)
        {
            var field = string.IsNullOrEmpty(value) ? null : typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f =>
                string.Equals(f.Name, value, StringComparison.OrdinalIgnoreCase) || string.Equals(f.GetCustomAttribute<XmlEnumAttribute>()?.Name, value, StringComparison.OrdinalIgnoreCase));
            if (field == null)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
            return (TEnum)field.GetValue(null);
        }

        internal static string RemoveDiacritics(this string value)
        {
            var text = new StringBuilder();
            foreach (var c in value.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    text.Append(c);
                }
            }
            return text.ToString().Normalize(NormalizationForm.FormC);
        }

        internal static string ToStringTrimmed(this string value) => (value ?? string.Empty).Trim();
    }
}
