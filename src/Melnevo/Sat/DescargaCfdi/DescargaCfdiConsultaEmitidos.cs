using System;
using System.Runtime.InteropServices;
namespace Melnevo.Sat.DescargaCfdi
{
	[ComVisible(false)]
	public class DescargaCfdiConsultaEmitidos : DescargaCfdiConsulta, IDescargaCfdiConsultaEmitidos
	{
		private DateTime final = DateTime.Now;

		private DateTime inicial = DateTime.Now;
		public DescargaCfdiConsultaEmitidos()
		{
		}
		public DateTime Final
		{
			get
			{
				return this.final;
			}
			set
			{
				this.final = value;
			}
		}
		public DateTime Inicial
		{
			get
			{
				return this.inicial;
			}
			set
			{
				this.inicial = value;
			}
		}

		internal bool ConsultarComprobante { get; set; }

		internal bool ConsultarCancelado { get; set; }

		internal bool ConsultarMetadata { get; set; }
	}
}
