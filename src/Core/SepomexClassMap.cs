/*
 * Configures the FluentNHibernate mapping for the Sepomex entity: the key comes from the
 * application, and each of the seven other properties is mapped as a non-nullable column whose
 * mapping part is passed through SqlColumn.Quoted and then SqlDefault.Quoted, each with a string
 * from SecondaryResourceLoader.eyc.
 */
using Melnevo.DataBase;
using FluentNHibernate.Mapping;

namespace Core
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class SepomexClassMap : ClassMap<Sepomex>
	{
		public SepomexClassMap()
		{
			// Assigned means NHibernate never generates the key, so each Sepomex must have its Id
			// set before it is saved.
			Id(x => x.Id).GeneratedBy.Assigned().Access.Property();
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.CodigoPostal).Not.Nullable(), SecondaryResourceLoader.eyc(99402)), SecondaryResourceLoader.eyc(99441));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.Asentamiento).Not.Nullable(), SecondaryResourceLoader.eyc(99462)), SecondaryResourceLoader.eyc(99501));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.TipoDeAsentamiento).Not.Nullable(), SecondaryResourceLoader.eyc(99524)), SecondaryResourceLoader.eyc(99575));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.Municipio).Not.Nullable(), SecondaryResourceLoader.eyc(99598)), SecondaryResourceLoader.eyc(99631));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.Estado).Not.Nullable(), SecondaryResourceLoader.eyc(99654)), SecondaryResourceLoader.eyc(99681));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.Ciudad).Not.Nullable(), SecondaryResourceLoader.eyc(99704)), SecondaryResourceLoader.eyc(99731));
			SqlDefault.Quoted(SqlColumn.Quoted(Map(x => x.Zona).Not.Nullable(), SecondaryResourceLoader.eyc(99754)), SecondaryResourceLoader.eyc(99777));
		}
	}
}
