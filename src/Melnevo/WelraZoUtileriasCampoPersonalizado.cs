/*
 * A COM-visible label, name and value triple. Enviar and GenerarPdf copy each one into the
 * service's own custom-field type.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.DataAnnotations;

namespace Melnevo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class WelraZoUtileriasCampoPersonalizado : IWelraZoUtileriasCampoPersonalizado
    {

        public string Etiqueta { get; set; }
        public string Nombre { get; set; }
        public string Valor { get; set; }

    }
}
