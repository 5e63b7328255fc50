namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// This is a receipt reply. It carries certificate, digest, signature and uuid as strings, with
	/// a nullable date and a status that have presence flags.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	public class AcuseRecepcion : global::System.ComponentModel.INotifyPropertyChanged
	{
		string certificateField;
		string digestField;
		System.DateTime? fechaRecepcionField;
		bool fechaRecepcionFieldSpecified;
		string mensajeField;
		string signatureField;
		int statusField;
		bool statusFieldSpecified;
		string uuidField;
		[global::System.Xml.Serialization.XmlElementAttribute("certificate", IsNullable=true, Order=0)]
		public string Certificate
		{
			get
			{
				return this.certificateField;
			}
			set
			{
				this.certificateField = value;
				this.RaisePropertyChanged("Certificate");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("digest", IsNullable=true, Order=1)]
		public string Digest
		{
			get
			{
				return this.digestField;
			}
			set
			{
				this.digestField = value;
				this.RaisePropertyChanged("Digest");
			}
		}
		/// <summary>
		/// The date is nullable and also has a Specified flag. When fechaRecepcionSpecified is
		/// false the element is left out entirely. When it is true and the value is null, a nil
		/// element is written.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("fechaRecepcion", IsNullable=true, Order=2)]
		public System.DateTime? FechaRecepcion
		{
			get
			{
				return this.fechaRecepcionField;
			}
			set
			{
				this.fechaRecepcionField = value;
				this.RaisePropertyChanged("FechaRecepcion");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FechaRecepcionSpecified
		{
			get
			{
				return this.fechaRecepcionFieldSpecified;
			}
			set
			{
				this.fechaRecepcionFieldSpecified = value;
				this.RaisePropertyChanged("FechaRecepcionSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("mensaje", IsNullable=true, Order=3)]
		public string Mensaje
		{
			get
			{
				return this.mensajeField;
			}
			set
			{
				this.mensajeField = value;
				this.RaisePropertyChanged("Mensaje");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("signature", IsNullable=true, Order=4)]
		public string Signature
		{
			get
			{
				return this.signatureField;
			}
			set
			{
				this.signatureField = value;
				this.RaisePropertyChanged("Signature");
			}
		}
		/// <summary>
		/// Unlike the string members, status is a plain int without IsNullable, so its only way to
		/// mark absence is statusSpecified.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("status", Order=5)]
		public int Status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
				this.RaisePropertyChanged("Status");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StatusSpecified
		{
			get
			{
				return this.statusFieldSpecified;
			}
			set
			{
				this.statusFieldSpecified = value;
				this.RaisePropertyChanged("StatusSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("uuid", IsNullable=true, Order=6)]
		public string Uuid
		{
			get
			{
				return this.uuidField;
			}
			set
			{
				this.uuidField = value;
				this.RaisePropertyChanged("Uuid");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
