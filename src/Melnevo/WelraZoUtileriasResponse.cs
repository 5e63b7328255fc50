/*
 * Base reply shared by the response types: a status code, its presence flag and a message. These
 * are plain read/write values filled by whoever builds the reply, and the derived types add their
 * payloads on top.
 */
using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
	/// <summary>
	/// Respuesta de las utilerias de Welrazo
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	public class WelraZoUtileriasResponse : IWelraZoUtileriasResponse
	{
		#region Miembros

		/// <summary>
		/// Mensaje de respuesta del Servidor WelraZo
		/// </summary>
		private string? m_Mensaje;

		private int m_Status;

		private bool m_StatusSpecified;

		#endregion

		#region Constructors

		public WelraZoUtileriasResponse()
		{
		}

		#endregion

		#region Propiedades

		public string? Mensaje
		{
			get => m_Mensaje;
			set => m_Mensaje = value!;
		}

		/// <summary>
		/// Codigo de Respuesta del Servidor WelraZo
		/// </summary>
		/// <remarks></remarks>
		public int Status
		{
			get => m_Status;
			set => m_Status = value;
		}

		public bool StatusSpecified
		{
			get => m_StatusSpecified;
			set => m_StatusSpecified = value;
		}

		#endregion

        #region Metodos

        /// <summary>
        /// With status 0 and no message this gives "Status: 0 " and a line break with nothing after
        /// it, because a null Mensaje interpolates as empty.
        /// </summary>
        public override string ToString() => $"Status: {Status} {Environment.NewLine}{Mensaje}";
		#endregion
	}
}
