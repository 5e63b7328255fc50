/*
 * One legend entry made of three string members. Each is paired with a ShouldSerialize method; in
 * the pattern XmlSerializer recognises, a false result leaves that member out of the output.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface ILeyendasFiscales10Leyenda
    {
        string DisposicionFiscal
        {
            get;
            set;
        }

        bool ShouldSerializeDisposicionFiscal();

        string Norma
        {
            get;
            set;
        }

        bool ShouldSerializeNorma();

        string TextoLeyenda
        {
            get;
            set;
        }

        bool ShouldSerializeTextoLeyenda();
    }
}
