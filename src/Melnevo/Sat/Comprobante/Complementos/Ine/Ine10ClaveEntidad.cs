/*
 * Lists the 32 state keys used by the Ine10 types, each mapped to a three-letter XML value through
 * XmlEnum and to a display name through Description. XmlSerializer writes and reads the XmlEnum
 * text, so that string, not the member name or its number, is what appears in the document.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Members get implicit values 0 to 31 in declaration order. Inserting or reordering members
    /// changes the number of every later key for any code that stores or casts them as integers,
    /// though the XML text stays the same.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public enum Ine10ClaveEntidad
    {
        /// <summary>
        /// The order of the two attributes changes from member to member and has no effect.
        /// XmlSerializer ignores Description, which only carries the readable name.
        /// </summary>
        [Description("Aguascalientes")]
        [XmlEnum("AGU")]
        Agu,
        [XmlEnum("BCN")]
        [Description("Baja California")]
        Bcn,
        [Description("Baja California Sur")]
        [XmlEnum("BCS")]
        Bcs,
        [XmlEnum("CAM")]
        [Description("Campeche")]
        Cam,
        [Description("Chiapas")]
        [XmlEnum("CHP")]
        Chp,
        [Description("Chihuahua")]
        [XmlEnum("CHH")]
        Chh,
        [Description("Coahuila")]
        [XmlEnum("COA")]
        Coa,
        [Description("Colima")]
        [XmlEnum("COL")]
        Col,
        /// <summary>
        /// The XML key stays DIF while the display name reads Ciudad de México, so changing the
        /// description never changes serialized output.
        /// </summary>
        [XmlEnum("DIF")]
        [Description("Ciudad de México")]
        Dif,
        [XmlEnum("DUR")]
        [Description("Durango")]
        Dur,
        [Description("Guanajuato")]
        [XmlEnum("GUA")]
        Gua,
        [Description("Guerrero")]
        [XmlEnum("GRO")]
        Gro,
        [XmlEnum("HID")]
        [Description("Hidalgo")]
        Hid,
        [Description("Jalisco")]
        [XmlEnum("JAL")]
        Jal,
        [Description("Estado de México")]
        [XmlEnum("MEX")]
        Mex,
        [XmlEnum("MIC")]
        [Description("Michoacán")]
        Mic,
        [Description("Morelos")]
        [XmlEnum("MOR")]
        Mor,
        [Description("Nayarit")]
        [XmlEnum("NAY")]
        Nay,
        [Description("Nuevo León")]
        [XmlEnum("NLE")]
        Nle,
        [Description("Oaxaca")]
        [XmlEnum("OAX")]
        Oax,
        [Description("Puebla")]
        [XmlEnum("PUE")]
        Pue,
        [XmlEnum("QUE")]
        [Description("Querétaro")]
        Que,
        [XmlEnum("ROO")]
        [Description("Quintana Roo")]
        Roo,
        [XmlEnum("SLP")]
        [Description("San Luis Potosí")]
        Slp,
        [XmlEnum("SIN")]
        [Description("Sinaloa")]
        Sin,
        [Description("Sonora")]
        [XmlEnum("SON")]
        Son,
        [Description("Tabasco")]
        [XmlEnum("TAB")]
        Tab,
        [Description("Tamaulipas")]
        [XmlEnum("TAM")]
        Tam,
        [XmlEnum("TLA")]
        [Description("Tlaxcala")]
        Tla,
        [Description("Veracruz")]
        [XmlEnum("VER")]
        Ver,
        [Description("Yucatán")]
        [XmlEnum("YUC")]
        Yuc,
        [XmlEnum("ZAC")]
        [Description("Zacatecas")]
        Zac,
    }
}
