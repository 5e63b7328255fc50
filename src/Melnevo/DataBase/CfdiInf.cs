using System;
using System.Linq;
using FluentNHibernate.Mapping;
using NHibernate.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;


namespace Melnevo.DataBase
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class CfdiInf : ICfdiInfAx, ICfdiInf
  {
    private string id_cancelacion_fecha;
    private string id_certificacion_fecha;
    private string id_comprobante_efecto;
    private string id_comprobante_fecha;
    private string id_emisor_rfc;
    private string id_fid;
    private string id_pac_rfc;
    private string id_receptor_rfc;
    private decimal id_total;
    /// <summary>
    /// Constructor por defecto.
    /// </summary>
    public CfdiInf()
    {
    }

    bool ICfdiInfAx.Exist(string id)
    {
      return Exist(id);
    }

    CfdiInf ICfdiInfAx.Get(string id)
    {
      return Get(id);
    }

    void ICfdiInfAx.Save()
    {
      DbHelper.SqLiteInstance().Session.Save(this);
    }

    void ICfdiInfAx.SaveOrUpdate()
    {
      DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
    }

    void ICfdiInfAx.Update()
    {
      DbHelper.SqLiteInstance().Session.Update(this);
    }

    /// <summary>
    /// CANCELADO:fecha y hora de cancelación en formato aaaa-mm-ddThh:mm:ss, con la fecha y hora del momento en que fue cancelado.
    /// </summary>
    [Display(Name = "Fecha Cancelación")]
    public virtual string Cancelacion
    {
      get
      {
        return id_cancelacion_fecha;
      }
      set
      {
        id_cancelacion_fecha = value;
      }
    }

    /// <summary>
    /// VIGENTE:fecha y hora de certificación del comprobante en formato aaaa-mm-ddThh:mm:ss, con la fecha y hora del momento en que fue certificado.
    /// </summary>
    [Required]
    [Display(Name = "Fecha Certificación")]
    public virtual string Certificacion
    {
      get
      {
        return id_certificacion_fecha;
      }
      set
      {
        id_certificacion_fecha = value;
      }
    }

    /// <summary>
    /// Tipo de comprobante: ingreso, egreso, traslado.
    /// </summary>
    [Required]
    [StringLength(8, MinimumLength = 1)]
    public virtual string Efecto
    {
      get
      {
        return id_comprobante_efecto;
      }
      set
      {
        id_comprobante_efecto = value;
      }
    }

    /// <summary>
    /// Fecha y hora de emisión de la factura electrónica en formato yyyy-mm-ddThh:mm:ss con la fecha y horario de la emisión del comprobante.
    /// </summary>
    [Required]
    [Display(Name = "Fecha Emisión")]
    public virtual string Emision
    {
      get
      {
        return id_comprobante_fecha;
      }
      set
      {
        id_comprobante_fecha = value;
      }
    }

    /// <summary>
    /// Clave del registro federal de contribuyentes del emisor del comprobante fiscal digital por internet.
    /// </summary>
    [Required]
    [StringLength(13, MinimumLength = 12)]
    [Display(Name = "Emisor Rfc")]
    public virtual string Emisor
    {
      get
      {
        return id_emisor_rfc;
      }
      set
      {
        id_emisor_rfc = value;
      }
    }

    public override bool Equals(object obj)
    {
      // If parameter is null return false.
      if (obj == null)
      {
        return false;
      }

      // If parameter is reference
      // return true.
      if (this == obj)
      {
        return true;
      }

      // If parameter is of the same class.
      if (GetType().Equals(obj.GetType()))
      {
        return this.Equals((CfdiInf)obj);
      }
      return false;
    }

    private static bool Exist(string id)
    {
      Guid g_id;
      bool is_good_id = Guid.TryParse(id, out g_id);
      return DbHelper.SqLiteInstance().Session.Query<CfdiInf>().Where(i => i.Id == (is_good_id ? g_id.ToString() : id)).Select(i => i.Id).Any();
    }

    private static CfdiInf Get(string id)
    {
      Guid g_id;
      bool is_good_id = Guid.TryParse(id, out g_id);
      return DbHelper.SqLiteInstance().Session.Get<CfdiInf>(is_good_id ? g_id.ToString() : id);
    }

    public override int GetHashCode()
    {
      int hash = 13;
      hash = (hash * 7) ^ (Id != null ? Id.GetHashCode() : 0);
      hash = (hash * 7) ^ (Emisor != null ? Emisor.GetHashCode() : 0);
      hash = (hash * 7) ^ (Receptor != null ? Receptor.GetHashCode() : 0);
      hash = (hash * 7) ^ (Pac != null ? Pac.GetHashCode() : 0);
      hash = (hash * 7) ^ (Cancelacion != null ? Cancelacion.GetHashCode() : 0);
      hash = (hash * 7) ^ (Certificacion != null ? Certificacion.GetHashCode() : 0);
      hash = (hash * 7) ^ (Emision != null ? Emision.GetHashCode() : 0);
      hash = (hash * 7) ^ (Efecto != null ? Efecto.GetHashCode() : 0);
      hash = (hash * 7) ^ Total.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Folio fiscal establecido bajo el estándar de la Asociación para la promoción de los comprobantes fiscales electrónicos en México A.C. (AMIPCE).
    /// </summary>
    [Required]
    [StringLength(36)]
    [Display(Name = "Folio Fiscal")]
    public virtual string Id
    {
      get
      {
        return id_fid;
      }
      set
      {
        // En la forma que buscan Exist y Get (Guid.ToString)
        id_fid = Guid.TryParse(value, out Guid g_id) ? g_id.ToString() : value;
      }
    }

    private bool Equals(CfdiInf other)
    {
      return string.Equals(Id, other.Id) && string.Equals(Emisor, other.Emisor) && string.Equals(Receptor, other.Receptor) && string.Equals(Pac, other.Pac) && string.Equals(Cancelacion, other.Cancelacion) && string.Equals(Certificacion, other.Certificacion) && string.Equals(Emision, other.Emision) && string.Equals(Efecto, other.Efecto) && decimal.Equals(Total, other.Total);
    }

    /// <summary>
    /// Clave del registro federal de contribuyentes del proveedor de servicios de certificación.
    /// </summary>
    [Required]
    [StringLength(12)]
    [Display(Name = "Pac Rfc")]
    public virtual string Pac
    {
      get
      {
        return id_pac_rfc;
      }
      set
      {
        id_pac_rfc = value;
      }
    }

    /// <summary>
    /// Clave del registro federal de contribuyentes de la persona a favor de quien se expide el comprobante fiscal digital por internet.
    /// </summary>
    [Required]
    [StringLength(13, MinimumLength = 12)]
    [Display(Name = "Receptor Rfc")]
    public virtual string Receptor
    {
      get
      {
        return id_receptor_rfc;
      }
      set
      {
        id_receptor_rfc = value;
      }
    }

    /// <summary>
    /// Monto total de la operación, cuando se tenga el efecto de comprobante de ingreso; Monto total de la devolución en el caso de efecto de egreso; Valor del vehículo de acuerdo al avalúo, cuando se tenga el efecto de traslado
    /// </summary>
    [Required]
    public virtual decimal Total
    {
      get
      {
        return id_total;
      }
      set
      {
        if (value == id_total)
        {
          return;
        }
        if (id_total == value)
        {
          return;
        }
        id_total = value;
      }
    }
  } // Cierre de la clase CfdiInf.
} // Cierre del namespace Melnevo.DataBase.

namespace Core
{
  /// <summary>
  /// FluentNHibernate mapping class.
  /// </summary>
  [ComVisible(false)]
  sealed class CfdiInfMap : ClassMap<Melnevo.DataBase.CfdiInf>
  {
    public CfdiInfMap()
    {
      this.Id(x => x.Id).GeneratedBy.Assigned().Length(36);
      this.Map(x => x.Emisor).Not.Nullable().Length(13);
      this.Map(x => x.Emision).Not.Nullable().Length(19);
      this.Map(x => x.Receptor).Not.Nullable().Length(13);
      this.Map(x => x.Pac).Not.Nullable().Length(12);
      this.Map(x => x.Certificacion).Not.Nullable().Length(19);
      this.Map(x => x.Efecto).Not.Nullable().Length(8);
      this.Map(x => x.Cancelacion).Nullable().Length(19);
      this.Map(x => x.Total).Not.Nullable();
    }
  } // Cierre de la clase CfdiInfMap.
} // Cierre del namespace Core.
