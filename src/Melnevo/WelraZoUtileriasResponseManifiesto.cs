/*
 * Reply to a manifest request: the inherited status and message plus the manifest as raw bytes.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
    /// <summary>
    /// Respuesta en la obtencion del Manifiesto
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponseManifiesto : WelraZoUtileriasResponse, IWelraZoUtileriasResponseManifiesto
    {
        #region Miembros

        /// <summary>
        /// Null until assigned; the property returns this same array, so callers share the bytes
        /// rather than get a copy.
        /// </summary>
        private byte[] m_ManifiestoContent;

        #endregion

        #region Constructors

        public WelraZoUtileriasResponseManifiesto()
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Contenido del Manifiesto
        /// </summary>
        public byte[] ManifiestoContent
        {
            get => m_ManifiestoContent;
            set => m_ManifiestoContent = value;

        }
        #endregion
    }
}
