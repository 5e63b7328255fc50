using System;
using System.Linq;
using FluentNHibernate.Mapping;
using NHibernate.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
  /// <summary>
  /// Contenido pdf del cfdi (binario).
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class CfdiPdf : ICfdiPdfAx, ICfdiPdf
  {
    private byte[] id_pdf;
    private string id_fid;
    public CfdiPdf()
    {
    }

    bool ICfdiPdfAx.Exist(string id)
    {
      return Exist(id);
    }

    CfdiPdf ICfdiPdfAx.Get(string id)
    {
      return Get(id);
    }

    void ICfdiPdfAx.Save()
    {
      DbHelper.SqLiteInstance().Session.Save(this);
    }

    void ICfdiPdfAx.SaveOrUpdate()
    {
      DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
    }

    void ICfdiPdfAx.Update()
    {
      DbHelper.SqLiteInstance().Session.Update(this);
    }

    /// <summary>
    /// Contenido pdf (binario).
    /// </summary>
    [Required]
    public virtual byte[] Bytes
    {
      get
      {
        return id_pdf;
      }
      set
      {
        if (id_pdf == value)
        {
          return;
        }
        if (id_pdf != null && value != null && id_pdf.SequenceEqual(value))
        {
          return;
        }
        id_pdf = value;
      }
    }

    /// <summary>
    /// Comprueba la existencia de un registro en la base de datos.
    /// </summary>
    /// <param name="id">Llave primaria del registro a revisar.</param>
    /// <returns>
    /// Verdadero si existe la llave primaria en la base de datos, falso si no existe el registro CfdPdf en la base de datos.
    /// </returns>
    public static bool Exist(string id)
    {
      return DbHelper.SqLiteInstance().Session.Query<CfdiPdf>().Where(i => i.Id == id).Select(i => i.Id).Any();
    }

    /// <summary>
    /// Obtiene un registro especifico de la base de datos.
    /// </summary>
    /// <param name="id">El identificador del contenido pdf del SAT.</param>
    /// <returns>
    /// Contenido pdf del SAT con la llave primaria dada, de existir el registro; nulo de no existir.
    /// </returns>
    public static CfdiPdf Get(string id)
    {
      return DbHelper.SqLiteInstance().Session.Get<CfdiPdf>(id);
    }

    /// <summary>
    /// The fiscal folio assigned by the issuing authority (SAT)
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
        id_fid = value;
      }
    }
  } // Cierre de la clase CfdiPdf.
} // Cierre del namespace Melnevo.DataBase.

namespace Core
{
  /// <summary>
  /// FluentNHibernate mapping class.
  /// </summary>
  [ComVisible(false)]
  sealed class CfdiPdfMap : ClassMap<Melnevo.DataBase.CfdiPdf>
  {
    public CfdiPdfMap()
    {
      this.Id(x => x.Id).GeneratedBy.Assigned().Length(36);
      this.Map(x => x.Bytes).Not.Nullable().CustomSqlType("varbinary").Length(1048576000);
    }
  } // Cierre de la clase CfdiPdfMap.
} // Cierre del namespace Core.
