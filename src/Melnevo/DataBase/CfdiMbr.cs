using FluentNHibernate.Mapping;
using NHibernate.Linq;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class CfdiMbr : ICfdiAltaVik
  {
    private string id_fid;
    private long id_mbr_id;
    /// <summary>
    /// Constructor.
    /// </summary>
    public CfdiMbr()
    {
    }

    bool ICfdiAltaVik.Exist(string id)
    {
      return Exist(id);
    }

    CfdiMbr ICfdiAltaVik.Get(string id)
    {
      return Get(id);
    }

    void ICfdiAltaVik.Save()
    {
      DbHelper.SqLiteInstance().Session.Save(this);
    }

    void ICfdiAltaVik.SaveOrUpdate()
    {
      DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
    }

    void ICfdiAltaVik.Update()
    {
      DbHelper.SqLiteInstance().Session.Update(this);
    }

    private static bool Exist(string id)
    {
      Guid g_id;
      bool is_good_id = Guid.TryParse(id, out g_id);
      return DbHelper.SqLiteInstance().Session.Query<CfdiMbr>().Where(i => i.Id == (is_good_id ? g_id.ToString() : id)).Select(i => i.Id).Any();
    }

    private static CfdiMbr Get(string id)
    {
      Guid g_id;
      bool is_good_id = Guid.TryParse(id, out g_id);
      return DbHelper.SqLiteInstance().Session.Get<CfdiMbr>(is_good_id ? g_id.ToString() : id);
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

    /// <summary>
    /// Id de la remesa (Id del pago en el diferido).
    /// </summary>
    [Required]
    public virtual long MbrId
    {
      get
      {
        return id_mbr_id;
      }
      set
      {
        id_mbr_id = value;
      }
    }
  } // Cierre de la clase CfdiMbr.
} // Cierre del namespace Melnevo.DataBase.

namespace Core
{
  /// <summary>
  /// FluentNHibernate mapping class.
  /// </summary>
  [ComVisible(false)]
  sealed class CfdiMbrMap : ClassMap<Melnevo.DataBase.CfdiMbr>
  {
    [DebuggerStepThrough]
    public CfdiMbrMap()
    {
      this.Id(x => x.Id).GeneratedBy.Assigned().Length(36);
      this.Map(x => x.MbrId).Not.Nullable();
    }
  } // Cierre de la clase CfdiMbrMap.
} // Cierre del namespace Core.
