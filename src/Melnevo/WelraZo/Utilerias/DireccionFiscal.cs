namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// This is a tax address. All eight parts are nullable strings in Order 0 to 7, so none of them
	/// has a Specified flag, and absence shows only as null.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	public class DireccionFiscal : global::System.ComponentModel.INotifyPropertyChanged
	{
		string calleField;
		string ciudadField;
		string codigoPostalField;
		string coloniaField;
		string estadoField;
		string noExtField;
		string noIntField;
		string paisField;
		[global::System.Xml.Serialization.XmlElementAttribute("calle", IsNullable=true, Order=0)]
		public string Via
		{
			get
			{
				return this.calleField;
			}
			set
			{
				this.calleField = value;
				this.RaisePropertyChanged("Via");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("ciudad", IsNullable=true, Order=1)]
		public string Municipio
		{
			get
			{
				return this.ciudadField;
			}
			set
			{
				this.ciudadField = value;
				this.RaisePropertyChanged("Municipio");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("codigoPostal", IsNullable=true, Order=2)]
		public string CodigoPostal
		{
			get
			{
				return this.codigoPostalField;
			}
			set
			{
				this.codigoPostalField = value;
				this.RaisePropertyChanged("CodigoPostal");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("colonia", IsNullable=true, Order=3)]
		public string Colonia
		{
			get
			{
				return this.coloniaField;
			}
			set
			{
				this.coloniaField = value;
				this.RaisePropertyChanged("Colonia");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("estado", IsNullable=true, Order=4)]
		public string Estado
		{
			get
			{
				return this.estadoField;
			}
			set
			{
				this.estadoField = value;
				this.RaisePropertyChanged("Estado");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("noExt", IsNullable=true, Order=5)]
		public string NoExterior
		{
			get
			{
				return this.noExtField;
			}
			set
			{
				this.noExtField = value;
				this.RaisePropertyChanged("NoExterior");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("noInt", IsNullable=true, Order=6)]
		public string NoInterior
		{
			get
			{
				return this.noIntField;
			}
			set
			{
				this.noIntField = value;
				this.RaisePropertyChanged("NoInterior");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("pais", IsNullable=true, Order=7)]
		public string Pais
		{
			get
			{
				return this.paisField;
			}
			set
			{
				this.paisField = value;
				this.RaisePropertyChanged("Pais");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Each of the eight setters calls this after storing its value, so handlers always read
		/// the new value when they are notified.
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
