/*
 * Represents one related-CFDI reference carrying a single UUID attribute. The setter checks the
 * value against the pattern before storing it and raising change notification. An empty or null
 * UUID leaves the attribute out of the serialized XML.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante;

namespace Melnevo.Sat.Comprobante
{
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    public sealed class Comprobante33CfdiRelacionado : NotifyPropertyChanged, IComprobante33CfdiRelacionadoAx, IComprobante33CfdiRelacionado
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _uuid = string.Empty;

        public Comprobante33CfdiRelacionado() { }

        public Comprobante33CfdiRelacionado Clone()
        {
            return SystemUtils.DeepCopyXml(this);
        }

        /// <remarks/>
        [RegularExpression("[a-f0-9A-F]{8}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{12}")]
        [XmlAttribute(AttributeName = "UUID")]
        public string Uuid
        {
            get {
                return _uuid;
            }
            set {
                if ((_uuid == value)) {
                    return;
                }
                if (SystemUtils.AreEqual(_uuid, value)) {
                    return;
                }
                // ValidateProperty applies the RegularExpression attribute and throws
                // ValidationException on mismatch, leaving the old value in place. The match must
                // cover the whole string: "0a1b2c3d-0000-ABCD-ef01-123456789abc" passes, while the
                // same text inside braces fails. Null or empty passes unchecked.
                var context = new ValidationContext (this, null, null) { MemberName = nameof (Uuid) };
                Validator.ValidateProperty (value, context);
                _uuid = value;
                OnPropertyChanged(nameof(Uuid));
            }
        }

        /// <summary>
        /// A null or empty UUID omits the UUID attribute during serialization.
        /// </summary>
        public bool ShouldSerializeUuid()
        {
            return !string.IsNullOrEmpty (_uuid);
        }
    }
}
