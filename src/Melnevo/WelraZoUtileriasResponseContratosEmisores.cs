/*
 * Carries the reply to an issuer-contracts query: the inherited status and message, a count, the
 * count's presence flag and the array of contracts found. It has no COM list accessors, so callers
 * receive the array whole. Nothing ties Cantidad to the array length.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
    /// <summary>
    /// Respuesta en la consulta de Contratos de Emisores
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponseContratosEmisores : WelraZoUtileriasResponse, IWelraZoUtileriasResponseContratosEmisores
    {
        #region Miembros

        /// <summary>
        /// Cantidad de Contratos de emisor encontrados
        /// </summary>
        private int m_Cantidad;

        /// <summary>
        /// Especificador de Cantidad
        /// </summary>
        private bool m_CantidadSpecified;

        /// <summary>
        /// Contratos de los emisores encontrados
        /// </summary>
        private WelraZoUtileriasContratosEmisores[] m_ContratosEmisor;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves ContratosEmisor null and Cantidad zero until whoever builds the reply assigns
        /// them.
        /// </summary>
        public WelraZoUtileriasResponseContratosEmisores()
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Cantidad de Contratos de emisor encontrados
        /// </summary>
        public int Cantidad
        {
            get => m_Cantidad;
            set => m_Cantidad = value;

        }

        /// <summary>
        /// Especificador de Cantidad
        /// </summary>
        public bool CantidadSpecified
        {
            get => m_CantidadSpecified;
            set => m_CantidadSpecified = value;

        }

        /// <summary>
        /// Contratos de los emisores encontrados
        /// </summary>
        public WelraZoUtileriasContratosEmisores[] ContratosEmisor
        {
            // Hands back the very array the setter stored, so changes to its elements show in this
            // reply.
            get => m_ContratosEmisor;
            set => m_ContratosEmisor = value;

        }

        #endregion

    }
}
