namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// These are parameters rather than a reply. Both values are strings with IsNullable, so a null
	/// is sent as a nil element instead of being dropped.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	public class ParametrosEliminarContrato : global::System.ComponentModel.INotifyPropertyChanged
	{
		string emisorRFCField;
		string fechaContratoField;
		[global::System.Xml.Serialization.XmlElementAttribute("emisorRFC", IsNullable=true, Order=0)]
		public string EmisorRfc
		{
			get
			{
				return this.emisorRFCField;
			}
			set
			{
				this.emisorRFCField = value;
				this.RaisePropertyChanged("EmisorRfc");
			}
		}
		/// <summary>
		/// The contract date travels as a string, so no date parsing or formatting happens in this
		/// type.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("fechaContrato", IsNullable=true, Order=1)]
		public string FechaContrato
		{
			get
			{
				return this.fechaContratoField;
			}
			set
			{
				this.fechaContratoField = value;
				this.RaisePropertyChanged("FechaContrato");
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
