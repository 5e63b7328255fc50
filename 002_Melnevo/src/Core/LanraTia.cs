/*
 * Provides two small filter dialogs, a filter definition, and XML reply types for a stamping web
 * service. Each dialog constructor first runs InitializeComponent, then stores the given Columna
 * and copies values read from it into its controls. FilterDefinition holds a name and a list of
 * Columna objects. The reply types are plain XmlSerializer shapes: each property setter stores the
 * value and then raises PropertyChanged. Value-type elements are paired with a Specified flag that
 * says whether the element was present.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate.Criterion;
using Melnevo.WelraZo.Filtro;

namespace Core
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class DateRangeForm : Form
	{
		/// <summary>
		/// Both directions of the caption are routed through the accessor helpers instead of
		/// base.Text, so every read or write of Text on this dialog goes through them.
		/// </summary>
		public sealed override string Text
		{
			get
			{
				return FormTextAccessor.Get((Form)this);
			}
			set
			{
				ControlTextAccessor.Set((Control)this, value);
			}
		}
		
		/// <summary>
		/// This is the column the dialog was opened for. It is fixed at construction and read only
		/// while the constructor seeds the pickers and caption.
		/// </summary>
		readonly Melnevo.WelraZo.Filtro.Columna columna;
		bool handled = false;
		System.ComponentModel.IContainer components;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Button button1;
		System.Windows.Forms.DateTimePicker dateFrom;
		System.Windows.Forms.DateTimePicker dateTo;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.Button button3;
		/// <summary>
		/// The control fields are not assigned anywhere else in this class, so InitializeComponent
		/// must run before lines that pass dateFrom, dateTo or the form itself to the helpers. The
		/// option argument is not read here.
		/// </summary>
		internal DateRangeForm(ref Melnevo.WelraZo.Filtro.Columna column, bool option = false)
		{
			this.InitializeComponent();
			this.columna = column;
			// The two pickers are seeded from two different reads of the same column, Holder422
			// for the lower bound and StaticHolder281 for the upper, so swapping these lines swaps
			// the range ends.
			InstanceHolder406.Apply(dateFrom, Holder422.Get(columna));
			InstanceHolder406.Apply(dateTo, StaticHolder281.Get(columna));
			// When no column was supplied, StringHolder.StringValue is applied instead of
			// Holder276.Get, so the dialog can still open without a column.
			InstanceHolder075.Apply(this, columna == null ? StringHolder.StringValue : Holder276.Get(columna));
			FormIconAccessor.Set(this, IconConverter.Convert(InstanceHolder122.Get(Holder408.Get())));
		}
		/// <summary>
		/// Components are only disposed on the explicit path (disposing true), and base.Dispose
		/// always runs afterwards so the form's own handle is released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) Disposer.Dispose(components);
			base.Dispose(disposing);
		}
	}
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class MatchModeForm : Form
	{
		public sealed override string Text
		{
			get
			{
				return FormTextAccessor.Get((Form)this);
			}
			set
			{
				ControlTextAccessor.Set((Control)this, value);
			}
		}
		/// <summary>
		/// This holds the column whose text value and match mode seed the dialog. A null column is
		/// allowed, and every read below checks for it first.
		/// </summary>
		readonly Melnevo.WelraZo.Filtro.Columna columna;
		bool handled = false;
		System.ComponentModel.IContainer components;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.TextBox txtValue;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Button button1;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.RadioButton rbExact;
		System.Windows.Forms.RadioButton rbAnywhere;
		System.Windows.Forms.RadioButton rbStart;
		System.Windows.Forms.RadioButton rbEnd;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.Button button3;
		/// <summary>
		/// Radio buttons are only touched after the text box and caption are set, and only the one
		/// matching the column's mode gets a value. The others keep whatever state they had after
		/// InitializeComponent.
		/// </summary>
		internal MatchModeForm(ref Melnevo.WelraZo.Filtro.Columna column)
		{
			this.InitializeComponent();
			this.columna = column;
			// The value box falls back to StringHolder.StringValue when there is no column, the
			// same fallback the caption uses on the next line.
			InstanceHolder075.Apply(txtValue, columna == null ? StringHolder.StringValue : Holder406.Get(columna));
			InstanceHolder075.Apply(this, columna == null ? StringHolder.StringValue : Holder276.Get(columna));
			FormIconAccessor.Set(this, IconConverter.Convert(InstanceHolder122.Get(Holder408.Get())));
			// Each test compares references: the object casts force reference equality against the
			// NHibernate MatchMode instances. For example, if the column's mode is
			// MatchMode.Start, only the third test passes and only rbStart is passed to
			// StaticHolder241.Apply. A null column yields null, which matches none of the four, so
			// no radio button is set.
			if ((object)(columna == null ? null : StaticHolder236.Get(columna)) == (object)MatchMode.Exact) StaticHolder241.Apply(rbExact, ResourceLoader.GetValue(28568) != 0);
			if ((object)(columna == null ? null : StaticHolder236.Get(columna)) == (object)MatchMode.Anywhere) StaticHolder241.Apply(rbAnywhere, ResourceLoader.GetValue(28572) != 0);
			if ((object)(columna == null ? null : StaticHolder236.Get(columna)) == (object)MatchMode.Start) StaticHolder241.Apply(rbStart, ResourceLoader.GetValue(28576) != 0);
			if ((object)(columna == null ? null : StaticHolder236.Get(columna)) == (object)MatchMode.End) StaticHolder241.Apply(rbEnd, ResourceLoader.GetValue(28580) != 0);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) Disposer.Dispose(components);
			base.Dispose(disposing);
		}
	}
	
	/// <summary>
	/// A named filter holds an ordered list of columns. The constructor makes the list non-null
	/// from the start, so callers can add columns without creating a list first.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class FilterDefinition
	{
		public FilterDefinition()
		{
			this.Columnas = new List<Columna>();
		}
		string nombre;
		
		/// <summary>
		/// Required only takes effect when a DataAnnotations validator is run. It then rejects a
		/// null, empty or whitespace-only name, but the setter itself still accepts any of them.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		public string Nombre
		{
			get
			{
				return nombre;
			}
			set
			{
				// The assignment is skipped when either comparison reports a match. The second
				// comparison is guarded so it only runs when a current name exists. On the first
				// assignment onto a null name, only StringComparer.AreSame decides.
				if (StringComparer.AreSame(nombre, value)) return;
				if (nombre != null)
				{
					if (InstanceHolder2722.AreEqual(nombre, value)) return;
				}
				nombre = value;
			}
		}
		
		System.Collections.Generic.List<Melnevo.WelraZo.Filtro.Columna> columnas;
		/// <summary>
		/// The setter accepts any list, including null, and stores that instance as is, so later
		/// changes to the caller's list are seen here.
		/// </summary>
		public System.Collections.Generic.List<Melnevo.WelraZo.Filtro.Columna> Columnas
		{
			get
			{
				return columnas;
			}
			set
			{
				columnas = value;
			}
		}
	}
}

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
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string mensaje
		{
			get
			{
				return this.mensajeField;
			}
			set
			{
				this.mensajeField = value;
				this.RaisePropertyChanged("mensaje");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public int status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
				this.RaisePropertyChanged("status");
			}
		}
		/// <summary>
		/// Because status is an int, a missing element and a status of 0 look the same unless this
		/// flag is checked.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool statusSpecified
		{
			get
			{
				return this.statusFieldSpecified;
			}
			set
			{
				this.statusFieldSpecified = value;
				this.RaisePropertyChanged("statusSpecified");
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
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string mensaje
		{
			get
			{
				return this.mensajeField;
			}
			set
			{
				this.mensajeField = value;
				this.RaisePropertyChanged("mensaje");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public int status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
				this.RaisePropertyChanged("status");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool statusSpecified
		{
			get
			{
				return this.statusFieldSpecified;
			}
			set
			{
				this.statusFieldSpecified = value;
				this.RaisePropertyChanged("statusSpecified");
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
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string emisorRFC
		{
			get
			{
				return this.emisorRFCField;
			}
			set
			{
				this.emisorRFCField = value;
				this.RaisePropertyChanged("emisorRFC");
			}
		}
		/// <summary>
		/// The contract date travels as a string, so no date parsing or formatting happens in this
		/// type.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string fechaContrato
		{
			get
			{
				return this.fechaContratoField;
			}
			set
			{
				this.fechaContratoField = value;
				this.RaisePropertyChanged("fechaContrato");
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
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string certificate
		{
			get
			{
				return this.certificateField;
			}
			set
			{
				this.certificateField = value;
				this.RaisePropertyChanged("certificate");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string digest
		{
			get
			{
				return this.digestField;
			}
			set
			{
				this.digestField = value;
				this.RaisePropertyChanged("digest");
			}
		}
		/// <summary>
		/// The date is nullable and also has a Specified flag. When fechaRecepcionSpecified is
		/// false the element is left out entirely. When it is true and the value is null, a nil
		/// element is written.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public System.DateTime? fechaRecepcion
		{
			get
			{
				return this.fechaRecepcionField;
			}
			set
			{
				this.fechaRecepcionField = value;
				this.RaisePropertyChanged("fechaRecepcion");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool fechaRecepcionSpecified
		{
			get
			{
				return this.fechaRecepcionFieldSpecified;
			}
			set
			{
				this.fechaRecepcionFieldSpecified = value;
				this.RaisePropertyChanged("fechaRecepcionSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public string mensaje
		{
			get
			{
				return this.mensajeField;
			}
			set
			{
				this.mensajeField = value;
				this.RaisePropertyChanged("mensaje");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public string signature
		{
			get
			{
				return this.signatureField;
			}
			set
			{
				this.signatureField = value;
				this.RaisePropertyChanged("signature");
			}
		}
		/// <summary>
		/// Unlike the string members, status is a plain int without IsNullable, so its only way to
		/// mark absence is statusSpecified.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public int status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
				this.RaisePropertyChanged("status");
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool statusSpecified
		{
			get
			{
				return this.statusFieldSpecified;
			}
			set
			{
				this.statusFieldSpecified = value;
				this.RaisePropertyChanged("statusSpecified");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public string uuid
		{
			get
			{
				return this.uuidField;
			}
			set
			{
				this.uuidField = value;
				this.RaisePropertyChanged("uuid");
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
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string calle
		{
			get
			{
				return this.calleField;
			}
			set
			{
				this.calleField = value;
				this.RaisePropertyChanged("calle");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string ciudad
		{
			get
			{
				return this.ciudadField;
			}
			set
			{
				this.ciudadField = value;
				this.RaisePropertyChanged("ciudad");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string codigoPostal
		{
			get
			{
				return this.codigoPostalField;
			}
			set
			{
				this.codigoPostalField = value;
				this.RaisePropertyChanged("codigoPostal");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public string colonia
		{
			get
			{
				return this.coloniaField;
			}
			set
			{
				this.coloniaField = value;
				this.RaisePropertyChanged("colonia");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public string estado
		{
			get
			{
				return this.estadoField;
			}
			set
			{
				this.estadoField = value;
				this.RaisePropertyChanged("estado");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public string noExt
		{
			get
			{
				return this.noExtField;
			}
			set
			{
				this.noExtField = value;
				this.RaisePropertyChanged("noExt");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public string noInt
		{
			get
			{
				return this.noIntField;
			}
			set
			{
				this.noIntField = value;
				this.RaisePropertyChanged("noInt");
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public string pais
		{
			get
			{
				return this.paisField;
			}
			set
			{
				this.paisField = value;
				this.RaisePropertyChanged("pais");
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
