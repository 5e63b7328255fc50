using Melnevo.DataBase;
using FluentNHibernate.Mapping;

namespace Core
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class SepomexClassMap : ClassMap<Sepomex>
	{
		public SepomexClassMap()
		{
			bos.nmn(SingletonHolder0102.suj(SingletonHolder221.qou(SingletonHolder1642.tis(Id(x => x.Id)))));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.CodigoPostal))), SecondaryResourceLoader.eyc(99402)), SecondaryResourceLoader.eyc(99441));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.Asentamiento))), SecondaryResourceLoader.eyc(99462)), SecondaryResourceLoader.eyc(99501));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.TipoDeAsentamiento))), SecondaryResourceLoader.eyc(99524)), SecondaryResourceLoader.eyc(99575));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.Municipio))), SecondaryResourceLoader.eyc(99598)), SecondaryResourceLoader.eyc(99631));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.Estado))), SecondaryResourceLoader.eyc(99654)), SecondaryResourceLoader.eyc(99681));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.Ciudad))), SecondaryResourceLoader.eyc(99704)), SecondaryResourceLoader.eyc(99731));
			InstanceHolder1232.rpv(StaticHolder373.prs(SingletonHolder429.rfm(InstanceHolder0712.rlr(Map(x => x.Zona))), SecondaryResourceLoader.eyc(99754)), SecondaryResourceLoader.eyc(99777));
		}
	}
}
