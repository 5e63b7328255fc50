/*
 * Holds a catalog of complement choices, each pairing a Value with a readable Description, and
 * turns a Description back into its Value. The static List builds the catalog once and keeps
 * reusing it. GetValue searches that same list, so the order of the entries, and any change a
 * caller makes to the list, shape every later lookup.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnevo.Sat.DescargaCfdi
{
    public sealed class DescargaCfdiComplemento : IDescargaCfdiComplemento
    {
        private string _description;
        /// <summary>
        /// Shared by every caller. It stays null until List is first read, then holds the one
        /// catalog instance from then on.
        /// </summary>
        private static List<DescargaCfdiComplemento> _list;
        private string _value;

        /// <summary>
        /// Plain backing-field property with no validation. It stays null on an instance created
        /// without an initializer, unlike the status class whose fields start with defaults.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public static List<DescargaCfdiComplemento> List
        {
            get
            {
                return _list ?? (_list = new List<DescargaCfdiComplemento>
                {
                    new DescargaCfdiComplemento {Value = "Vigente", Description = "Todos"},
                    new DescargaCfdiComplemento {Value = "servicioleyendasfiscales", Description = "Leyendas Fiscales"},
                    new DescargaCfdiComplemento {Value = "timbreFiscalDigital", Description = "Timbre Fiscal Digital"},
                    new DescargaCfdiComplemento {Value = "VentaDeVehiculos", Description = "Venta de Vehiculos - UNWG"},
                    new DescargaCfdiComplemento
                    {Value = "pagoEnEspecie", Description = "Pago por contraprestaci&ocaute;n Obligaci&ocaute;n Regular"},
                    new DescargaCfdiComplemento
                    {Value = "donat", Description = "Donataria - Donativos DON"},
                    new DescargaCfdiComplemento
                    {Value = "notariospublicos", Description = "Notarios Publicos Cuotas Notariales"},
                    new DescargaCfdiComplemento {Value = "Destruccion", Description = "Destrucci&ocaute;n de Bienes"},
                    new DescargaCfdiComplemento
                    {Value = "recepcionpagos", Description = "Recepci&ocaute;n de Pagos"},
                    new DescargaCfdiComplemento
                    {Value = "leyendasFisc", Description = "Leyendas Fiscales INE - Descuentos Electrolux Foro Km600"},
                    new DescargaCfdiComplemento {Value = "detallista", Description = "Detallista"},
                    new DescargaCfdiComplemento {Value = "retencionesPagos", Description = "Retenciones de Pagos"},
                    new DescargaCfdiComplemento {Value = "valesDeDespensa", Description = "Vales de despensa"},
                    new DescargaCfdiComplemento {Value = "certificadoDestruccion", Description = "Certificado de Destrucci&ocaute;n SAT"},
                    new DescargaCfdiComplemento {Value = "ddd", Description = "Do&ntilde;atario dd Donativos DDD (No PAC)"},
                    new DescargaCfdiComplemento {Value = "arrendamiento", Description = "Arrendamiento"},
                    new DescargaCfdiComplemento {Value = "INE", Description = "Instituto Nacional Electoral (INE)"},
                    new DescargaCfdiComplemento {Value = "aerolineas", Description = "Aerolineas"},
                    new DescargaCfdiComplemento {Value = "IEDU", Description = "Instituciones Educativas (IEDU)"},
                    new DescargaCfdiComplemento {Value = "cfdiRegistroFiscal", Description = "CFDI de Registro Fiscal"},
                    new DescargaCfdiComplemento {Value = "aerolineass", Description = "Aerolineas UNWG"},
                    new DescargaCfdiComplemento {Value = "spei", Description = "Transferencias electr&ocaute;nicas SPEI"},
                    new DescargaCfdiComplemento {Value = "valesDeDespensa11", Description = "Vales de despensa 1.1"},
                    new DescargaCfdiComplemento {Value = "art32", Description = "Art Sec 32"},
                    new DescargaCfdiComplemento {Value = "editoresDeLibros", Description = "Editores de libros"},
                    new DescargaCfdiComplemento {Value = "donatarias", Description = "Do&ntilde;ataria"},
                    new DescargaCfdiComplemento {Value = "consumibles", Description = "Consumibles (Textos escolares) Descto Electrolux"},
                    new DescargaCfdiComplemento {Value = "estadoDeCuentaCombustible", Description = "Estado de cuenta combustible"},
                    new DescargaCfdiComplemento {Value = "TuristaPasajeroExtranjero", Description = "Turista o Pasajero Extranjero"},
                    new DescargaCfdiComplemento {Value = "IEDUCAC", Description = "Instituci&ocaute;n Educativa Acreditada CAC"},
                    new DescargaCfdiComplemento {Value = "ClubesDeportivos", Description = "Asociaciones y Clubes Deportivos"},
                    new DescargaCfdiComplemento {Value = "nominaNEW", Description = "Nomina 1.2x"},
                    new DescargaCfdiComplemento {Value = "tur", Description = "Tur"}
                });
            }
        }

        /// <summary>
        /// Returns the Value of the first entry, in list order, whose Description equals the
        /// argument by exact, case-sensitive string comparison. It returns string.Empty when
        /// nothing matches. For example, "Detallista" yields "detallista", while "detallista"
        /// yields string.Empty.
        /// </summary>
        public static string GetValue(string description)
        {
            // The loop returns on its first match, so later entries with the same Description are
            // never reached.
            foreach (var c in List.Where(c => c.Description == description))
                return c.Value;
            return string.Empty;
        }

        /// <summary>
        /// Value is the key that GetValue returns for a Description. Setting it on a catalog entry
        /// changes what later lookups return, because List hands out the shared instances.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
