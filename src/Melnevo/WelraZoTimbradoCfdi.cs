/*
 * Result containers for CFDI stamping calls, exposed to COM: the cancellation and certification
 * responses each hold a message, an integer status with a separate Specified flag, and an array of
 * per-document results, and the per-document cancellation result adds UUID strings. Count and Get
 * let COM clients walk the array by index instead of handling the array directly.
 */
namespace Melnevo
{
	using System.Xml.Schema;

	/// <summary>
	/// ClassInterfaceType.None stops an automatic class interface from being generated, so COM
	/// clients reach these members only through IWelraZoTimbradoCfdiCancelacion.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class WelraZoTimbradoCfdiCancelacion : IWelraZoTimbradoCfdiCancelacion
	{
		private string mensaje;
		private WelraZoTimbradoCfdiResultadoCancelacion[] resultados;
		private int status;
		private bool statusspecified;

		public string Mensaje
		{
			get
			{
				return mensaje;
			}
			set
			{
				mensaje = value;
			}
		}

		public WelraZoTimbradoCfdiResultadoCancelacion[] Resultados
		{
			get
			{
				return resultados;
			}
			set
			{
				resultados = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		/// <summary>
		/// Stored independently of Status; assigning Status does not change this flag.
		/// </summary>
		public bool StatusSpecified
		{
			get
			{
				return this.statusspecified;
			}
			set
			{
				this.statusspecified = value;
			}
		}

		public int Count
		{
			get
			{
				// A null Resultados counts as zero, so a loop from 0 to Count - 1 runs no times
				// before results are assigned.
				return (this.Resultados == null ? 0 : this.Resultados.Length);
			}
		}

		public WelraZoTimbradoCfdiResultadoCancelacion Get(int index)
		{
			// No bounds or null check: an index outside 0..Count - 1 throws
			// IndexOutOfRangeException, and a null Resultados throws NullReferenceException.
			return this.Resultados[index];
		}
	}

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public class WelraZoTimbradoCfdiCertificacion : IWelraZoTimbradoCfdiCertificacion
	{
		private string mensaje;
		private WelraZoTimbradoCfdiResultadoCertificacion[] resultados;
		private int status;
		private bool statusspecified;

		public string Mensaje
		{
			get
			{
				return mensaje;
			}
			set
			{
				mensaje = value;
			}
		}

		public WelraZoTimbradoCfdiResultadoCertificacion[] Resultados
		{
			get
			{
				return resultados;
			}
			set
			{
				resultados = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public bool StatusSpecified
		{
			get
			{
				return this.statusspecified;
			}
			set
			{
				this.statusspecified = value;
			}
		}

		public int Count
		{
			get
			{
				// Same null-as-zero rule as the cancellation Count; Get below indexes the array
				// unchecked.
				return (this.Resultados == null ? 0 : this.Resultados.Length);
			}
		}

		public WelraZoTimbradoCfdiResultadoCertificacion Get(int index)
		{
			return this.Resultados[index];
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class WelraZoTimbradoCfdiResultadoCancelacion : IWelraZoTimbradoCfdiResultadoCancelacion
	{
		private string mensaje;
		private int status;
		private bool statusspecified;
		private string statusuuid;
		private string uuid;

		public string Mensaje
		{
			get
			{
				return this.mensaje;
			}
			set
			{
				this.mensaje = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public bool StatusSpecified
		{
			get
			{
				return this.statusspecified;
			}
			set
			{
				this.statusspecified = value;
			}
		}

		/// <summary>
		/// A string field separate from the numeric Status; neither is derived from the other.
		/// </summary>
		public string StatusUuid
		{
			get
			{
				return this.statusuuid;
			}
			set
			{
				this.statusuuid = value;
			}
		}


		public string Uuid
		{
			get
			{
				return this.uuid;
			}
			set
			{
				this.uuid = value;
			}
		}
	}
}
