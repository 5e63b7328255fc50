/*
 * Describes a record with an int Id and eight string fields. It carries no COM attributes, so its
 * COM visibility follows the assembly default.
 */
namespace Melnevo.DataBase
{
	public interface ISepomex
    {
        string Asentamiento { get; set; }

        string Ciudad { get; set; }

        string CodigoPostal { get; set; }

        string CodigoPostalOficina { get; set; }

        string Estado { get; set; }

        int Id { get; set; }

        string Municipio { get; set; }

        string TipoDeAsentamiento { get; set; }

        string Zona { get; set; }
    }
}
