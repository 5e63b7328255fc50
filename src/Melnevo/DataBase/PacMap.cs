using System.Runtime.InteropServices;
using FluentNHibernate.Mapping;
using System.ComponentModel.DataAnnotations;

namespace Melnevo.DataBase
{
    /// <summary>
    /// Elemento de la tabla de PAC
    /// </summary>
    [ComVisible(false)]
    public class PacMap : ClassMap<Pac>
    {
        /// <summary>
        /// Constructor de la Entidad de PAC
        /// </summary>
        public PacMap()
        {
            Id(x => x.Id);
            Map(x => x.Name).Column("Name").Default("''");
        }
    }
}
