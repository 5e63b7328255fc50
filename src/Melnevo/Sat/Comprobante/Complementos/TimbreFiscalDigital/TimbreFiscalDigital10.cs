/*
 * Models the version 1.0 tfd:TimbreFiscalDigital stamp as an XML-serializable class and exposes it
 * in two forms. ITimbreFiscalDigital10 is for .NET callers and uses a typed DateTime.
 * ITimbreFiscalDigital10Ax is for late-bound COM clients and uses only strings. Every property
 * setter goes through the inherited SetField. XmlSerializer calls each ShouldSerializeX method to
 * decide whether attribute X is written. TimbreFiscalDigital10List wraps a caller-owned collection
 * of XmlElement nodes under the "tfd" prefix.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital
{
  /// <summary>
  /// Hidden from COM; COM clients reach the same object through ITimbreFiscalDigital10Ax instead.
  /// </summary>
  [ComVisible(false)]
  public interface ITimbreFiscalDigital10
  {
    DateTime FechaTimbrado { get; set; }

    bool ShouldSerializeFechaTimbrado();

    string NoCertificadoSat { get; set; }

    bool ShouldSerializeNoCertificadoSat();

    string SelloCfd { get; set; }

    bool ShouldSerializeSelloCfd();

    string SelloSat { get; set; }

    bool ShouldSerializeSelloSat();

    string Uuid { get; set; }

    bool ShouldSerializeUuid();

    string Version { get; set; }

    bool ShouldSerializeVersion();

    TimbreFiscalDigital10 Clone();

    string Serialize();
  }

  /// <summary>
  /// COM clients get the date as text, so they never handle a DateTime, and they also get a
  /// Deserialize entry point.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ITimbreFiscalDigital10Ax
  {
    string FechaTimbrado { get; set; }
    string NoCertificadoSat { get; set; }
    string SelloCfd { get; set; }
    string SelloSat { get; set; }
    string Uuid { get; set; }
    string Version { get; set; }

    string Serialize();
    TimbreFiscalDigital10 Deserialize(string input);
    TimbreFiscalDigital10 Clone();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ITimbreFiscalDigital10List
  {
    bool Any { get; }

    int Count { get; }

    TimbreFiscalDigital10[] Item { get; }

    void Add(TimbreFiscalDigital10 timbreFiscalDigital);

    void Clear();

    TimbreFiscalDigital10 FirstOrNew();
  }

  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class TimbreFiscalDigital10List : ComplementoList<TimbreFiscalDigital10>, ITimbreFiscalDigital10List
  {
    /// <summary>
    /// The collection is passed by ref together with the "tfd" prefix, so the list works on the
    /// caller's own collection variable rather than a private one.
    /// </summary>
    public TimbreFiscalDigital10List(ref ObservableCollection<XmlElement> list) : base(ref list, "tfd")
    {
    }

    /// <summary>
    /// Explicit implementation that exposes the base Items array as the COM-visible Item property.
    /// </summary>
    TimbreFiscalDigital10[] ITimbreFiscalDigital10List.Item => Items;
  }

  /// <summary>
  /// Timbre Fiscal Digital 1.0 (tfd:TimbreFiscalDigital)
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [DebuggerStepThrough]
  [Serializable]
  [XmlRoot("TimbreFiscalDigital", Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
  public sealed class TimbreFiscalDigital10 : NotifyPropertyChanged, ITimbreFiscalDigital10Ax, ITimbreFiscalDigital10
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    private DateTime _fechaTimbrado;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _noCertificadoSat;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _selloCfd;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _selloSat;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _uuid;
    /// <summary>
    /// Defaults to "1.0". Because ShouldSerializeVersion always returns true, a new instance writes
    /// version="1.0" without the caller setting it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _version = "1.0";

    string ITimbreFiscalDigital10Ax.FechaTimbrado
    {
      // Uses the invariant culture and no fractional seconds or offset. For example, 5 March 2011
      // at 14:07:09 becomes "2011-03-05T14:07:09".
      get { return FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
      // Parses with the invariant culture. Text that cannot be parsed throws FormatException, and
      // null throws ArgumentNullException; in both cases the field is left unchanged.
      set { FechaTimbrado = DateTime.Parse(value, CultureInfo.InvariantCulture); }
    }

    TimbreFiscalDigital10 ITimbreFiscalDigital10Ax.Deserialize(string input) => Extensions.Deserialize<TimbreFiscalDigital10>(input);

    public TimbreFiscalDigital10 Clone() => SystemUtils.DeepCopyXml(this);

    public string Serialize()
    {
      var namespaces = new XmlSerializerNamespaces();
      // Registering the prefix makes the root element come out as tfd:TimbreFiscalDigital instead
      // of declaring the namespace as the default.
      namespaces.Add("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
      return this.Serializar(namespaces);
    }

    [XmlAttribute(AttributeName = "FechaTimbrado")]
    public DateTime FechaTimbrado
    {
      get { return _fechaTimbrado; }
      set { SetField(ref _fechaTimbrado, value); }
    }

    /// <summary>
    /// Always written, even when the field still holds DateTime.MinValue, which comes out as
    /// 0001-01-01T00:00:00.
    /// </summary>
    public bool ShouldSerializeFechaTimbrado() => true;

    /// <summary>
    /// The pattern is checked only by DataAnnotations validation, not by the setter or by
    /// XmlSerializer. It must match the whole value, so exactly 20 digits pass, while null or empty
    /// values are not rejected.
    /// </summary>
    [RegularExpression("[0-9]{20}")]
    [XmlAttribute(AttributeName = "noCertificadoSAT")]
    public string NoCertificadoSat
    {
      get { return _noCertificadoSat; }
      set { SetField(ref _noCertificadoSat, value); }
    }

    /// <summary>
    /// A null or empty value omits the noCertificadoSAT attribute entirely; the sello and UUID
    /// attributes follow the same rule.
    /// </summary>
    public bool ShouldSerializeNoCertificadoSat() => !string.IsNullOrEmpty(_noCertificadoSat);

    [XmlAttribute(AttributeName = "selloCFD")]
    public string SelloCfd
    {
      get { return _selloCfd; }
      set { SetField(ref _selloCfd, value); }
    }

    public bool ShouldSerializeSelloCfd() => !string.IsNullOrEmpty(_selloCfd);

    [XmlAttribute(AttributeName = "selloSAT")]
    public string SelloSat
    {
      get { return _selloSat; }
      set { SetField(ref _selloSat, value); }
    }

    public bool ShouldSerializeSelloSat() => !string.IsNullOrEmpty(_selloSat);

    /// <summary>
    /// Accepts an 8-4-4-4-12 grouping of hex digits in either case. As above, it applies only when
    /// the object is validated.
    /// </summary>
    [RegularExpression("[a-f0-9A-F]{8}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{12}")]
    [XmlAttribute(AttributeName = "UUID")]
    public string Uuid
    {
      get { return _uuid; }
      set { SetField(ref _uuid, value); }
    }

    public bool ShouldSerializeUuid() => !string.IsNullOrEmpty(_uuid);

    [XmlAttribute(AttributeName = "version")]
    public string Version
    {
      get { return _version; }
      set { SetField(ref _version, value); }
    }

    public bool ShouldSerializeVersion() => true;
  }
}
