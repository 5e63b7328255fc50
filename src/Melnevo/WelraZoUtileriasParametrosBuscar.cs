/*
 * Carries search criteria as a COM-visible object: issuer and receiver filters, series, folio,
 * UUID, a cancelled flag, emission and stamping date ranges, and Limit/Offset paging. Each range
 * bound is held three ways: a nullable DateTime plus separate UTC and local strings. Several
 * values have a Specified flag beside them. The class only stores values and neither checks nor
 * links any of them.
 */
using System;
using System.Runtime.InteropServices;
namespace Melnevo
{
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  public class WelraZoUtileriasParametrosBuscar : IWelraZoUtileriasParametrosBuscar
  {
    /// <summary>
    /// Cancelada defaults to false, so an explicit false and an untouched default are the same
    /// value here; only CanceladaSpecified, if the caller sets it, tells them apart.
    /// </summary>
    bool cancelada;
    bool canceladaSpecified;
    string emisorNombre;
    string emisorRfc;
    /// <summary>
    /// Unlike the record class, which computes its UTC and local strings from the DateTime, here
    /// all three are stored independently. Assigning FechaEmisionFin leaves fechaEmisionFinUtc and
    /// fechaEmisionFinLocal unchanged.
    /// </summary>
    DateTime? fechaEmisionFin;
    string fechaEmisionFinUtc;
    string fechaEmisionFinLocal;
    bool fechaEmisionFinSpecified;
    /// <summary>
    /// Nothing checks that an Inicio bound comes before its Fin bound, so a start after the end is
    /// stored as given.
    /// </summary>
    DateTime? fechaEmisionInicio;
    string fechaEmisionInicioUtc;
    string fechaEmisionInicioLocal;
    bool fechaEmisionInicioSpecified;
    DateTime? fechaTimbradoFin;
    string fechaTimbradoFinUtc;
    string fechaTimbradoFinLocal;
    bool fechaTimbradoFinSpecified;
    DateTime? fechaTimbradoInicio;
    string fechaTimbradoInicioUtc;
    string fechaTimbradoInicioLocal;
    bool fechaTimbradoInicioSpecified;
    string folio;
    /// <summary>
    /// Limit and Offset default to 0 and accept any int, negatives included. Only their Specified
    /// flags tell an explicit 0 from an unset value.
    /// </summary>
    int limit;
    bool limitSpecified;
    int offset;
    bool offsetSpecified;
    string receptorNombre;
    string receptorRfc;
    string serie;
    string uuid;
    /// <summary>
    /// Starts with every string and date null, every bool false, and Limit and Offset at 0.
    /// </summary>
    public WelraZoUtileriasParametrosBuscar()
    {

    }
    public bool Cancelada
    {
      get
      {
        return cancelada;
      }
      set
      {
        cancelada=value;
      }
    }
    public bool CanceladaSpecified
    {
      get
      {
        return canceladaSpecified;
      }
      set
      {
        canceladaSpecified=value;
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
    public DateTime? FechaEmisionFin
    {
      get
      {
        return fechaEmisionFin;
      }
      set
      {
        fechaEmisionFin=value;
      }
    }
    /// <summary>
    /// A plain settable string, not derived from FechaEmisionFin. A caller that fills the DateTime
    /// must also fill this text if it is wanted.
    /// </summary>
    public string FechaEmisionFinUtc
    {
      get
      {
        return fechaEmisionFinUtc;
      }
      set
      {
        fechaEmisionFinUtc=value;
      }
    }
    public string FechaEmisionFinLocal
    {
      get
      {
        return fechaEmisionFinLocal;
      }
      set
      {
        fechaEmisionFinLocal=value;
      }
    }
    /// <summary>
    /// This flag is set independently of FechaEmisionFin, so a non-null date with this flag false
    /// is stored as it is.
    /// </summary>
    public bool FechaEmisionFinSpecified
    {
      get
      {
        return fechaEmisionFinSpecified;
      }
      set
      {
        fechaEmisionFinSpecified=value;
      }
    }
    public DateTime? FechaEmisionInicio
    {
      get
      {
        return fechaEmisionInicio;
      }
      set
      {
        fechaEmisionInicio=value;
      }
    }
    public string FechaEmisionInicioUtc
    {
      get
      {
        return fechaEmisionInicioUtc;
      }
      set
      {
        fechaEmisionInicioUtc=value;
      }
    }
    public string FechaEmisionInicioLocal
    {
      get
      {
        return fechaEmisionInicioLocal;
      }
      set
      {
        fechaEmisionInicioLocal=value;
      }
    }
    public bool FechaEmisionInicioSpecified
    {
      get
      {
        return fechaEmisionInicioSpecified;
      }
      set
      {
        fechaEmisionInicioSpecified=value;
      }
    }
    public DateTime? FechaTimbradoFin
    {
      get
      {
        return fechaTimbradoFin;
      }
      set
      {
        fechaTimbradoFin=value;
      }
    }
    /// <summary>
    /// The stamping range mirrors the emission range: each bound has its own DateTime, UTC text,
    /// local text and flag, all in separate fields.
    /// </summary>
    public string FechaTimbradoFinUtc
    {
      get
      {
        return fechaTimbradoFinUtc;
      }
      set
      {
        fechaTimbradoFinUtc=value;
      }
    }
    public string FechaTimbradoFinLocal
    {
      get
      {
        return fechaTimbradoFinLocal;
      }
      set
      {
        fechaTimbradoFinLocal=value;
      }
    }
    public bool FechaTimbradoFinSpecified
    {
      get
      {
        return fechaTimbradoFinSpecified;
      }
      set
      {
        fechaTimbradoFinSpecified=value;
      }
    }
    public DateTime? FechaTimbradoInicio
    {
      get
      {
        return fechaTimbradoInicio;
      }
      set
      {
        fechaTimbradoInicio=value;
      }
    }
    public string FechaTimbradoInicioUtc
    {
      get
      {
        return fechaTimbradoInicioUtc;
      }
      set
      {
        fechaTimbradoInicioUtc=value;
      }
    }
    public string FechaTimbradoInicioLocal
    {
      get
      {
        return fechaTimbradoInicioLocal;
      }
      set
      {
        fechaTimbradoInicioLocal=value;
      }
    }
    public bool FechaTimbradoInicioSpecified
    {
      get
      {
        return fechaTimbradoInicioSpecified;
      }
      set
      {
        fechaTimbradoInicioSpecified=value;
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
    /// <summary>
    /// Limit is not clamped or compared with Offset, so a pair such as Limit 0 and Offset 50 is
    /// stored without complaint.
    /// </summary>
    public int Limit
    {
      get
      {
        return limit;
      }
      set
      {
        limit=value;
      }
    }
    public bool LimitSpecified
    {
      get
      {
        return limitSpecified;
      }
      set
      {
        limitSpecified=value;
      }
    }
    public int Offset
    {
      get
      {
        return offset;
      }
      set
      {
        offset=value;
      }
    }
    public bool OffsetSpecified
    {
      get
      {
        return offsetSpecified;
      }
      set
      {
        offsetSpecified=value;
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
    /// <summary>
    /// Uuid is a free string, and no format check runs when it is assigned.
    /// </summary>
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
  }
}
