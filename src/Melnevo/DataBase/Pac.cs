using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate.Linq;
using NHibernate;

namespace Melnevo.DataBase
{
    /// <summary>
    /// PAC
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Pac : IPacAx
    {
        /// <summary>
        /// Verifica si el objeto con el Id indicado existe
        /// </summary>
        /// <param name="id">Id en formato string</param>
        /// <returns>Devuelve <i>true</i> si Existe</returns>
		private static bool Exist(string id)
        {
            return DbHelper.SqLiteInstance().Session.Query<Pac>().Select(x => x.Id).Any(_id => _id == id);
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="id">Id del PAC</param>
        /// <returns>Objeto Pac</returns>
		private static Pac Get(string id)
        {
            return DbHelper.SqLiteInstance().Session.Get<Pac>(id);
        }
        #region IPacAx
        
        /// <summary>
        /// Verifica si el objeto con el Id indicado existe
        /// </summary>
        /// <param name="id">Id en formato string</param>
        /// <returns>Devuelve <i>true</i> si Existe</returns>
        bool IPacAx.Exist(string id)
        {
            return Exist(id);
        }

        /// <summary>
        /// Disponibiliza el objeto para COM
        /// </summary>
        /// <param name="id">Id del PAC</param>
        /// <returns>Objeto Pac</returns>
        Pac IPacAx.Get(string id)
        {
            return Get(id);
        }

        /// <summary>
        /// Guarda el objeto en la basde de datos
        /// </summary>
        void IPacAx.Save()
        {
            DbHelper.SqLiteInstance().Session.Save(this);
        }
        
        /// <summary>
        /// Guarda o actualiza el objeto en la basde de datos
        /// </summary>
        void IPacAx.SaveOrUpdate()
        {
            DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
        }

        /// <summary>
        /// Actualiza el objeto en la basde de datos
        /// </summary>
        void IPacAx.Update()
        {
            DbHelper.SqLiteInstance().Session.Update(this);
        }
        #endregion
        /// <summary>
        /// Id en formato string
        /// </summary>
        [StringLength(12)]
        [Required]
        public virtual string Id
        {
            get; set;
        }

        /// <summary>
        /// Nombre en formato string
        /// </summary>
        [StringLength(255, MinimumLength = 1)]
        [Required]
        public virtual string Name
        {
            get; set;
        }
    }
}
