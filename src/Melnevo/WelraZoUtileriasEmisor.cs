/*
 * Describes an issuer for COM clients: RFC, legal and trade names, email and a fiscal address
 * object.
 */
using System.Runtime.InteropServices;
namespace Melnevo
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class WelraZoUtileriasEmisor : IWelraZoUtileriasEmisor
  {
    /// <summary>
    /// Holds a reference, not a copy. The getter returns the same instance that was assigned, so
    /// edits made through it change this issuer's address, and it is null until set.
    /// </summary>
    WelraZoUtileriasDireccionFiscal domicilioFiscalAx;
    string email;
    string nombreComercial;
    string razonSocial;
    string rfc;
    public WelraZoUtileriasEmisor()
    {

    }
    public WelraZoUtileriasDireccionFiscal DomicilioFiscalAx
    {
      get
      {
        return domicilioFiscalAx;
      }
      set
      {
        domicilioFiscalAx=value;
      }
    }
    public string Email
    {
      get
      {
        return email;
      }
      set
      {
        email=value;
      }
    }
    public string NombreComercial
    {
      get
      {
        return nombreComercial;
      }
      set
      {
        nombreComercial=value;
      }
    }
    public string RazonSocial
    {
      get
      {
        return razonSocial;
      }
      set
      {
        razonSocial=value;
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
  }
}
