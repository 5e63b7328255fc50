/*
 * Holds one CFDI record as a COM-visible object: issuer and receiver data, series, folio, seals,
 * total, UUID and nullable emission, stamping and cancellation dates. Each date gets two read-only
 * string views on the interface, one formatting the stored value as it is and one after
 * ToLocalTime, both empty when the date is null. ToString joins the values and the date views into
 * one labelled string.
 */
using System;
using System.Runtime.InteropServices;
namespace Melnevo
{
  /// <summary>
  /// With ClassInterfaceType.None, COM clients get no generated class interface and reach the
  /// object only through IWelraZoUtileriasCfdiDatos.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class WelraZoUtileriasCfdiDatos : IWelraZoUtileriasCfdiDatos
  {
    /// <summary>
    /// Each bool ending in Specified sits beside the value it flags, and no setter touches the
    /// other, so assigning Total leaves totalSpecified false until a caller sets it too.
    /// </summary>
    bool cancelado;
    bool canceladoSpecified;
    string emisorNombre;
    string emisorRfc;
    DateTime? fechaCancelacion;
    bool fechaCancelacionSpecified;
    DateTime? fechaEmision;
    bool fechaEmisionSpecified;
    DateTime? fechaTimbrado;
    bool fechaTimbradoSpecified;
    string folio;
    string receptorNombre;
    string receptorRfc;
    string selloDigital;
    string selloSat;
    string serie;
    decimal total;
    bool totalSpecified;
    string uuid;
    /// <summary>
    /// Leaves every field at its default: bools false, Total 0, strings and dates null.
    /// </summary>
    public WelraZoUtileriasCfdiDatos()
    {

    }
    public bool Cancelado
    {
      get
      {
        return cancelado;
      }
      set
      {
        cancelado=value;
      }
    }
    public bool CanceladoSpecified
    {
      get
      {
        return canceladoSpecified;
      }
      set
      {
        canceladoSpecified=value;
      }
    }
    public string EmisorNombre
    {
      get
      {
        return emisorNombre;
      }
      set
      {
        emisorNombre=value;
      }
    }
    public string EmisorRfc
    {
      get
      {
        return emisorRfc;
      }
      set
      {
        emisorRfc=value;
      }
    }
    public DateTime? FechaCancelacion
    {
      get
      {
        return fechaCancelacion;
      }
      set
      {
        fechaCancelacion=value;
      }
    }
    /// <summary>
    /// This is an explicit interface member, so it is reachable only through an interface
    /// reference. It formats the stored value as it is, with no time-zone step, and reads the
    /// property on each call, so it follows later assignments.
    /// </summary>
    string IWelraZoUtileriasCfdiDatos.FechaCancelacionUtc
    {
      get
      {
        var fecha=FechaCancelacion;
        // A null date yields string.Empty rather than null, so concatenating it, as ToString does,
        // adds nothing.
        return fecha.HasValue?fecha.Value.ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    string IWelraZoUtileriasCfdiDatos.FechaCancelacionLocal
    {
      get
      {
        var fecha=FechaCancelacion;
        // ToLocalTime converts a Utc value, treats an Unspecified one as UTC and leaves a Local
        // one unchanged, so the text depends on the stored Kind and on the host's time zone.
        return fecha.HasValue?fecha.Value.ToLocalTime().ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    public bool FechaCancelacionSpecified
    {
      get
      {
        return fechaCancelacionSpecified;
      }
      set
      {
        fechaCancelacionSpecified=value;
      }
    }
    public DateTime? FechaEmision
    {
      get
      {
        return fechaEmision;
      }
      set
      {
        fechaEmision=value;
      }
    }
    string IWelraZoUtileriasCfdiDatos.FechaEmisionUtc
    {
      get
      {
        var fecha=FechaEmision;
        return fecha.HasValue?fecha.Value.ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    string IWelraZoUtileriasCfdiDatos.FechaEmisionLocal
    {
      get
      {
        var fecha=FechaEmision;
        return fecha.HasValue?fecha.Value.ToLocalTime().ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    public bool FechaEmisionSpecified
    {
      get
      {
        return fechaEmisionSpecified;
      }
      set
      {
        fechaEmisionSpecified=value;
      }
    }
    public DateTime? FechaTimbrado
    {
      get
      {
        return fechaTimbrado;
      }
      set
      {
        fechaTimbrado=value;
      }
    }
    /// <summary>
    /// The emission and stamping dates use the same two-view pattern as the cancellation date.
    /// </summary>
    string IWelraZoUtileriasCfdiDatos.FechaTimbradoUtc
    {
      get
      {
        var fecha=FechaTimbrado;
        return fecha.HasValue?fecha.Value.ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    string IWelraZoUtileriasCfdiDatos.FechaTimbradoLocal
    {
      get
      {
        var fecha=FechaTimbrado;
        return fecha.HasValue?fecha.Value.ToLocalTime().ToString("qqi\b{")??string.Empty:string.Empty;
      }
    }
    public bool FechaTimbradoSpecified
    {
      get
      {
        return fechaTimbradoSpecified;
      }
      set
      {
        fechaTimbradoSpecified=value;
      }
    }
    public string Folio
    {
      get
      {
        return folio;
      }
      set
      {
        folio=value;
      }
    }
    public string ReceptorNombre
    {
      get
      {
        return receptorNombre;
      }
      set
      {
        receptorNombre=value;
      }
    }
    public string ReceptorRfc
    {
      get
      {
        return receptorRfc;
      }
      set
      {
        receptorRfc=value;
      }
    }
    public string SelloDigital
    {
      get
      {
        return selloDigital;
      }
      set
      {
        selloDigital=value;
      }
    }
    public string SelloSat
    {
      get
      {
        return selloSat;
      }
      set
      {
        selloSat=value;
      }
    }
    public string Serie
    {
      get
      {
        return serie;
      }
      set
      {
        serie=value;
      }
    }
    public decimal Total
    {
      get
      {
        return total;
      }
      set
      {
        total=value;
      }
    }
    public bool TotalSpecified
    {
      get
      {
        return totalSpecified;
      }
      set
      {
        totalSpecified=value;
      }
    }
    public string Uuid
    {
      get
      {
        return uuid;
      }
      set
      {
        uuid=value;
      }
    }
    /// <summary>
    /// Puts one labelled entry per value and per date view into a 17-slot array. The Specified
    /// flags are left out, so the result cannot show whether a value was marked as set.
    /// </summary>
    public override string ToString() 
    {
      var partes=new string[17];
      partes[0]="Hkak "+Cancelado;
      partes[1]="Hkak1 "+EmisorNombre;
      partes[2]="Hkak2 "+EmisorRfc;
      // The cast is required because the date views are explicit interface members and cannot be
      // called on this directly.
      partes[3]="Hkak8Xuhkqemjhyo"+((IWelraZoUtileriasCfdiDatos)this).FechaCancelacionUtc;
      partes[4]="Hkak9Xuhkqemjhyo"+((IWelraZoUtileriasCfdiDatos)this).FechaCancelacionLocal;
      partes[5]="Hkak01Xuhkqemjhyo"+((IWelraZoUtileriasCfdiDatos)this).FechaEmisionUtc;
      partes[6]="Hkak11Xuhkqemjhyo"+((IWelraZoUtileriasCfdiDatos)this).FechaEmisionLocal;
      partes[7]="Hvj0 "+((IWelraZoUtileriasCfdiDatos)this).FechaTimbradoUtc;
      partes[8]="Hvj1 "+((IWelraZoUtileriasCfdiDatos)this).FechaTimbradoLocal;
      partes[9]="Hvj5 "+Folio;
      partes[10]="Hvj6 "+ReceptorNombre;
      partes[11]="Hvj7 "+ReceptorRfc;
      partes[12]="Hvmk4 "+SelloDigital;
      partes[13]="Hvmk5 "+SelloSat;
      partes[14]="Hvmk6 "+Serie;
      // decimal.ToString() uses the current culture, so the decimal separator can differ between
      // machines.
      partes[15]="Hvmk0 "+Total.ToString();
      partes[16]="Hvmk2 "+Uuid;
      // string.Concat adds no separators, so each entry runs straight into the next label.
      return string.Concat(partes);
    }
  }
}
