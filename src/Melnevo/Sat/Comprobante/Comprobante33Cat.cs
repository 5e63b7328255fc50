/*
 * Defines three enums whose members each pair a C# name with the exact text XmlSerializer writes
 * and reads, set by XmlEnum, and a label set by Description. One enum covers three numbered tax
 * codes, one lists three-letter currency codes in the ISO 4217 alphabetic form, and one covers
 * three payment-method codes. No logic lives here. The XmlEnum strings are the wire format, while
 * the implicit integer values follow declaration order, so changing the text and reordering
 * members affect different things.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Members carry no explicit numbers, so Isr is 0, Iva is 1 and Ieps is 2, while their XML text
    /// is "001", "002" and "003": the integer and the code differ by one. ComVisible(false) keeps
    /// the type from being exposed to COM.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Comprobante33Impuesto
    {
        /// <summary>
        /// Enum.Parse on the XML text does not go through XmlEnum. It reads "001" as the number 1
        /// and returns Iva, and it turns "003" into the undefined value 3 without an error. Codes
        /// therefore have to be decoded through XmlSerializer or an explicit lookup.
        /// </summary>
        [XmlEnum("001"), Description("ISR")]
        Isr,
        /// <summary>
        /// On serialization Iva is written as "002". When reading, any text outside the three
        /// listed codes makes XmlSerializer fail rather than fall back to a default member.
        /// </summary>
        [XmlEnum("002"), Description("IVA")]
        Iva,
        [XmlEnum("003"), Description("IEPS")]
        Ieps
    }
    /// <summary>
    /// Members are in alphabetical order of their codes, and each name equals its XmlEnum text, so
    /// ToString and Enum.Parse produce and accept the same code XmlSerializer uses. Because the
    /// integers are implicit, AED is 0, AFN is 1 and ALL is 2. Inserting a code in the middle
    /// shifts the integer of every later member, which matters to anything that stores the number
    /// rather than the code.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Comprobante33Moneda
    {
        /// <summary>
        /// A new currency needs both a member and its XmlEnum attribute. Without the attribute,
        /// XmlSerializer falls back to the member name, which here happens to be the same text.
        /// </summary>
        [XmlEnum("AED"), Description("")]
        AED,
        [XmlEnum("AFN"), Description("")]
        AFN,
        [XmlEnum("ALL"), Description("")]
        ALL,
        [XmlEnum("AMD"), Description("")]
        AMD,
        [XmlEnum("ANG"), Description("")]
        ANG,
        [XmlEnum("AOA"), Description("")]
        AOA,
        [XmlEnum("ARS"), Description("")]
        ARS,
        [XmlEnum("AUD"), Description("")]
        AUD,
        [XmlEnum("AWG"), Description("")]
        AWG,
        [XmlEnum("AZN"), Description("")]
        AZN,
        [XmlEnum("BAM"), Description("")]
        BAM,
        [XmlEnum("BBD"), Description("")]
        BBD,
        [XmlEnum("BDT"), Description("")]
        BDT,
        [XmlEnum("BGN"), Description("")]
        BGN,
        [XmlEnum("BHD"), Description("")]
        BHD,
        [XmlEnum("BIF"), Description("")]
        BIF,
        [XmlEnum("BMD"), Description("")]
        BMD,
        [XmlEnum("BND"), Description("")]
        BND,
        [XmlEnum("BOB"), Description("")]
        BOB,
        [XmlEnum("BOV"), Description("")]
        BOV,
        [XmlEnum("BRL"), Description("")]
        BRL,
        [XmlEnum("BSD"), Description("")]
        BSD,
        [XmlEnum("BTN"), Description("")]
        BTN,
        [XmlEnum("BWP"), Description("")]
        BWP,
        [XmlEnum("BYR"), Description("")]
        BYR,
        [XmlEnum("BZD"), Description("")]
        BZD,
        [XmlEnum("CAD"), Description("")]
        CAD,
        [XmlEnum("CDF"), Description("")]
        CDF,
        [XmlEnum("CHE"), Description("")]
        CHE,
        [XmlEnum("CHF"), Description("")]
        CHF,
        [XmlEnum("CHW"), Description("")]
        CHW,
        [XmlEnum("CLF"), Description("")]
        CLF,
        [XmlEnum("CLP"), Description("")]
        CLP,
        [XmlEnum("CNY"), Description("")]
        CNY,
        [XmlEnum("COP"), Description("")]
        COP,
        [XmlEnum("COU"), Description("")]
        COU,
        [XmlEnum("CRC"), Description("")]
        CRC,
        [XmlEnum("CUC"), Description("")]
        CUC,
        [XmlEnum("CUP"), Description("")]
        CUP,
        [XmlEnum("CVE"), Description("")]
        CVE,
        [XmlEnum("CZK"), Description("")]
        CZK,
        [XmlEnum("DJF"), Description("")]
        DJF,
        [XmlEnum("DKK"), Description("")]
        DKK,
        [XmlEnum("DOP"), Description("")]
        DOP,
        [XmlEnum("DZD"), Description("")]
        DZD,
        [XmlEnum("EGP"), Description("")]
        EGP,
        [XmlEnum("ERN"), Description("")]
        ERN,
        [XmlEnum("ETB"), Description("")]
        ETB,
        [XmlEnum("EUR"), Description("")]
        EUR,
        [XmlEnum("FJD"), Description("")]
        FJD,
        [XmlEnum("FKP"), Description("")]
        FKP,
        [XmlEnum("GBP"), Description("")]
        GBP,
        [XmlEnum("GEL"), Description("")]
        GEL,
        [XmlEnum("GHS"), Description("")]
        GHS,
        [XmlEnum("GIP"), Description("")]
        GIP,
        [XmlEnum("GMD"), Description("")]
        GMD,
        [XmlEnum("GNF"), Description("")]
        GNF,
        [XmlEnum("GTQ"), Description("")]
        GTQ,
        [XmlEnum("GYD"), Description("")]
        GYD,
        [XmlEnum("HKD"), Description("")]
        HKD,
        [XmlEnum("HNL"), Description("")]
        HNL,
        [XmlEnum("HRK"), Description("")]
        HRK,
        [XmlEnum("HTG"), Description("")]
        HTG,
        [XmlEnum("HUF"), Description("")]
        HUF,
        [XmlEnum("IDR"), Description("")]
        IDR,
        [XmlEnum("ILS"), Description("")]
        ILS,
        [XmlEnum("INR"), Description("")]
        INR,
        [XmlEnum("IQD"), Description("")]
        IQD,
        [XmlEnum("IRR"), Description("")]
        IRR,
        [XmlEnum("ISK"), Description("")]
        ISK,
        [XmlEnum("JMD"), Description("")]
        JMD,
        [XmlEnum("JOD"), Description("")]
        JOD,
        [XmlEnum("JPY"), Description("")]
        JPY,
        [XmlEnum("KES"), Description("")]
        KES,
        [XmlEnum("KGS"), Description("")]
        KGS,
        [XmlEnum("KHR"), Description("")]
        KHR,
        [XmlEnum("KMF"), Description("")]
        KMF,
        [XmlEnum("KPW"), Description("")]
        KPW,
        [XmlEnum("KRW"), Description("")]
        KRW,
        [XmlEnum("KWD"), Description("")]
        KWD,
        [XmlEnum("KYD"), Description("")]
        KYD,
        [XmlEnum("KZT"), Description("")]
        KZT,
        [XmlEnum("LAK"), Description("")]
        LAK,
        [XmlEnum("LBP"), Description("")]
        LBP,
        [XmlEnum("LKR"), Description("")]
        LKR,
        [XmlEnum("LRD"), Description("")]
        LRD,
        [XmlEnum("LSL"), Description("")]
        LSL,
        [XmlEnum("LYD"), Description("")]
        LYD,
        [XmlEnum("MAD"), Description("")]
        MAD,
        [XmlEnum("MDL"), Description("")]
        MDL,
        [XmlEnum("MGA"), Description("")]
        MGA,
        [XmlEnum("MKD"), Description("")]
        MKD,
        [XmlEnum("MMK"), Description("")]
        MMK,
        [XmlEnum("MNT"), Description("")]
        MNT,
        [XmlEnum("MOP"), Description("")]
        MOP,
        [XmlEnum("MRO"), Description("")]
        MRO,
        [XmlEnum("MUR"), Description("")]
        MUR,
        [XmlEnum("MVR"), Description("")]
        MVR,
        [XmlEnum("MWK"), Description("")]
        MWK,
        /// <summary>
        /// MXN sits alphabetically between MWK and MXV. Its position in the list, not its code,
        /// decides its integer value.
        /// </summary>
        [XmlEnum("MXN"), Description("")]
        MXN,
        [XmlEnum("MXV"), Description("")]
        MXV,
        [XmlEnum("MYR"), Description("")]
        MYR,
        [XmlEnum("MZN"), Description("")]
        MZN,
        [XmlEnum("NAD"), Description("")]
        NAD,
        [XmlEnum("NGN"), Description("")]
        NGN,
        [XmlEnum("NIO"), Description("")]
        NIO,
        [XmlEnum("NOK"), Description("")]
        NOK,
        [XmlEnum("NPR"), Description("")]
        NPR,
        [XmlEnum("NZD"), Description("")]
        NZD,
        [XmlEnum("OMR"), Description("")]
        OMR,
        [XmlEnum("PAB"), Description("")]
        PAB,
        [XmlEnum("PEN"), Description("")]
        PEN,
        [XmlEnum("PGK"), Description("")]
        PGK,
        [XmlEnum("PHP"), Description("")]
        PHP,
        [XmlEnum("PKR"), Description("")]
        PKR,
        [XmlEnum("PLN"), Description("")]
        PLN,
        [XmlEnum("PYG"), Description("")]
        PYG,
        [XmlEnum("QAR"), Description("")]
        QAR,
        [XmlEnum("RON"), Description("")]
        RON,
        [XmlEnum("RSD"), Description("")]
        RSD,
        [XmlEnum("RUB"), Description("")]
        RUB,
        [XmlEnum("RWF"), Description("")]
        RWF,
        [XmlEnum("SAR"), Description("")]
        SAR,
        [XmlEnum("SBD"), Description("")]
        SBD,
        [XmlEnum("SCR"), Description("")]
        SCR,
        [XmlEnum("SDG"), Description("")]
        SDG,
        [XmlEnum("SEK"), Description("")]
        SEK,
        [XmlEnum("SGD"), Description("")]
        SGD,
        [XmlEnum("SHP"), Description("")]
        SHP,
        [XmlEnum("SLL"), Description("")]
        SLL,
        [XmlEnum("SOS"), Description("")]
        SOS,
        [XmlEnum("SRD"), Description("")]
        SRD,
        [XmlEnum("SSP"), Description("")]
        SSP,
        [XmlEnum("STD"), Description("")]
        STD,
        [XmlEnum("SVC"), Description("")]
        SVC,
        [XmlEnum("SYP"), Description("")]
        SYP,
        [XmlEnum("SZL"), Description("")]
        SZL,
        [XmlEnum("THB"), Description("")]
        THB,
        [XmlEnum("TJS"), Description("")]
        TJS,
        [XmlEnum("TMT"), Description("")]
        TMT,
        [XmlEnum("TND"), Description("")]
        TND,
        [XmlEnum("TOP"), Description("")]
        TOP,
        [XmlEnum("TRY"), Description("")]
        TRY,
        [XmlEnum("TTD"), Description("")]
        TTD,
        [XmlEnum("TWD"), Description("")]
        TWD,
        [XmlEnum("TZS"), Description("")]
        TZS,
        [XmlEnum("UAH"), Description("")]
        UAH,
        [XmlEnum("UGX"), Description("")]
        UGX,
        [XmlEnum("USD"), Description("")]
        USD,
        [XmlEnum("USN"), Description("")]
        USN,
        [XmlEnum("UYI"), Description("")]
        UYI,
        [XmlEnum("UYU"), Description("")]
        UYU,
        [XmlEnum("UZS"), Description("")]
        UZS,
        [XmlEnum("VEF"), Description("")]
        VEF,
        [XmlEnum("VND"), Description("")]
        VND,
        [XmlEnum("VUV"), Description("")]
        VUV,
        [XmlEnum("WST"), Description("")]
        WST,
        [XmlEnum("XAF"), Description("")]
        XAF,
        [XmlEnum("XAG"), Description("")]
        XAG,
        [XmlEnum("XAU"), Description("")]
        XAU,
        [XmlEnum("XBA"), Description("")]
        XBA,
        [XmlEnum("XBB"), Description("")]
        XBB,
        [XmlEnum("XBC"), Description("")]
        XBC,
        [XmlEnum("XBD"), Description("")]
        XBD,
        [XmlEnum("XCD"), Description("")]
        XCD,
        [XmlEnum("XDR"), Description("")]
        XDR,
        [XmlEnum("XOF"), Description("")]
        XOF,
        [XmlEnum("XPD"), Description("")]
        XPD,
        [XmlEnum("XPF"), Description("")]
        XPF,
        [XmlEnum("XPT"), Description("")]
        XPT,
        [XmlEnum("XSU"), Description("")]
        XSU,
        /// <summary>
        /// In ISO 4217, XTS is reserved for testing and XXX, further down, means no currency.
        /// Serialization accepts both exactly like any real currency code.
        /// </summary>
        [XmlEnum("XTS"), Description("")]
        XTS,
        [XmlEnum("XUA"), Description("")]
        XUA,
        [XmlEnum("XXX"), Description("")]
        XXX,
        [XmlEnum("YER"), Description("")]
        YER,
        [XmlEnum("ZAR"), Description("")]
        ZAR,
        [XmlEnum("ZMW"), Description("")]
        ZMW,
        /// <summary>
        /// ZWL is the last member and has no trailing comma, so appending after it needs one added.
        /// Appending at the end is the only edit that leaves every existing integer value
        /// unchanged.
        /// </summary>
        [XmlEnum("ZWL"), Description("")]
        ZWL
    }

    /// <summary>
    /// As in the tax enum, Pue is 0, Pip is 1 and Ppd is 2 by position. The XML text is upper case
    /// ("PUE") while the names are Pascal case, so ToString gives "Pue" and a case-sensitive
    /// Enum.Parse of "PUE" fails. Only the XmlEnum mapping or a case-insensitive parse links the
    /// two forms.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Comprobante33MetodoPago
    {
        /// <summary>
        /// The Description holds a Spanish phrase that can be read by reflection through
        /// DescriptionAttribute. Neither XmlSerializer nor ToString uses it.
        /// </summary>
        [XmlEnum("PUE"), Description("Pago en una sola exhibición")]
        Pue,
        [XmlEnum("PIP"), Description("Pago inicial y parcialidades")]
        Pip,
        /// <summary>
        /// Ppd is the last member, so a new method added after it keeps the existing integers 0 to
        /// 2 stable.
        /// </summary>
        [XmlEnum("PPD"), Description("Pago en parcialidades o diferido")]
        Ppd
    }

}
