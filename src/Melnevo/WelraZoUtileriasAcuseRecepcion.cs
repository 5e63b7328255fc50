/*
 * A COM-visible receipt record filled by ConsultaAcuseRecepcion. Its dates are held as text, and
 * null service strings arrive as empty.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.DataAnnotations;

namespace Melnevo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class WelraZoUtileriasAcuseRecepcion : IWelraZoUtileriasAcuseRecepcion
    {

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create instances.
        /// </summary>
        internal WelraZoUtileriasAcuseRecepcion() { }
        public string Certificate { get; set; }
        public string Digest { get; set; }
        public string FechaRecepcion { get; set; }
        public string FechaRecepcionLocal { get; set; }
        public bool FechaRecepcionSpecified { get; set; }
        public string Mensaje { get; set; }
        public string Signature { get; set; }
        public int Status { get; set; }
        public bool StatusSpecified { get; set; }
        public string Uuid { get; set; }
    }
}
