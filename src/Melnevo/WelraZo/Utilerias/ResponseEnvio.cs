namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// This reply has the same mensaje, status and statusSpecified shape as Response, but it does
	/// not derive from it. It therefore carries its own event and is not among Response's
	/// XmlInclude types.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	public class ResponseEnvio : global::System.ComponentModel.INotifyPropertyChanged
	{
		string mensajeField;
		int statusField;
		bool statusFieldSpecified;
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The same local-copy pattern as in Response: the handler is read once, then tested and
		/// invoked.
		/// </summary>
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
