/*
 * Reply to a stamp-balance query. It holds a status and message plus the contracted, available and
 * used stamp counts as decimals, each with a flag saying whether it was given. It redeclares
 * Mensaje, Status and StatusSpecified over its own fields, hiding the base members. Code holding
 * it as WelraZoUtileriasResponse therefore reads the base fields. The interfaces it lists itself
 * map to these redeclared members.
 */
using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
	/// <summary>
	/// Respuesta en la consulta de Cantidad de Timbres Disponibles
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponseTimbres : WelraZoUtileriasResponse, IWelraZoUtileriasResponseTimbres, IWelraZoUtileriasResponse
    {
		#region Miembros

		/// <summary>
        /// Mensaje de respuesta del Servidor WelraZo
		/// </summary>
		private string m_Mensaje;

        private int m_Status;

		private bool m_StatusSpecified;

		private decimal m_Contratados;

		private bool m_ContratadosSpecified;

		private bool m_DisponiblesSpecified;

		private decimal m_Disponibles;

		private bool m_UsadosSpecified;

		private  decimal m_Usados;

		#endregion

		#region Constructors

		public WelraZoUtileriasResponseTimbres()
        {
        }

		#endregion

		#region Propiedades

		public string Mensaje
		{
			get => m_Mensaje;
            // The null-forgiving operator only silences the nullable warning; a null value is
            // still stored as is.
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

		 public  bool StatusSpecified 
		 { 
		 get => m_StatusSpecified; set => m_StatusSpecified = value; }

		 public  decimal Contratados 
		 { 
		 get => m_Contratados; set => m_Contratados = value; }

		 public  bool ContratadosSpecified 
		 { 
		 get => m_ContratadosSpecified; set => m_ContratadosSpecified = value; }

		 public  decimal Disponibles
		 { 
		 get => m_Disponibles; set => m_Disponibles = value; }

		 public  bool DisponiblesSpecified 
		 { 
		 get => m_DisponiblesSpecified; set => m_DisponiblesSpecified = value; }

		 public  decimal Usados 
		 { 
		 get => m_Usados; set => m_Usados = value; }

		 public  bool UsadosSpecified { get => m_UsadosSpecified; 
		     set => m_UsadosSpecified = value; }

        #endregion

        #region Metodos

        /// <summary>
        /// Usados is left out. With status 200, 100 contracted and 40 available, it prints those
        /// three labelled values and the message on separate lines.
        /// </summary>
        public override string ToString()
        {
            return $"Status: {Status} {Environment.NewLine}Contratados:{Contratados} {Environment.NewLine}Disponibles:{Disponibles} {Environment.NewLine}Mensaje: {Mensaje}";
        }
        #endregion

    }
}
