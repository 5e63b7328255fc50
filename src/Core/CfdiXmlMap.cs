using System;
using System.ComponentModel.DataAnnotations;
using FluentNHibernate.Mapping;

namespace Core
{
    /// <summary>
    /// Constructor de tabla SQL para CfdiXml
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed class CfdiXmlMap : ClassMap<global::Melnevo.DataBase.CfdiXml>
    {
        
        /// <summary>
        /// Creates a new instance of <see cref = "CfdiXmlMap"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        public CfdiXmlMap()
        {
            Id(x => x.Id);
            Map(x => x.Bytes).Not.Nullable();
        }
    }
}
