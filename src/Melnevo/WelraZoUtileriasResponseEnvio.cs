/*
 * Reply to a send operation; it adds no members and exposes the inherited status and message
 * through its own IWelraZoUtileriasResponseEnvio interface as well as the base one.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
    /// <summary>
    /// Respuesta en el envio
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponseEnvio: WelraZoUtileriasResponse, IWelraZoUtileriasResponseEnvio, IWelraZoUtileriasResponse
    {
        #region Constructors

        public WelraZoUtileriasResponseEnvio()
        {
        }

        #endregion
    }
}
