namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// This is the base reply type. The XmlInclude list lets one serializer for Response also read
	/// and write the four derived reply types, so a field declared as Response can hold any of
	/// them.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseFecha))]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseManifiesto))]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseTimbres))]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseContratosEmisores))]
	public class Response : global::System.ComponentModel.INotifyPropertyChanged
	{
		string mensajeField;
		int statusField;
		bool statusFieldSpecified;
		/// <summary>
		/// With IsNullable, a null mensaje is written as an element marked xsi:nil rather than left
		/// out, and such an element reads back as null.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("mensaje", IsNullable=true, Order=0)]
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
		[global::System.Xml.Serialization.XmlElementAttribute("status", Order=1)]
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
		/// <summary>
		/// Because status is an int, a missing element and a status of 0 look the same unless this
		/// flag is checked.
		/// </summary>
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
		public Response()
		{
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is protected so derived replies such as ResponseTimbres raise their own property
		/// names through the base event. Every set raises, even when the new value equals the old
		/// one.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the delegate to a local first means a subscriber removed between the null
			// check and the call cannot cause a null invocation.
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
