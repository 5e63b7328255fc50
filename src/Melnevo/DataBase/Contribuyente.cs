using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate.Linq;
using NHibernate;

namespace Melnevo.DataBase
{
    /// <summary>
    /// Contribuyente
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Contribuyente : IContribuyenteAx
    {
        /// <summary>
        /// Verifica si un contribuyente con el rfc indicado existe
        /// </summary>
        /// <param name="rfc">Rfc del objeto</param>
        /// <returns>Devuelve <i>cierto</i> si el objeto con el id indicado existe</returns>
        public static bool Exist(string rfc)
        {
            return DbHelper.SqLiteInstance().Session.Query<Contribuyente>().Select(x => x.Id).Any(id => id == rfc);
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="rfc">Rfc del objeto</param>
        /// <returns>Objeto indicado</returns>
        static Contribuyente Get(string rfc)
        {
            return DbHelper.SqLiteInstance().Session.Get<Contribuyente>(rfc);
        }

        #region IContribuyenteAx members

        /// <summary>
        /// Verifica si un contribuyente con el rfc indicado existe
        /// </summary>
        /// <param name="rfc">Rfc del objeto</param>
        /// <returns>Devuelve <i>cierto</i> si el objeto con el id indicado existe</returns>
        bool IContribuyenteAx.Exist(string rfc)
        {
            return Exist(rfc);
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="rfc">Rfc del objeto</param>
        /// <returns>Objeto indicado</returns>
        Contribuyente IContribuyenteAx.Get(string rfc)
        {
            return Get(rfc);
        }

        /// <summary>
        /// Guarda el objeto en la basde de datos
        /// </summary>
        void IContribuyenteAx.Save()
        {
            DbHelper.SqLiteInstance().Session.Save(this);
        }

        /// <summary>
        /// Guarda o actualiza el objeto en la basde de datos
        /// </summary>
        void IContribuyenteAx.SaveOrUpdate()
        {
            DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
        }

        /// <summary>
        /// Actualiza el objeto en la basde de datos
        /// </summary>
        void IContribuyenteAx.Update()
        {
            DbHelper.SqLiteInstance().Session.Update(this);
        }
        #endregion
        /// <summary>
        /// Rfc unico del contribuyente
        /// </summary>
        [Required]
        [StringLength(13, MinimumLength = 12)]
        public virtual string Id
        {
            get; set;
        }

        /// <summary>
        /// Nombre o Razon Social del contribuyente
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public virtual string Name
        {
            get; set;
        }
    }
}
