/*
 * Declares the delegate signatures and interfaces for a CFDI download component. Events report
 * authentication changes, heartbeats, status text and newly downloaded items, each keyed by uuid.
 * Query parameters, results, complements and states are data contracts hidden from COM. The
 * download form has a .NET interface and an IDispatch counterpart for COM clients.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo.Sat.DescargaCfdi {
  /// <summary>
  /// Despite the EventArgs suffix, these are handler signatures. Acuse, detalle and PDF content
  /// arrives as raw bytes, while XML arrives already decoded as a string.
  /// </summary>
  public delegate void AutenticadoChangeEventArgs(bool autenticado);
  public delegate void HeartBeatEventArgs(string beat);
  public delegate void NewCfdiAcuseEventArgs(string uuid, byte[] bytes);
  public delegate void NewCfdiDetalleEventArgs(string uuid, byte[] bytes);
  public delegate void NewCfdiPdfEventArgs(string uuid, byte[] bytes);
  public delegate void NewCfdiXmlEventArgs(string uuid, string xml);
  public delegate void StatusChangeEventArgs(string status);

  [ComVisible(false)]
  public interface IDescargaCfdiComplemento {
    string Description { get; set; }
    string Value { get; set; }
  }

  [ComVisible(false)]
  public interface IDescargaCfdiConsultaEmitidos {
    DateTime Final { get; set; }
    DateTime Inicial { get; set; }
  }

  /// <summary>
  /// Every date and time part is held as a separate string. ToString is redeclared so it can be
  /// called through the interface.
  /// </summary>
  [ComVisible(false)]
  public interface IDescargaCfdiConsultaRecibidos {
    string Year { get; set; }
    string Month { get; set; }
    string Day { get; set; }
    string InitialHour { get; set; }
    string InitialMinute { get; set; }
    string InitialSecond { get; set; }
    string LastHour { get; set; }
    string LastMinute { get; set; }
    string LastSecond { get; set; }

    string ToString();
  }

  [ComVisible(false)]
  public interface IDescargaCfdiEstado {
    string Value { get; set; }
    string Description { get; set; }
  }

  [ComVisible(false)]
  public interface IDescargaCfdiParametros {
    DateTime Inicial { get; set; }
    DateTime Final { get; set; }
    string Complemento { get; set; }
    string Estado { get; set; }
    string GuardarEn { get; set; }
    string Rfc { get; set; }
  }

  [ComVisible(false)]
  public interface IDescargaCfdiResultado {
    Uri CanUri { get; set; }
    Uri DetUri { get; set; }
    string Efecto { get; set; }
    string EmisorNombre { get; set; }
    string EmisorRfc { get; set; }
    string Estado { get; set; }
    string FechaCancelacion { get; set; }
    string FechaCertificacion { get; set; }
    string FechaEmision { get; set; }
    /// <summary>
    /// The only get-only member and the only Guid. The Has* flags pair with the matching Uri
    /// properties.
    /// </summary>
    Guid FolioFiscal { get; }
    bool HasCan { get; set; }
    bool HasDet { get; set; }
    bool HasPdf { get; set; }
    bool HasXml { get; set; }
    string PacRfc { get; set; }
    Uri PdfUri { get; set; }
    string ReceptorNombre { get; set; }
    string ReceptorRfc { get; set; }
    string Total { get; set; }
    Uri XmlUri { get; set; }
  }

  [ComVisible(false)]
  public interface IFormDescargaCfdi {
    /// <summary>
    /// Matches the EventHandler signature, so it can be attached directly to a button's Click
    /// event.
    /// </summary>
    void ConsultarClick(Object sender, EventArgs e);
    string Usuario { get; set;  }
    string Password { get; set; }
    string LicenseCode { get; set; }
    string GuardarEn { get; set; }
    string[] GetNewCanUuds();
    string[] GetNewDetUuds();
    string[] GetNewPdfUuds();
    string[] GetNewXmlUuds();
  }

  /// <summary>
  /// The COM view drops ConsultarClick and adds the window Text property.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IFormDescargaCfdiAx {
    string Usuario { get; set; }
    string Password { get; set; }
    string LicenseCode { get; set; }
    string GuardarEn { get; set; }
    string Text {get; set;}

    string[] GetNewCanUuds();
    string[] GetNewDetUuds();
    string[] GetNewPdfUuds();
    string[] GetNewXmlUuds();

    /// <summary>
    /// Returns void, so COM callers receive no DialogResult.
    /// </summary>
    void ShowDialog();
  }
}
