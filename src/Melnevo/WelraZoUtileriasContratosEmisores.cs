/*
 * Holds one contract record for COM clients: an RFC, a contract type, a folio count and two dates,
 * one a nullable DateTime and one a string, with Specified flags for the string date and the
 * count.
 */
using System;
using System.Runtime.InteropServices;
namespace Melnevo
{
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  public class WelraZoUtileriasContratosEmisores : IWelraZoUtileriasContratosEmisores
  {
    /// <summary>
    /// The DateTime property and the Fecha string are separate fields; setting one never updates
    /// the other.
    /// </summary>
    DateTime? dateTime;
    string fecha;
    bool fechaSpecified;
    /// <summary>
    /// Folios defaults to 0 and accepts any long, negatives included.
    /// </summary>
    long folios;
    bool foliosSpecified;
    string rfc;
    string tipoContrato;
    public WelraZoUtileriasContratosEmisores()
    {

    }
    public DateTime? DateTime
    {
      get
      {
        return dateTime;
      }
      set
      {
        dateTime=value;
      }
    }
    public string Fecha
    {
      get
      {
        return fecha;
      }
      set
      {
        fecha=value;
      }
    }
    public bool FechaSpecified
    {
      get
      {
        return fechaSpecified;
      }
      set
      {
        fechaSpecified=value;
      }
    }
    public long Folios
    {
      get
      {
        return folios;
      }
      set
      {
        folios=value;
      }
    }
    public bool FoliosSpecified
    {
      get
      {
        return foliosSpecified;
      }
      set
      {
        foliosSpecified=value;
      }
    }
    public string Rfc
    {
      get
      {
        return rfc;
      }
      set
      {
        rfc=value;
      }
    }
    public string TipoContrato
    {
      get
      {
        return tipoContrato;
      }
      set
      {
        tipoContrato=value;
      }
    }
  }
}
