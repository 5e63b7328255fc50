using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat
{
    /// <summary>
    /// Un XmlSerializer por tipo, creado una vez
    /// </summary>
    [ComVisible(false)]
    internal static class Serialization
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new ConcurrentDictionary<Type, XmlSerializer>();

        internal static XmlSerializer CreateSerializer(Type type) => Serializers.GetOrAdd(type, t => new XmlSerializer(t));
    }
}
