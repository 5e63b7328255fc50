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
		[global::System.Xml.Serialization.XmlElementAttribute("contratados", Order=0)]
		public long Contratados
		{
			get
			{
				return this.contratadosField;
			}
			set
			{
				this.contratadosField = value;
				this.RaisePropertyChanged("Contratados");
			}
		}
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. It only steers whether contratados is
		/// read or written.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ContratadosSpecified
		{
			get
			{
				return this.contratadosFieldSpecified;
			}
			set
			{
				this.contratadosFieldSpecified = value;
				this.RaisePropertyChanged("ContratadosSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("disponibles", Order=1)]
		public long Disponibles
		{
			get
			{
				return this.disponiblesField;
			}
			set
			{
				this.disponiblesField = value;
				this.RaisePropertyChanged("Disponibles");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisponiblesSpecified
		{
			get
			{
				return this.disponiblesFieldSpecified;
			}
			set
			{
				this.disponiblesFieldSpecified = value;
				this.RaisePropertyChanged("DisponiblesSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute("usados", Order=2)]
		public long Usados
		{
			get
			{
				return this.usadosField;
			}
			set
			{
				this.usadosField = value;
				this.RaisePropertyChanged("Usados");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UsadosSpecified
		{
			get
			{
				return this.usadosFieldSpecified;
			}
			set
			{
				this.usadosFieldSpecified = value;
				this.RaisePropertyChanged("UsadosSpecified");
			}
		}
	}
}
