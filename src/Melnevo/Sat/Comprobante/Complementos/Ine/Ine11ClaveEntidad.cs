/*
 * Holds the same 32 state keys, XML values and display names as Ine10ClaveEntidad, in the same
 * order, for use by the Ine11 types. Because both enums number their members 0 to 31 the same way,
 * an integer cast between them lands on the matching key, but only while the two declarations stay
 * in step. XmlSerializer reads and writes the three-letter XmlEnum text, and Description is only a
 * display name.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Adding a member anywhere but the end shifts the implicit values of all later members and
    /// breaks the match with Ine10ClaveEntidad.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public enum Ine11ClaveEntidad
    {

        [Description("Aguascalientes")]
        [XmlEnum("AGU")]
        Agu,

        [XmlEnum("BCN")]
        [Description("Baja California")]
        Bcn,

        [XmlEnum("BCS")]
        [Description("Baja California Sur")]
        Bcs,

        [Description("Campeche")]
        [XmlEnum("CAM")]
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
        /// The key is kept as DIF in XML even though the display name is Ciudad de México.
        /// </summary>
        [Description("Ciudad de México")]
        [XmlEnum("DIF")]
        Dif,

        [Description("Durango")]
        [XmlEnum("DUR")]
        Dur,

        [Description("Guanajuato")]
        [XmlEnum("GUA")]
        Gua,

        [Description("Guerrero")]
        [XmlEnum("GRO")]
        Gro,

        [Description("Hidalgo")]
        [XmlEnum("HID")]
        Hid,

        [Description("Jalisco")]
        [XmlEnum("JAL")]
        Jal,

        [Description("Estado de México")]
        [XmlEnum("MEX")]
        Mex,

        [Description("Michoacán")]
        [XmlEnum("MIC")]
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

        [Description("Querétaro")]
        [XmlEnum("QUE")]
        Que,

        [Description("Quintana Roo")]
        [XmlEnum("ROO")]
        Roo,

        [Description("San Luis Potosí")]
        [XmlEnum("SLP")]
        Slp,

        [Description("Sinaloa")]
        [XmlEnum("SIN")]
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

        [Description("Tlaxcala")]
        [XmlEnum("TLA")]
        Tla,

        [Description("Veracruz")]
        [XmlEnum("VER")]
        Ver,

        [Description("Yucatán")]
        [XmlEnum("YUC")]
        Yuc,

        /// <summary>
        /// Zac is the last member, with value 31. Keys appended after it leave existing values
        /// unchanged.
        /// </summary>
        [Description("Zacatecas")]
        [XmlEnum("ZAC")]
        Zac,
    }
}
