using Melnevo.DataBase;
using FluentNHibernate.Mapping;

namespace Core
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class SepomexClassMap : ClassMap<Sepomex>
	{
		public SepomexClassMap()
		{
			Id(x => x.Id).GeneratedBy.Assigned().Access.Property();
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.CodigoPostal).Not.Nullable(), SecondaryResourceLoader.eyc(99402)), SecondaryResourceLoader.eyc(99441));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.Asentamiento).Not.Nullable(), SecondaryResourceLoader.eyc(99462)), SecondaryResourceLoader.eyc(99501));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.TipoDeAsentamiento).Not.Nullable(), SecondaryResourceLoader.eyc(99524)), SecondaryResourceLoader.eyc(99575));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.Municipio).Not.Nullable(), SecondaryResourceLoader.eyc(99598)), SecondaryResourceLoader.eyc(99631));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.Estado).Not.Nullable(), SecondaryResourceLoader.eyc(99654)), SecondaryResourceLoader.eyc(99681));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.Ciudad).Not.Nullable(), SecondaryResourceLoader.eyc(99704)), SecondaryResourceLoader.eyc(99731));
			InstanceHolder1232.rpv(StaticHolder373.prs(Map(x => x.Zona).Not.Nullable(), SecondaryResourceLoader.eyc(99754)), SecondaryResourceLoader.eyc(99777));
		}
	}
}
