// ReSharper disable InconsistentNaming
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;

  /// <summary>
  /// Defines fixed code lists for a payroll complement as enums, and each member carries two
  /// strings: an XmlEnum text that XmlSerializer writes and reads in place of the member name, and
  /// a Description text for display. Only the XmlEnum text appears in the XML, so renaming a member
  /// leaves the output unchanged, while editing an XmlEnum string changes what is written and makes
  /// documents written earlier fail to deserialize. XmlSerializer compares these texts exactly and
  /// case-sensitively, so input with different padding, case or accents matches no member and
  /// reading throws InvalidOperationException. Where explicit numbers are given they copy the code,
  /// for example "07" gives 7, so a cast from a parsed code lands on the right member. The first
  /// list has no explicit numbers, so its three members take 0, 1 and 2, with IngresosPropios as
  /// the default under code IP.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12OrigenRecurso
  {
    /// <summary>
    /// Ingresos propios.
    /// </summary>
    [Description("Ingresos propios.")] [XmlEnum("IP")] IngresosPropios,

    /// <summary>
    /// Ingreso federales.
    /// </summary>
    [Description("Ingreso federales.")] [XmlEnum("IF")] IngresosFederales,

    /// <summary>
    /// Ingresos mixtos.
    /// </summary>
    [Description("Ingresos mixtos.")] [XmlEnum("IM")] IngresosMixtos
  }

  /// <summary>
  /// No member has the value 0, so a field of this type left at its default has no XmlEnum text,
  /// and XmlSerializer throws InvalidOperationException when it tries to write that field.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12TipoContrato
  {
    /// <summary>
    /// Codes are two digits with a leading zero, and the number is the code read as an integer:
    /// "01" gives 1. XmlSerializer reads only the padded text, so "1" in the XML does not
    /// deserialize, although casting 1 to this type gives this member.
    /// </summary>
    [Description("Contrato de trabajo por tiempo indeterminado")]
    [XmlEnum("01")]
    ContratoTiempoIndeterminado = 1,

    [Description("Contrato de trabajo para obra determinada")]
    [XmlEnum("02")]
    ContratoObraDeterminada = 2,

    [Description("Contrato de trabajo por tiempo determinado")]
    [XmlEnum("03")]
    ContratoTiempoDeterminado = 3,

    [Description("Contrato de trabajo por temporada")]
    [XmlEnum("04")]
    ContratoTemporada = 4,

    [Description("Contrato de trabajo sujeto a prueba")]
    [XmlEnum("05")]
    ContratoSujetoAPrueba = 5,

    [Description("Contrato de trabajo con capacitación inicial")]
    [XmlEnum("06")]
    ContratoCapacitacionInicial = 6,

    [Description("Modalidad de contratación por pago de hora laborada")]
    [XmlEnum("07")]
    ModalidadPagoPorHora = 7,

    [Description("Modalidad de trabajo por comisión laboral")]
    [XmlEnum("08")]
    ModalidadComisionLaboral = 8,

    [Description("Modalidades de contratación donde no existe relación de trabajo")]
    [XmlEnum("09")]
    ModalidadSinRelacionLaboral = 9,

    /// <summary>
    /// The code "10" has two digits already, so it is written without padding.
    /// </summary>
    [Description("Jubilación, pensión, retiro.")]
    [XmlEnum("10")]
    Jubilacion = 10,

    /// <summary>
    /// The value jumps from 10 to 99, so Enum.IsDefined returns false for any integer from 11 to 98
    /// and a cast from such a number gives a value with no XML text.
    /// </summary>
    [Description("Otro contrato")]
    [XmlEnum("99")]
    OtroContrato = 99
  }

  /// <summary>
  /// Uses the same scheme as the contract list: two-digit padded codes whose integer value is the
  /// member value, 1 to 9 plus 99, and no member at 0, so the default value of a field of this type
  /// cannot be serialized.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12PeriodicidadPago
  {
    [Description("Diario")]
    [XmlEnum("01")]
    Diario = 1,

    [Description("Semanal")]
    [XmlEnum("02")]
    Semanal = 2,

    [Description("Catorcenal")]
    [XmlEnum("03")]
    Catorcenal = 3,

    [Description("Quincenal")]
    [XmlEnum("04")]
    Quincenal = 4,

    [Description("Mensual")]
    [XmlEnum("05")]
    Mensual = 5,

    [Description("Bimestral")]
    [XmlEnum("06")]
    Bimestral = 6,

    [Description("Unidad obra")]
    [XmlEnum("07")]
    UnidadObra = 7,

    [Description("Comisión")]
    [XmlEnum("08")]
    Comision = 8,

    [Description("Precio alzado")]
    [XmlEnum("09")]
    PrecioAlzado = 9,

    /// <summary>
    /// 99 is the only value above 9, so codes "10" to "98" match no member.
    /// </summary>
    [Description("Otra Periodicidad")]
    [XmlEnum("99")]
    OtraPeriodicidad = 99
  }


  /// <summary>
  /// Sí is 0, so a field of this type that is never set holds Sí and is written as "Sí" rather than
  /// being left out.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12Sindicalizado
  {
    /// <summary>
    /// The code contains an accented i, so a document must keep that character intact through its
    /// encoding; plain "Si" does not match and fails to deserialize.
    /// </summary>
    [Description("Sí")]
    [XmlEnum("Sí")]
    Sí = 0,

    /// <summary>
    /// The trailing comma after the last member is allowed by C# and adds no member.
    /// </summary>
    [Description("No")]
    [XmlEnum("No")]
    No = 1,
  }


  /// <summary>
  /// Unlike the lists above, these codes are single digits with no padding, so "1" deserializes to
  /// ClaseI while "01" matches no member. Values run from 1 to 5, and 0 is not defined.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12RiesgoPuesto
  {
    [Description("Clase I")]
    [XmlEnum("1")]
    ClaseI = 1,

    [Description("Clase II")]
    [XmlEnum("2")]
    ClaseII = 2,

    [Description("Clase III")]
    [XmlEnum("3")]
    ClaseIII = 3,

    [Description("Clase IV")]
    [XmlEnum("4")]
    ClaseIV = 4,

    [Description("Clase V")]
    [XmlEnum("5")]
    ClaseV = 5,
  }

  /// <summary>
  /// The members fall into three groups: values 0 to 31 use three-letter codes, 32 to 81 use
  /// two-letter codes for states of the United States, and 82 to 94 use two-letter codes for
  /// Canadian provinces and territories. Aguascalientes is 0, so an unset field of this type is
  /// written as "AGU".
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12Estado
  {
    [Description("Aguascalientes")]
    [XmlEnum("AGU")]
    Aguascalientes = 0,

    [Description("Baja California")]
    [XmlEnum("BCN")]
    BajaCalifornia = 1,

    [Description("Baja California Sur")]
    [XmlEnum("BCS")]
    BajaCaliforniaSur = 2,

    [Description("Campeche")]
    [XmlEnum("CAM")]
    Campeche = 3,

    [Description("Chiapas")]
    [XmlEnum("CHP")]
    Chiapas = 4,

    [Description("Chihuahua")]
    [XmlEnum("CHH")]
    Chihuahua = 5,

    [Description("Coahuila")]
    [XmlEnum("COA")]
    Coahuila = 6,

    [Description("Colima")]
    [XmlEnum("COL")]
    Col = 7,

    /// <summary>
    /// The XmlEnum text "DIF" does not match the letters of the Description; the document carries
    /// the code, and the Description is used only for display.
    /// </summary>
    [Description("Ciudad de México")]
    [XmlEnum("DIF")]
    CiudadDeMexico = 8,

    /// <summary>
    /// This member has no explicit value, so the compiler gives it the previous value plus one, 8 +
    /// 1 = 9. If the value of the member above changes, this value moves with it and can end up
    /// equal to Guanajuato's 10.
    /// </summary>
    [Description("Durango")]
    [XmlEnum("DUR")]
    Durango,

    [Description("Guanajuato")]
    [XmlEnum("GUA")]
    Guanajuato = 10,

    [Description("Guerrero")]
    [XmlEnum("GRO")]
    Guerrero = 11,

    [Description("Hidalgo")]
    [XmlEnum("HID")]
    Hidalgo = 12,

    [Description("Jalisco")]
    [XmlEnum("JAL")]
    Jalisco = 13,

    [Description("Estado de México")]
    [XmlEnum("MEX")]
    EstadoDeMexico = 14,

    [Description("Michoacán")]
    [XmlEnum("MIC")]
    Michoacan = 15,

    [Description("Morelos")]
    [XmlEnum("MOR")]
    Morelos = 16,

    [Description("Nayarit")]
    [XmlEnum("NAY")]
    Nayarit = 17,

    [Description("Nuevo León")]
    [XmlEnum("NLE")]
    NuevoLeon = 18,

    [Description("Oaxaca")]
    [XmlEnum("OAX")]
    Oaxaca = 19,

    [Description("Puebla")]
    [XmlEnum("PUE")]
    Puebla = 20,

    [Description("Querétaro")]
    [XmlEnum("QUE")]
    Queretaro = 21,

    [Description("Quintana Roo")]
    [XmlEnum("ROO")]
    QuintanaRoo = 22,

    [Description("San Luis Potosí")]
    [XmlEnum("SLP")]
    SanLuisPotosi = 23,

    [Description("Sinaloa")]
    [XmlEnum("SIN")]
    Sin = 24,

    [Description("Sonora")]
    [XmlEnum("SON")]
    Sonora = 25,

    [Description("Tabasco")]
    [XmlEnum("TAB")]
    Tab = 26,

    [Description("Tamaulipas")]
    [XmlEnum("TAM")]
    Tamaulipas = 27,

    [Description("Tlaxcala")]
    [XmlEnum("TLA")]
    Tlaxcala = 28,

    [Description("Veracruz")]
    [XmlEnum("VER")]
    Veracruz = 29,

    [Description("Yucatán")]
    [XmlEnum("YUC")]
    Yucatan = 30,

    [Description("Zacatecas")]
    [XmlEnum("ZAC")]
    Zacatecas = 31,

    /// <summary>
    /// Two-letter codes start here. They can look like the three-letter codes of the first group
    /// (CO here, COA and COL above), but matching compares the whole string, so "CO" deserializes
    /// only to Colorado.
    /// </summary>
    [Description("Alabama")]
    [XmlEnum("AL")]
    Alabama = 32,

    [Description("Alaska")]
    [XmlEnum("AK")]
    Alaska = 33,

    [Description("Arizona")]
    [XmlEnum("AZ")]
    Arizona = 34,

    [Description("Arkansas")]
    [XmlEnum("AR")]
    Arkansas = 35,

    [Description("California")]
    [XmlEnum("CA")]
    California = 36,

    [Description("Carolina del Norte")]
    [XmlEnum("NC")]
    CarolinaDelNorte = 37,

    [Description("Carolina del Sur")]
    [XmlEnum("SC")]
    CarolinaDelSur = 38,

    [Description("Colorado")]
    [XmlEnum("CO")]
    Colorado = 39,

    [Description("Connecticut")]
    [XmlEnum("CT")]
    Connecticut = 40,

    [Description("Dakota del Norte")]
    [XmlEnum("ND")]
    DakotaDelNorte = 41,

    [Description("Dakota del Sur")]
    [XmlEnum("SD")]
    DakotaDelSur = 42,

    [Description("Delaware")]
    [XmlEnum("DE")]
    Delaware = 43,

    [Description("Florida")]
    [XmlEnum("FL")]
    Florida = 44,

    [Description("Georgia")]
    [XmlEnum("GA")]
    Georgia = 45,

    [Description("Hawái")]
    [XmlEnum("HI")]
    Hawai = 46,

    [Description("Idaho")]
    [XmlEnum("ID")]
    Idaho = 47,

    [Description("Illinois")]
    [XmlEnum("IL")]
    Illinois = 48,

    [Description("Indiana")]
    [XmlEnum("IN")]
    Indiana = 49,

    [Description("Iowa")]
    [XmlEnum("IA")]
    Iowa = 50,

    [Description("Kansas")]
    [XmlEnum("KS")]
    Kansas = 51,

    [Description("Kentucky")]
    [XmlEnum("KY")]
    Kentucky = 52,

    [Description("Luisiana")]
    [XmlEnum("LA")]
    Luisiana = 53,

    [Description("Maine")]
    [XmlEnum("ME")]
    Maine = 54,

    [Description("Maryland")]
    [XmlEnum("MD")]
    Maryland = 55,

    [Description("Massachusetts")]
    [XmlEnum("MA")]
    Massachusetts = 56,

    [Description("Míchigan")]
    [XmlEnum("MI")]
    Michigan = 57,

    [Description("Minnesota")]
    [XmlEnum("MN")]
    Minnesota = 58,

    [Description("Misisipi")]
    [XmlEnum("MS")]
    Misisipi = 59,

    [Description("Misuri")]
    [XmlEnum("MO")]
    Misuri = 60,

    [Description("Montana")]
    [XmlEnum("MT")]
    Montana = 61,

    [Description("Nebraska")]
    [XmlEnum("NE")]
    Nebraska = 62,

    [Description("Nevada")]
    [XmlEnum("NV")]
    Nevada = 63,

    [Description("Nueva Jersey")]
    [XmlEnum("NJ")]
    NuevaJersey = 64,

    [Description("Nueva York")]
    [XmlEnum("NY")]
    NuevaYork = 65,

    [Description("Nuevo Hampshire")]
    [XmlEnum("NH")]
    NuevoHampshire = 66,

    [Description("Nuevo México")]
    [XmlEnum("NM")]
    NuevoMexico = 67,

    [Description("Ohio")]
    [XmlEnum("OH")]
    Ohio = 68,

    [Description("Oklahoma")]
    [XmlEnum("OK")]
    Oklahoma = 69,

    [Description("Oregón")]
    [XmlEnum("OR")]
    Oregon = 70,

    [Description("Pensilvania")]
    [XmlEnum("PA")]
    Pensilvania = 71,

    [Description("Rhode Island")]
    [XmlEnum("RI")]
    RhodeIsland = 72,

    [Description("Tennessee")]
    [XmlEnum("TN")]
    Tennessee = 73,

    [Description("Texas")]
    [XmlEnum("TX")]
    Texas = 74,

    [Description("Utah")]
    [XmlEnum("UT")]
    Utah = 75,

    [Description("Vermont")]
    [XmlEnum("VT")]
    Vermont = 76,

    [Description("Virginia")]
    [XmlEnum("VA")]
    Virginia = 77,

    [Description("Virginia Occidental")]
    [XmlEnum("WV")]
    VirginiaOccidental = 78,

    [Description("Washington")]
    [XmlEnum("WA")]
    Washington = 79,

    [Description("Wisconsin")]
    [XmlEnum("WI")]
    Wisconsin = 80,

    [Description("Wyoming")]
    [XmlEnum("WY")]
    Wyoming = 81,

    /// <summary>
    /// The Canadian group starts at 82 and continues the same numbering. Its codes are two letters,
    /// and the whole enum still converts with one XmlSerializer mapping.
    /// </summary>
    [Description("Ontario")]
    [XmlEnum("ON")]
    Ontario = 82,

    [Description("Quebec")]
    [XmlEnum("QC")]
    Quebec = 83,

    [Description("Nueva Escocia")]
    [XmlEnum("NS")]
    NuevaEscocia = 84,

    [Description("Nuevo Brunswick")]
    [XmlEnum("NB")]
    NuevoBrunswick = 85,

    [Description("Manitoba")]
    [XmlEnum("MB")]
    Manitoba = 86,

    [Description("Columbia Británica")]
    [XmlEnum("BC")]
    ColumbiaBritanica = 87,

    [Description("Isla del Príncipe Eduardo")]
    [XmlEnum("PE")]
    IslaDelPrincipeEduardo = 88,

    [Description("Saskatchewan")]
    [XmlEnum("SK")]
    Saskatchewan = 89,

    [Description("Alberta")]
    [XmlEnum("AB")]
    Alberta = 90,

    [Description("Terranova y Labrador")]
    [XmlEnum("NL")]
    TerranovaYLabrador = 91,

    [Description("Territorios del Noroeste")]
    [XmlEnum("NT")]
    TerritoriosDelNoroeste = 92,

    [Description("Yukón")]
    [XmlEnum("YT")]
    Yukon = 93,

    [Description("Nunavut")]
    [XmlEnum("UN")]
    Nunavut = 94,
  }

  /// <summary>
  /// The numeric value of each member is its three-digit code read as an integer, for example "072"
  /// gives 72. There is no member at 0, so a field of this type that is never set has no XML text.
  /// Because the values have gaps, a cast from an arbitrary integer can give a value that is not
  /// defined.
  /// </summary>
  [Serializable]
  [ComVisible(false)]
  public enum Nomina12Banco
  {
    [Description("BANAMEX")]
    [XmlEnum("002")]
    Banamex = 2,

    [Description("BANCOMEXT")]
    [XmlEnum("006")]
    Bancomext = 6,

    [Description("")]
    [XmlEnum("009")]
    BankCode9 = 9,

    [Description("BBVA BANCOMER")]
    [XmlEnum("012")]
    BbvaBancomer = 12,

    [Description("SANTANDER")]
    [XmlEnum("014")]
    Santander = 14,

    [Description("BANJERCITO")]
    [XmlEnum("019")]
    Banjercito = 19,

    [Description("HSBC")]
    [XmlEnum("021")]
    Hsbc = 21,

    [Description("BAJIO")]
    [XmlEnum("030")]
    Bajio = 30,

    [Description("IXE")]
    [XmlEnum("032")]
    Ixe = 32,

    [Description("INBURSA")]
    [XmlEnum("036")]
    Inbursa = 36,

    [Description("INTERACCIONES")]
    [XmlEnum("037")]
    Interacciones = 37,

    [Description("MIFEL")]
    [XmlEnum("042")]
    Mifel = 42,

    [Description("SCOTIABANK")]
    [XmlEnum("044")]
    Scotiabank = 44,

    [Description("BANREGIO")]
    [XmlEnum("058")]
    Banregio = 58,

    [Description("INVEX")]
    [XmlEnum("059")]
    Invex = 59,

    [Description("BANSI")]
    [XmlEnum("060")]
    Bansi = 60,

    [Description("AFIRME")]
    [XmlEnum("062")]
    Afirme = 62,

    [Description("BANORTE")]
    [XmlEnum("072")]
    Banorte = 72,

    /// <summary>
    /// From here on the codes have three significant digits, so no padding is needed and the text
    /// and the number look alike: "102" gives 102.
    /// </summary>
    [Description("THE ROYAL BANK")]
    [XmlEnum("102")]
    TheRoyalBank = 102,

    [Description("AMERICAN EXPRESS")]
    [XmlEnum("103")]
    AmericanExpress = 103,

    [Description("BAMSA")]
    [XmlEnum("106")]
    Bamsa = 106,

    [Description("TOKYO")]
    [XmlEnum("108")]
    Tokyo = 108,

    [Description("JP MORGAN")]
    [XmlEnum("110")]
    JpMorgan = 110,

    [Description("BMONEX")]
    [XmlEnum("112")]
    Bmonex = 112,

    [Description("VE POR MAS")]
    [XmlEnum("113")]
    VePorMas = 113,

    [Description("ING")]
    [XmlEnum("116")]
    Ing = 116,

    [Description("DEUTSCHE")]
    [XmlEnum("124")]
    Deutsche = 124,

    [Description("CREDIT SUISSE")]
    [XmlEnum("126")]
    CreditSuisse = 126,

    [Description("AZTECA")]
    [XmlEnum("127")]
    Azteca = 127,

    [Description("AUTOFIN")]
    [XmlEnum("128")]
    Autofin = 128,

    [Description("BARCLAYS")]
    [XmlEnum("129")]
    Barclays = 129,

    [Description("COMPARTAMOS")]
    [XmlEnum("130")]
    Compartamos = 130,

    [Description("BANCO FAMSA")]
    [XmlEnum("131")]
    BancoFamsa = 131,

    [Description("BMULTIVA")]
    [XmlEnum("132")]
    Bmultiva = 132,

    [Description("ACTINVER")]
    [XmlEnum("133")]
    Actinver = 133,

    [Description("WAL-MART")]
    [XmlEnum("134")]
    WalMart = 134,

    [Description("NAFIN")]
    [XmlEnum("135")]
    Nafin = 135,

    [Description("INTERBANCO")]
    [XmlEnum("136")]
    Interbanco = 136,

    [Description("BANCOPPEL")]
    [XmlEnum("137")]
    Bancoppel = 137,

    [Description("ABC CAPITAL")]
    [XmlEnum("138")]
    AbcCapital = 138,

    [Description("UBS BANK")]
    [XmlEnum("139")]
    UbsBank = 139,

    [Description("CONSUBANCO")]
    [XmlEnum("140")]
    Consubanco = 140,

    [Description("VOLKSWAGEN")]
    [XmlEnum("141")]
    Volkswagen = 141,


    /// <summary>
    /// No member is declared for 142, so "142" in the XML matches nothing and deserializing it
    /// throws InvalidOperationException.
    /// </summary>
    [Description("CIBANCO")]
    [XmlEnum("143")]
    Cibanco = 143,

    [Description("BBASE")]
    [XmlEnum("145")]
    Bbase = 145,

    [Description("BANSEFI")]
    [XmlEnum("166")]
    Bansefi = 166,

    [Description("HIPOTECARIA FEDERAL")]
    [XmlEnum("168")]
    HipotecariaFederal = 168,

    /// <summary>
    /// The six-hundred series of codes starts here, and the numbers keep equal to the code text, as
    /// in the lower range.
    /// </summary>
    [Description("MONEXCB")]
    [XmlEnum("600")]
    Monexcb = 600,

    [Description("GBM")]
    [XmlEnum("601")]
    Gbm = 601,

    [Description("MASARI")]
    [XmlEnum("602")]
    Masari = 602,

    [Description("VALUE")]
    [XmlEnum("605")]
    Value = 605,

    [Description("ESTRUCTURADORES")]
    [XmlEnum("606")]
    Estructuradores = 606,

    [Description("TIBER")]
    [XmlEnum("607")]
    Tiber = 607,

    [Description("VECTOR")]
    [XmlEnum("608")]
    Vector = 608,

    [Description("B&B")]
    [XmlEnum("610")]
    BAndB = 610,

    [Description("ACCIVAL")]
    [XmlEnum("614")]
    Accival = 614,

    [Description("MERRILL LYNCH")]
    [XmlEnum("615")]
    MerrillLynch = 615,

    [Description("FINAMEX")]
    [XmlEnum("616")]
    Finamex = 616,

    [Description("VALMEX")]
    [XmlEnum("617")]
    Valmex = 617,

    [Description("UNICA")]
    [XmlEnum("618")]
    Unica = 618,

    [Description("MAPFRE")]
    [XmlEnum("619")]
    Mapfre = 619,

    [Description("PROFUTURO")]
    [XmlEnum("620")]
    Profuturo = 620,

    [Description("CB ACTINVER")]
    [XmlEnum("621")]
    CbActinver = 621,

    [Description("OACTIN")]
    [XmlEnum("622")]
    Oactin = 622,

    [Description("SKANDIA")]
    [XmlEnum("623")]
    Skandia = 623,

    [Description("CBDEUTSCHE")]
    [XmlEnum("626")]
    Cbdeutsche = 626,

    [Description("ZURICH")]
    [XmlEnum("627")]
    Zurich = 627,

    [Description("ZURICHVI")]
    [XmlEnum("628")]
    Zurichvi = 628,

    [Description("SU CASITA")]
    [XmlEnum("629")]
    SuCasita = 629,

    [Description("CB INTERCAM")]
    [XmlEnum("630")]
    CbIntercam = 630,

    [Description("CI BOLSA")]
    [XmlEnum("631")]
    CiBolsa = 631,

    [Description("BULLTICK CB")]
    [XmlEnum("632")]
    BulltickCb = 632,

    [Description("STERLING")]
    [XmlEnum("633")]
    Sterling = 633,

    [Description("FINCOMUN")]
    [XmlEnum("634")]
    Fincomun = 634,

    [Description("HDI SEGUROS")]
    [XmlEnum("636")]
    HdiSeguros = 636,

    [Description("ORDER")]
    [XmlEnum("637")]
    Order = 637,

    [Description("AKALA")]
    [XmlEnum("638")]
    Akala = 638,

    [Description("CB JPMORGAN")]
    [XmlEnum("640")]
    CbJpMorgan = 640,

    [Description("REFORMA")]
    [XmlEnum("642")]
    Reforma = 642,

    [Description("STP")]
    [XmlEnum("646")]
    Stp = 646,

    [Description("TELECOMM")]
    [XmlEnum("647")]
    Telecomm = 647,

    [Description("EVERCORE")]
    [XmlEnum("648")]
    Evercore = 648,

    /// <summary>
    /// This Description is the same as that of the member at 623, so looking up a member from its
    /// Description text finds two matches; the XmlEnum codes "623" and "649" keep the two apart in
    /// XML.
    /// </summary>
    [Description("SKANDIA")]
    [XmlEnum("649")]
    SkandiaSecond = 649,

    [Description("SEGMTY")]
    [XmlEnum("651")]
    Segmty = 651,

    [Description("ASEA")]
    [XmlEnum("652")]
    Asea = 652,

    [Description("KUSPIT")]
    [XmlEnum("653")]
    Kuspit = 653,

    [Description("SOFIEXPRESS")]
    [XmlEnum("655")]
    Sofiexpress = 655,

    [Description("UNAGRA")]
    [XmlEnum("656")]
    Unagra = 656,

    [Description("OPCIONES EMPRESARIALES DEL NOROESTE")]
    [XmlEnum("659")]
    OpcionesEmpresarialesDelNoroeste = 659,

    /// <summary>
    /// Codes in the nine-hundred range are the highest in this list, and 902 is the largest value
    /// of the enum.
    /// </summary>
    [Description("CLS")]
    [XmlEnum("901")]
    Cls = 901,

    [Description("INDEVAL")]
    [XmlEnum("902")]
    Indeval = 902,

    /// <summary>
    /// This member is declared after the 900-series codes. Declaration order has no effect on its
    /// value or its XML mapping, but Enum.GetValues sorts by value and so returns it between 659
    /// and 901.
    /// </summary>
    [Description("LIBERTAD")]
    [XmlEnum("670")]
    Libertad = 670
  }
}
// ReSharper restore InconsistentNaming
