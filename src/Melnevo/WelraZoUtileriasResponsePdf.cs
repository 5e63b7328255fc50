/*
 * Reply to PDF generation, carrying the generated document as raw bytes beside the inherited
 * status and message.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
    /// <summary>
    /// Respuesta en la generacion del PDF
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponsePdf : WelraZoUtileriasResponse, IWelraZoUtileriasResponsePdf, IWelraZoUtileriasResponse
    {
        #region Miembros

        /// <summary>
        /// Stays null when no PDF was assigned, so check it before writing the bytes out.
        /// </summary>
        private byte[] m_Pdf;

        #endregion

        #region Constructors

        public WelraZoUtileriasResponsePdf()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Contenido del PDF Generado
        /// </summary>
        public byte[] Pdf
        {
            get => m_Pdf;
            set => m_Pdf = value;
        }

        #endregion

    }
}
