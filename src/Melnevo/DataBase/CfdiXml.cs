using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate.Linq;
using NHibernate;

namespace Melnevo.DataBase
{
    /// <summary>
    /// CFDI en Xml
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CfdiXml : ICfdiXmlAx
    {
        /// <summary>
        /// Verifica si un cfdixml con el id indicado existe
        /// </summary>
        /// <param name="id">Id del objeto en formato string</param>
        /// <returns>Devuelve <i>cierto</i> si el objeto con el id indicado existe</returns>
        public static bool Exist(string id)
        {
            Guid aguid;
            var succ = Guid.TryParse(id, out aguid);
            return DbHelper.SqLiteInstance().Session.Query<CfdiXml>().Where(x => x.Id == (succ ? aguid.ToString() : id)).Select(x => x.Id).Any();
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="id">Id del objeto en formato string</param>
        /// <returns>Objeto indicado</returns>
        static CfdiXml Get(string id)
        {
            Guid aguid;
		    var succ = Guid.TryParse(id, out aguid);
            return DbHelper.SqLiteInstance().Session.Get<CfdiXml>(succ ? aguid.ToString() : id);
        }
        #region ICfdiXmlAx members

        /// <summary>
        /// Verifica si un cfdixml con el id indicado existe
        /// </summary>
        /// <param name="id">Id del objeto en formato string</param>
        /// <returns>Devuelve <i>cierto</i> si el objeto con el id indicado existe</returns>
        bool ICfdiXmlAx.Exist(string id)
        {
            return Exist(id);
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="id">Id del objeto en formato string</param>
        /// <returns>Objeto indicado</returns>
        CfdiXml ICfdiXmlAx.Get(string id)
        {
            return Get(id);
        }

        /// <summary>
        /// Guarda l objeto en la basde de datos
        /// </summary>
        void ICfdiXmlAx.Save()
        {
            DbHelper.SqLiteInstance().Session.Save(this);
        }

        /// <summary>
        /// Guarda o actualiza el objeto en la basde de datos
        /// </summary>
        void ICfdiXmlAx.SaveOrUpdate()
        {
            DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
        }

        /// <summary>
        /// Actualiza el objeto en la basde de datos
        /// </summary>
        void ICfdiXmlAx.Update()
        {
            DbHelper.SqLiteInstance().Session.Update(this);
        }
        #endregion
        /// <summary>
        /// Contenido en bytes
        /// </summary>
        [Required]
        public virtual byte[] Bytes
        {
            get; set;
        }

        /// <summary>
        /// Contiene el FolioFiscal del Cfdi
        /// </summary>
        [Required]
        [StringLength(36)]
        [Display(Name = "Folio Fiscal")]
        public virtual string Id
        {
            get { return _id; }
            // En la forma que buscan Exist y Get (Guid.ToString)
            set { _id = Guid.TryParse(value, out Guid aguid) ? aguid.ToString() : value; }
        }

        private string _id;
    }
}
