/*
 * Holds a fiscal address as eight plain string properties, exposed to COM only through
 * IWelraZoUtileriasDireccionFiscal.
 */
using System.Runtime.InteropServices;
namespace Melnevo
{
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  public class WelraZoUtileriasDireccionFiscal : IWelraZoUtileriasDireccionFiscal
  {
    /// <summary>
    /// No setter validates or trims. Every field stays null until assigned, so consumers must
    /// expect null for any part a caller left out, such as NoInt.
    /// </summary>
    string calle;
    string ciudad;
    string codigoPostal;
    string colonia;
    string estado;
    string noExt;
    string noInt;
    string pais;
    /// <summary>
    /// The public parameterless constructor lets COM clients create the object first and then fill
    /// its fields one by one.
    /// </summary>
    public WelraZoUtileriasDireccionFiscal()
    {

    }
    public string Calle
    {
      get
      {
        return calle;
      }
      set
      {
        calle=value;
      }
    }
    public string Ciudad
    {
      get
      {
        return ciudad;
      }
      set
      {
        ciudad=value;
      }
    }
    public string CodigoPostal
    {
      get
      {
        return codigoPostal;
      }
      set
      {
        codigoPostal=value;
      }
    }
    public string Colonia
    {
      get
      {
        return colonia;
      }
      set
      {
        colonia=value;
      }
    }
    public string Estado
    {
      get
      {
        return estado;
      }
      set
      {
        estado=value;
      }
    }
    public string NoExt
    {
      get
      {
        return noExt;
      }
      set
      {
        noExt=value;
      }
    }
    public string NoInt
    {
      get
      {
        return noInt;
      }
      set
      {
        noInt=value;
      }
    }
    public string Pais
    {
      get
      {
        return pais;
      }
      set
      {
        pais=value;
      }
    }
  }
}
