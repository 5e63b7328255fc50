namespace Core
{
	using System;

	/// <summary>
	/// Clase auxiliar para la creación del contenido de un historial.
	/// </summary>
    internal sealed class ScheduleEntry
	{
		#pragma warning disable 1591
		internal string Key;
		internal DateTime StartDate;
		internal DateTime EndDate;
		internal string Category;
		internal System.Collections.Hashtable Properties;
		#pragma warning restore 1591

		internal ScheduleEntry(string status, DateTime desde, DateTime hasta)
		{
			Category = status;
			StartDate = desde;
			EndDate = hasta;
		}

		public string Clave
		{
			get { return Key; }
		}

		public DateTime Desde
		{
			get { return StartDate; }
		}

		public DateTime Hasta
		{
			get { return EndDate; }
		}

		public string Estado
		{
			get { return Category; }
		}

		/// <summary>
		/// Obtiene la colección de valores asociados al periodo y estado de este historial.
		/// </summary>
		public System.Collections.IDictionary Valores
		{
			get
			{
				if (Properties == null)
				{
					Properties = new System.Collections.Hashtable();
				}

				return Properties;
			}
		}

		/// <summary>
		/// Indica si este historial tiene datos asociados.
		/// </summary>
		internal bool TieneValores
		{
			get
			{
				if (Properties != null)
				{
					return Properties.Count > 0;
				}

				return false;
			}
		}
	}

}
