/*
 * Defines the fixed code lists that the 3.3 invoice classes use for invoice kind, relation type,
 * tax rate or quota, usage, factor type and fiscal regime. XmlSerializer writes each member as its
 * XmlEnum text and maps that text back to the member when reading. Members without XmlEnum are
 * written under their own name. Each member's Description holds a Spanish label that reflection
 * can read. Every enum is Serializable and hidden from COM. All but the regime list take their
 * integers from declaration order, so reordering members changes their integer values.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Xml.Serialization;
    
    /// <summary>
    /// ComVisible(false) keeps this enum out of the exported COM type library, so only .NET callers
    /// can see it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33TipoDeComprobante {
        
        [System.Xml.Serialization.XmlEnumAttribute("I")]
        [System.ComponentModel.DescriptionAttribute("Ingreso")]
        Ingreso,
        
        [System.Xml.Serialization.XmlEnumAttribute("E")]
        [System.ComponentModel.DescriptionAttribute("Egreso")]
        Egreso,
        
        [System.Xml.Serialization.XmlEnumAttribute("T")]
        [System.ComponentModel.DescriptionAttribute("Traslado")]
        Traslado,
        
        /// <summary>
        /// Nómina and Nomina share one underlying value, so code can use either spelling and the
        /// two compare equal. Enum.ToString on that value may return either name.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N")]
        [System.ComponentModel.DescriptionAttribute("Nómina")]
        Nómina,

        /// <summary>
        /// Assigning Nomina = Nómina reuses the value 3 instead of taking a new one, because
        /// Ingreso, Egreso, Traslado and Nómina are numbered 0 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N")]
        [System.ComponentModel.DescriptionAttribute("Nómina")]
        Nomina = Nómina,

        /// <summary>
        /// Implicit numbering resumes from the previous member, so Pago is 4, one past the shared
        /// value 3, and no integer is skipped.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("P")]
        [System.ComponentModel.DescriptionAttribute("Pago")]
        Pago,
    }
    
    /// <summary>
    /// Relation codes begin with digits, which C# identifiers cannot, so each member puts a T
    /// before its code. The real code is carried by the XmlEnum text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33TipoRelacion {
        
        /// <summary>
        /// Underlying values follow declaration order rather than the code: T01 is 0 and T06 is 5,
        /// so casting to int gives the code minus one. Only the XmlEnum text yields "01".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("Nota de crédito de los documentos relacionados")]
        T01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("Nota de débito de los documentos relacionados")]
        T02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("Devolución de mercancía sobre facturas o traslados previos")]
        T03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        [System.ComponentModel.DescriptionAttribute("Sustitución de los CFDI previos")]
        T04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        [System.ComponentModel.DescriptionAttribute("Traslados de mercancias facturados previamente")]
        T05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        [System.ComponentModel.DescriptionAttribute("Factura generada por los traslados previos")]
        T06,
    }
    
    /// <summary>
    /// Each member name is the XML text with the dot removed and a T in front, so "0.160000"
    /// becomes T0160000. The Description repeats the same text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33TasaOCuota {
        
        [System.Xml.Serialization.XmlEnumAttribute("0.000000")]
        [System.ComponentModel.DescriptionAttribute("0.000000")]
        T0000000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.160000")]
        [System.ComponentModel.DescriptionAttribute("0.160000")]
        T0160000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.265000")]
        [System.ComponentModel.DescriptionAttribute("0.265000")]
        T0265000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.300000")]
        [System.ComponentModel.DescriptionAttribute("0.300000")]
        T0300000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.530000")]
        [System.ComponentModel.DescriptionAttribute("0.530000")]
        T0530000,
        
        /// <summary>
        /// Members are not in ascending order of rate. T0500000 comes after T0530000 and has the
        /// larger integer, 5 against 4, so comparing enum values does not compare the rates.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("0.500000")]
        [System.ComponentModel.DescriptionAttribute("0.500000")]
        T0500000,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.600000")]
        [System.ComponentModel.DescriptionAttribute("1.600000")]
        T1600000,
        
        /// <summary>
        /// Arithmetic on a rate needs the XmlEnum text parsed as a number. The enum's own integer,
        /// such as 7 for T0304000, is only its position in the list.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("0.304000")]
        [System.ComponentModel.DescriptionAttribute("0.304000")]
        T0304000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.350000")]
        [System.ComponentModel.DescriptionAttribute("0.350000")]
        T0350000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.059100")]
        [System.ComponentModel.DescriptionAttribute("0.059100")]
        T0059100,
        
        [System.Xml.Serialization.XmlEnumAttribute("3.000000")]
        [System.ComponentModel.DescriptionAttribute("3.000000")]
        T3000000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.298800")]
        [System.ComponentModel.DescriptionAttribute("0.298800")]
        T0298800,
    }
    
    /// <summary>
    /// No member has an XmlEnum attribute, so XmlSerializer writes and reads the member name
    /// itself, such as "G01" or "D10". Incoming text must match that name exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33UsoCfdi {

        [System.ComponentModel.DescriptionAttribute("Adquisición de mercancias")]
        G01,

        [System.ComponentModel.DescriptionAttribute("Devoluciones, descuentos o bonificaciones")]
        G02,

        [System.ComponentModel.DescriptionAttribute("Gastos en general")]
        G03,

        /// <summary>
        /// Numbering runs straight through the groups: G01 to G03 are 0 to 2, I01 to I08 are 3 to
        /// 10, and D01 to D10 are 11 to 20.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Construcciones")]
        I01,

        [System.ComponentModel.DescriptionAttribute("Mobilario y equipo de oficina por inversiones")]
        I02,

        [System.ComponentModel.DescriptionAttribute("Equipo de transporte")]
        I03,

        [System.ComponentModel.DescriptionAttribute("Equipo de computo y accesorios")]
        I04,

        [System.ComponentModel.DescriptionAttribute("Dados, troqueles, moldes, matrices y herramental")]
        I05,

        [System.ComponentModel.DescriptionAttribute("Comunicaciones telefónicas")]
        I06,

        [System.ComponentModel.DescriptionAttribute("Comunicaciones satelitales")]
        I07,

        [System.ComponentModel.DescriptionAttribute("Otra maquinaria y equipo")]
        I08,

        [System.ComponentModel.DescriptionAttribute("Honorarios médicos, dentales y gastos hospitalarios.")]
        D01,

        [System.ComponentModel.DescriptionAttribute("Gastos médicos por incapacidad o discapacidad")]
        D02,

        [System.ComponentModel.DescriptionAttribute("Gastos funerales.")]
        D03,

        [System.ComponentModel.DescriptionAttribute("Donativos.")]
        D04,

        [System.ComponentModel.DescriptionAttribute("Intereses reales efectivamente pagados por créditos hipotecarios (casa habitación).")]
        D05,

        [System.ComponentModel.DescriptionAttribute("Aportaciones voluntarias al SAR.")]
        D06,

        [System.ComponentModel.DescriptionAttribute("Primas por seguros de gastos médicos.")]
        D07,

        [System.ComponentModel.DescriptionAttribute("Gastos de transportación escolar obligatoria.")]
        D08,

        [System.ComponentModel.DescriptionAttribute("Depósitos en cuentas para el ahorro, primas que tengan como base planes de pensiones.")]
        D09,

        [System.ComponentModel.DescriptionAttribute("Pagos por servicios educativos (colegiaturas)")]
        D10,

        /// <summary>
        /// P01 is the last member, with underlying value 21.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Por definir")]
        P01
    }

    /// <summary>
    /// Without XmlEnum attributes, the factor types are written exactly as declared (Tasa, Cuota
    /// and Exento), with values 0, 1 and 2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33TipoFactor {
        
        [System.ComponentModel.DescriptionAttribute("Tasa")]
        Tasa,
        
        [System.ComponentModel.DescriptionAttribute("Cuota")]
        Cuota,
        
        [System.ComponentModel.DescriptionAttribute("Exento")]
        Exento,
    }
    
    /// <summary>
    /// Unlike the other lists, every member sets its integer explicitly to the regime code. So
    /// (int)R601 is 601, and casting a listed code back gives the member directly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum Comprobante33RegimenFiscal {

        /// <summary>
        /// Casting an unlisted number such as 602 to this enum raises no error, but the result is
        /// rejected by Enum.IsDefined and has no XmlEnum text to write.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        [System.ComponentModel.DescriptionAttribute("General de Ley Personas Morales")]
        R601 = 601,

        [System.Xml.Serialization.XmlEnumAttribute("603")]
        [System.ComponentModel.DescriptionAttribute("Personas Morales con Fines no Lucrativos")]
        R603 = 603,

        [System.Xml.Serialization.XmlEnumAttribute("605")]
        [System.ComponentModel.DescriptionAttribute("Sueldos y Salarios e Ingresos Asimilados a Salarios")]
        R605 = 605,

        [System.Xml.Serialization.XmlEnumAttribute("606")]
        [System.ComponentModel.DescriptionAttribute("Arrendamiento")]
        R606 = 606,

        [System.Xml.Serialization.XmlEnumAttribute("608")]
        [System.ComponentModel.DescriptionAttribute("Demás ingresos")]
        R608 = 608,

        [System.Xml.Serialization.XmlEnumAttribute("609")]
        [System.ComponentModel.DescriptionAttribute("Consolidación")]
        R609 = 609,

        [System.Xml.Serialization.XmlEnumAttribute("610")]
        [System.ComponentModel.DescriptionAttribute("Residentes en el Extranjero sin Establecimiento Permanente en México")]
        R610 = 610,

        [System.Xml.Serialization.XmlEnumAttribute("611")]
        [System.ComponentModel.DescriptionAttribute("Ingresos por Dividendos (socios y accionistas)")]
        R611 = 611,

        [System.Xml.Serialization.XmlEnumAttribute("612")]
        [System.ComponentModel.DescriptionAttribute("Personas Físicas con Actividades Empresariales y Profesionales")]
        R612 = 612,

        [System.Xml.Serialization.XmlEnumAttribute("614")]
        [System.ComponentModel.DescriptionAttribute("Ingresos por intereses")]
        R614 = 614,

        [System.Xml.Serialization.XmlEnumAttribute("616")]
        [System.ComponentModel.DescriptionAttribute("Sin obligaciones fiscales")]
        R616 = 616,

        [System.Xml.Serialization.XmlEnumAttribute("620")]
        [System.ComponentModel.DescriptionAttribute("Sociedades Cooperativas de Producción que optan por diferir sus ingresos")]
        R620 = 620,

        [System.Xml.Serialization.XmlEnumAttribute("621")]
        [System.ComponentModel.DescriptionAttribute("Incorporación Fiscal")]
        R621 = 621,

        [System.Xml.Serialization.XmlEnumAttribute("622")]
        [System.ComponentModel.DescriptionAttribute("Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras")]
        R622 = 622,

        [System.Xml.Serialization.XmlEnumAttribute("623")]
        [System.ComponentModel.DescriptionAttribute("Opcional para Grupos de Sociedades")]
        R623 = 623,

        [System.Xml.Serialization.XmlEnumAttribute("624")]
        [System.ComponentModel.DescriptionAttribute("Coordinados")]
        R624 = 624,

        [System.Xml.Serialization.XmlEnumAttribute("628")]
        [System.ComponentModel.DescriptionAttribute("Hidrocarburos")]
        R628 = 628,

        /// <summary>
        /// Declaration order does not matter here because the values are explicit. R607 sits after
        /// R628 yet still equals 607, and new codes can be appended in any order without changing
        /// existing values.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("607")]
        [System.ComponentModel.DescriptionAttribute("Régimen de Enajenación o Adquisición de Bienes")]
        R607 = 607,

        [System.Xml.Serialization.XmlEnumAttribute("629")]
        [System.ComponentModel.DescriptionAttribute("De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales")]
        R629 = 629,

        [System.Xml.Serialization.XmlEnumAttribute("630")]
        [System.ComponentModel.DescriptionAttribute("Enajenación de acciones en bolsa de valores")]
        R630 = 630,

        /// <summary>
        /// R615 is placed last but equals 615, which falls numerically between R614 and R616.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("615")]
        [System.ComponentModel.DescriptionAttribute("Régimen de los ingresos por obtención de premios")]
        R615 = 615
    }
}
