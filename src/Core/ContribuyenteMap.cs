using System.ComponentModel.DataAnnotations;
using FluentNHibernate.Mapping;

namespace Core
{
    /// <summary>
    /// Constructor de tabla SQL para Contribuyente
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed class ContribuyenteMap : ClassMap<global::Melnevo.DataBase.Contribuyente>
    {
        
        /// <summary>
        /// Creates a new instance of <see cref = "ContribuyenteMap"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        public ContribuyenteMap()
        {
            Id(x => x.Id);
            Map(x => x.Name).Column("Name").Default("''");
        }
    }
}
