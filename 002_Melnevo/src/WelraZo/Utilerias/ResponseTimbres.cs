namespace Melnevo.WelraZo.Utilerias
{
	/// <summary>
	/// This is the stamp-count reply. It inherits mensaje and status from Response, so
	/// XmlSerializer writes those base elements first, then contratados, disponibles and usados in
	/// Order 0 to 2.
	/// </summary>
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	[global::System.Xml.Serialization.XmlType(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	public class ResponseTimbres : Response
	{
		long contratadosField;
		/// <summary>
		/// Each Specified flag pairs with the long before it. XmlSerializer sets the flag to true
		/// when it reads that element, and writes the element only when the flag is true. For
		/// example, a reply containing contratados 100 but no usados element gives contratados 100
		/// with contratadosSpecified true, and usados 0 with usadosSpecified false. The 0 therefore
		/// means absent, not zero used.
		/// </summary>
		bool contratadosFieldSpecified;
		long disponiblesField;
		bool disponiblesFieldSpecified;
		long usadosField;
		bool usadosFieldSpecified;
		[global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public long contratados
		{
			get
			{
				return this.contratadosField;
			}
			set
			{
				this.contratadosField = value;
				this.RaisePropertyChanged("contratados");
			}
		}
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. It only steers whether contratados is
		/// read or written.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool contratadosSpecified
		{
			get
			{
				return this.contratadosFieldSpecified;
			}
			set
			{
				this.contratadosFieldSpecified = value;
				this.RaisePropertyChanged("contratadosSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public long disponibles
		{
			get
			{
				return this.disponiblesField;
			}
			set
			{
				this.disponiblesField = value;
				this.RaisePropertyChanged("disponibles");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool disponiblesSpecified
		{
			get
			{
				return this.disponiblesFieldSpecified;
			}
			set
			{
				this.disponiblesFieldSpecified = value;
				this.RaisePropertyChanged("disponiblesSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public long usados
		{
			get
			{
				return this.usadosField;
			}
			set
			{
				this.usadosField = value;
				this.RaisePropertyChanged("usados");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool usadosSpecified
		{
			get
			{
				return this.usadosFieldSpecified;
			}
			set
			{
				this.usadosFieldSpecified = value;
				this.RaisePropertyChanged("usadosSpecified");
			}
		}
	}
}
