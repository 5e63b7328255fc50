/*
 * Windows Forms window that drives a CFDI download session object (descarga) and shows its
 * progress. Property setters pass the user, password, license and save folder to that object, and
 * the constructor subscribes to its events. While a query runs, OnCfdiChanged builds one DataRow
 * per new folio fiscal into nuevasFilas, OnCfdiListReady copies that buffer into the grid, and
 * OnResetCfdi empties it. The acuse, detalle, PDF and XML events only record UUIDs in four lists,
 * which the GetNew…Uuds methods return as copies. The global exception hooks log the error, show
 * it, and then reuse CapturarClick to open the screenshot comments dialog.
 */
using Core;
namespace Melnevo.Sat.DescargaCfdi
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class FormDescargaCfdi : global::System.Windows.Forms.Form, IFormDescargaCfdiAx, IFormDescargaCfdi {
        /// <summary>
        /// Session object that every button and property setter acts on. Each of this form's data
        /// and status handlers is attached to it in the constructor.
        /// </summary>
        private readonly DescargaCfdi descarga;
        
        private readonly global::Melnevo.Controles.Led ledLicencia;
        
        private readonly global::Melnevo.Controles.Led ledConexion;
        
        private readonly global::Melnevo.Controles.Led ledActividad;
        
        private readonly SearchFilterPanel filtro;
        
        private readonly global::System.Windows.Forms.ToolStripStatusLabel statusLabel;
        
        private readonly global::System.Windows.Forms.ToolStripStatusLabel springLabel;
        private readonly global::System.Windows.Forms.ToolStripStatusLabel versionLabel;
        
        /// <summary>
        /// Rows created with the grid table's NewRow but not yet added to it. OnCfdiListReady reads
        /// this buffer without emptying it; only OnResetCfdi clears it.
        /// </summary>
        private readonly global::System.Collections.Generic.IList<global::System.Data.DataRow> nuevasFilas;
        
        /// <summary>
        /// Each of the four UUID lists grows for the form's lifetime, with no duplicate check, so a
        /// UUID reported twice appears twice. Nothing in this class clears them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> newCanUuids;
        
        private readonly global::System.Collections.Generic.List<string> newDetUuids;
        
        private readonly global::System.Collections.Generic.List<string> newPdfUuids;
        
        private readonly global::System.Collections.Generic.List<string> newXmlUuids;
        /// <summary>
        /// Holds the value returned by StringEncoder.Encode in the Usuario setter, not the raw
        /// input.
        /// </summary>
        private string usuario;
        
        private string password;
        
        private string licenseCode;
        
        private global::System.ComponentModel.IContainer components;
        
        private global::System.Windows.Forms.ToolStrip toolStrip;
        
        private global::System.Windows.Forms.ToolStripButton consultarButton;
        
        private global::System.Windows.Forms.StatusStrip statusStrip;
        
        private global::System.Windows.Forms.ToolStripButton descargarButton;
        
        private global::System.Windows.Forms.ToolStripButton reiniciarButton;
        
        private global::System.Windows.Forms.ToolStripButton capturarButton;
        
        private global::System.Windows.Forms.ToolStripButton configurarButton;
        
        private CtrlConsultaGridView consultaGridView;
        
        public FormDescargaCfdi() {
            this.descarga = new DescargaCfdi();
            global::Melnevo.Controles.Led licencia;
            licencia = new global::Melnevo.Controles.Led();
            licencia.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30624), ResourceLoader.GetInt32(30628));
            licencia.Color = LedColors.License();
            licencia.HeartBeat = ResourceLoader.GetInt32(30632) != 0;
            this.ledLicencia = licencia;
            global::Melnevo.Controles.Led conexion;
            conexion = new global::Melnevo.Controles.Led();
            conexion.HeartBeat = ResourceLoader.GetInt32(30636) != 0;
            conexion.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30640), ResourceLoader.GetInt32(30644));
            this.ledConexion = conexion;
            global::Melnevo.Controles.Led actividad;
            actividad = new global::Melnevo.Controles.Led();
            actividad.HeartBeat = ResourceLoader.GetInt32(30648) != 0;
            actividad.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30652), ResourceLoader.GetInt32(30656));
            this.ledActividad = actividad;
            this.filtro = new SearchFilterPanel();
            this.statusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            global::System.Windows.Forms.ToolStripStatusLabel spring;
            spring = new global::System.Windows.Forms.ToolStripStatusLabel();
            spring.Spring = ResourceLoader.GetInt32(30660) != 0;
            this.springLabel = spring;
            this.versionLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.nuevasFilas = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            this.newCanUuids = new global::System.Collections.Generic.List<string>();
            this.newDetUuids = new global::System.Collections.Generic.List<string>();
            this.newPdfUuids = new global::System.Collections.Generic.List<string>();
            this.newXmlUuids = new global::System.Collections.Generic.List<string>();
            this.usuario = string.Empty;
            this.password = string.Empty;
            this.licenseCode = string.Empty;
            // InitializeComponent creates toolStrip, the buttons, statusStrip and
            // consultaGridView. BuildToolStrip, BuildStatusStrip and ApplyColumnStyles below use
            // those instances, so this call must come before them.
            this.InitializeComponent();
            global::System.Drawing.Rectangle pantalla;
            pantalla = global::System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Height and width are fractions of the primary screen's bounds; the int cast
            // truncates the product.
            this.Height = (int)(pantalla.Height * ResourceLoader.DoubleConstants(30664));
            pantalla = global::System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            this.Width = (int)(pantalla.Width * ResourceLoader.DoubleConstants(30672));
            // GetEntryAssembly returns null when the process was started from unmanaged code, as
            // with a COM host, so the executing assembly's file is the fallback icon source.
            this.Icon = global::System.Drawing.Icon.ExtractAssociatedIcon((global::System.Reflection.Assembly.GetEntryAssembly() ?? global::System.Reflection.Assembly.GetExecutingAssembly()).Location);
            // These handlers change controls directly without Invoke, so descarga must raise them
            // on the UI thread.
            this.descarga.Autenticado += new AutenticadoChangeEventArgs(this.OnAutenticadoChange);
            this.descarga.NewCfdiAcuse += new NewCfdiAcuseEventArgs(this.OnNewCfdiAcuse);
            this.descarga.NewCfdiDetalle += new NewCfdiDetalleEventArgs(this.OnNewCfdiDetalle);
            this.descarga.NewCfdiPdf += new NewCfdiPdfEventArgs(this.OnNewCfdiPdf);
            this.descarga.NewCfdiXml += new NewCfdiXmlEventArgs(this.OnNewCfdiXml);
            this.descarga.AddChangedHandler(new global::System.EventHandler(this.OnCfdiChanged));
            this.descarga.StatusChange += new StatusChangeEventArgs(this.OnStatusChange);
            this.descarga.AddListingHandler(new global::System.EventHandler(this.OnCfdiListReady));
            this.descarga.HeartBeat += new HeartBeatEventArgs(this.OnHeartBeat);
            this.descarga.AddResetHandler(new global::System.EventHandler(this.OnResetCfdi));
            // Process-wide hooks that keep a reference to this form; Dispose removes them.
            global::System.Windows.Forms.Application.ThreadException += new global::System.Threading.ThreadExceptionEventHandler(this.OnThreadException);
            global::System.AppDomain.CurrentDomain.UnhandledException += new global::System.UnhandledExceptionEventHandler(this.OnUnhandledException);
            this.BuildToolStrip();
            global::System.Version version;
            version = global::System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.versionLabel.Text = version.ToString();
            int revision = version.Revision;
            // The build time shown in the tooltip comes from the version: Revision, formatted as a
            // string, supplies the hour and minute through two substrings, and Minor is the year.
            // If the formatted revision is shorter than a requested substring, Substring throws,
            // and the exception leaves the constructor.
            int hora = int.Parse(revision.ToString(SecondaryResourceLoader.GetString(876)).Substring(ResourceLoader.GetInt32(30688), ResourceLoader.GetInt32(30692)));
            revision = version.Revision;
            int minuto = int.Parse(revision.ToString(SecondaryResourceLoader.GetString(876)).Substring(ResourceLoader.GetInt32(30696), ResourceLoader.GetInt32(30700)));
            global::System.DateTime compilado = new global::System.DateTime(version.Minor, ResourceLoader.GetInt32(30680), ResourceLoader.GetInt32(30684), hora, minuto, ResourceLoader.GetInt32(30704));
            // The day count is Build minus a base value, added to the base date. ToLocalTime
            // treats this Unspecified DateTime as UTC when converting it.
            compilado = compilado.AddDays(version.Build - ResourceLoader.GetInt32(30708));
            compilado = compilado.ToLocalTime();
            this.versionLabel.ToolTipText = SecondaryResourceLoader.GetString(797) + compilado.ToString(SecondaryResourceLoader.GetString(3299));
            this.BuildStatusStrip();
            this.consultaGridView.ApplyColumnStyles();
        }
        
        /// <summary>
        /// OR-ing keeps every style bit the base class sets and only adds the extra extended-style
        /// bits.
        /// </summary>
        protected override global::System.Windows.Forms.CreateParams CreateParams { get {
            global::System.Windows.Forms.CreateParams p;
            p = base.CreateParams;
            p.ExStyle |= ResourceLoader.GetInt32(30184);
            return p;
        }}
        
        /// <summary>
        /// Explicit implementation for the COM-facing interface. It shows the form modally and
        /// discards the DialogResult.
        /// </summary>
        void IFormDescargaCfdiAx.ShowDialog() {
            base.ShowDialog();
        }
        
        /// <summary>
        /// Only the UUID is kept; the content bytes are ignored. The same holds for the detalle,
        /// PDF and XML handlers below.
        /// </summary>
        private void OnNewCfdiAcuse(string uuid, byte[] contenido) {
            this.newCanUuids.Add(uuid);
        }
        
        
        public string[] GetNewCanUuds() {
            return this.newCanUuids.ToArray();
        }
        
        private void OnNewCfdiDetalle(string uuid, byte[] contenido) {
            this.newDetUuids.Add(uuid);
        }
        
        
        public string[] GetNewDetUuds() {
            return this.newDetUuids.ToArray();
        }
        
        private void OnNewCfdiPdf(string uuid, byte[] contenido) {
            this.newPdfUuids.Add(uuid);
        }
        
        
        public string[] GetNewPdfUuds() {
            return this.newPdfUuids.ToArray();
        }
        
        private void OnNewCfdiXml(string uuid, string contenido) {
            this.newXmlUuids.Add(uuid);
        }
        
        
        public string[] GetNewXmlUuds() {
            return this.newXmlUuids.ToArray();
        }
        
        /// <summary>
        /// The encoded value, not the raw one, is passed to descarga and to NameNormalizer. The
        /// license check runs here and in LicenseCode with the other property's current value.
        /// After both are assigned, in either order, the LED therefore reflects both values. The
        /// window title is then set through the overridden Text.
        /// </summary>
        public string Usuario { get {
            return this.usuario;
        } set {
            this.usuario = StringEncoder.Encode(value);
            this.descarga.Usuario = this.Usuario;
            NameNormalizer s;
            s = new NameNormalizer(this.Usuario);
            s.SetLicense(this.LicenseCode);
            NameNormalizer b;
            b = s;
            this.ledLicencia.HeartBeat = (int)b.Status == ResourceLoader.GetInt32(30188);
            this.Text = this.usuario;
        }}
        
        public string Password { get {
            return this.password;
        } set {
            // The password is stored and passed on unchanged, unlike Usuario.
            this.password = value;
            this.descarga.Password = this.password;
        }}
        
        public string LicenseCode { get {
            return this.licenseCode;
        } set {
            this.licenseCode = value;
            this.descarga.LicenseCode = this.licenseCode;
			NameNormalizer d;
			d = new NameNormalizer(this.Usuario);
			d.SetLicense(this.LicenseCode);
			NameNormalizer b;
			b = d;
			this.ledLicencia.HeartBeat = (int)b.Status == ResourceLoader.GetInt32(30192);
        }}
        
        /// <summary>
        /// No backing field: reads and writes go straight to descarga's parameters.
        /// </summary>
        public string GuardarEn { get {
            return this.descarga.DescargaCfdiParametros.GuardarEn;
        } set {
            this.descarga.DescargaCfdiParametros.GuardarEn = value;
        }}
        
        public override string Text { get {
            return base.Text;
        } set {
            // The prefixed value is what the getter returns. Reading Text and assigning it back
            // therefore adds the prefix a second time: setting "abc" gives prefix+"abc", and a
            // round trip gives prefix+prefix+"abc".
            base.Text = value;
            base.Text = SecondaryResourceLoader.GetString(73970) + value;
        }}
        
        /// <summary>
        /// Logs a header and the full message, shows them, then calls CapturarClick with a null
        /// sender. CapturarClick never reads its sender, so the null is harmless, and it catches
        /// its own errors, so this handler does not raise again.
        /// </summary>
        private void OnThreadException(object sender, global::System.Threading.ThreadExceptionEventArgs e) {
            AssemblyMetadata.GetInstance().Trace(SecondaryResourceLoader.GetString(74007), ResourceLoader.GetInt32(30196) != 0);
            AssemblyMetadata.GetInstance().Trace(e.Exception.GetFullMessage(), ResourceLoader.GetInt32(30200) != 0);
            global::System.Windows.Forms.MessageBox.Show(e.Exception.GetFullMessage(), SecondaryResourceLoader.GetString(74007), (global::System.Windows.Forms.MessageBoxButtons)ResourceLoader.GetInt32(30204), (global::System.Windows.Forms.MessageBoxIcon)ResourceLoader.GetInt32(30208));
            this.CapturarClick(null, global::System.EventArgs.Empty);
        }
        
        private void OnUnhandledException(object sender, global::System.UnhandledExceptionEventArgs e) {
            AssemblyMetadata.GetInstance().Trace(SecondaryResourceLoader.GetString(74060), ResourceLoader.GetInt32(30212) != 0);
            // ExceptionObject is not always an Exception; in that case null is traced and shown.
            global::System.Exception excepcion = e.ExceptionObject as global::System.Exception;
            AssemblyMetadata.GetInstance().Trace(excepcion == null ? null : excepcion.GetFullMessage(), ResourceLoader.GetInt32(30216) != 0);
            excepcion = e.ExceptionObject as global::System.Exception;
            global::System.Windows.Forms.MessageBox.Show(excepcion == null ? null : excepcion.GetFullMessage(), SecondaryResourceLoader.GetString(74060), (global::System.Windows.Forms.MessageBoxButtons)ResourceLoader.GetInt32(30220), (global::System.Windows.Forms.MessageBoxIcon)ResourceLoader.GetInt32(30224));
            this.CapturarClick(null, global::System.EventArgs.Empty);
        }
        
        private void BuildToolStrip() {
            // Items that InitializeComponent added are dropped and re-added in this order, with
            // the filter panel hosted first. Items added after the two aligned separators are the
            // reiniciar, configurar and capturar buttons.
            this.toolStrip.Items.Clear();
            this.toolStrip.Items.Add(new global::System.Windows.Forms.ToolStripSeparator());
            this.toolStrip.Items.Add(new global::System.Windows.Forms.ToolStripControlHost(this.filtro));
            this.toolStrip.Items.Add(new global::System.Windows.Forms.ToolStripSeparator());
            this.toolStrip.Items.Add(this.consultarButton);
            this.toolStrip.Items.Add(new global::System.Windows.Forms.ToolStripSeparator());
            this.toolStrip.Items.Add(this.descargarButton);
            this.toolStrip.Items.Add(new global::System.Windows.Forms.ToolStripSeparator());
            global::System.Windows.Forms.ToolStripSeparator separador;
            separador = new global::System.Windows.Forms.ToolStripSeparator();
            separador.Alignment = (global::System.Windows.Forms.ToolStripItemAlignment)ResourceLoader.GetInt32(30228);
            this.toolStrip.Items.Add(separador);
            this.toolStrip.Items.Add(this.reiniciarButton);
            global::System.Windows.Forms.ToolStripSeparator separadorDerecho;
            separadorDerecho = new global::System.Windows.Forms.ToolStripSeparator();
            separadorDerecho.Alignment = (global::System.Windows.Forms.ToolStripItemAlignment)ResourceLoader.GetInt32(30232);
            this.toolStrip.Items.Add(separadorDerecho);
            this.toolStrip.Items.Add(this.configurarButton);
            this.toolStrip.Items.Add(this.capturarButton);
        }
        
        private void BuildStatusStrip() {
            // The LED controls can only go on the status strip inside ToolStripControlHost
            // wrappers. Items appear in the order they are added.
            this.statusStrip.Items.Add(new global::System.Windows.Forms.ToolStripControlHost(this.ledLicencia));
            this.statusStrip.Items.Add(new global::System.Windows.Forms.ToolStripControlHost(this.ledConexion));
            this.statusStrip.Items.Add(new global::System.Windows.Forms.ToolStripControlHost(this.ledActividad));
            this.statusStrip.Items.Add(this.statusLabel);
            this.statusStrip.Items.Add(this.springLabel);
            this.statusStrip.Items.Add(this.versionLabel);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough]
        private void OnStatusChange(string status) {
            this.statusLabel.Text = status;
        }
        
        /// <summary>
        /// A null sender is ignored. Enabled is toggled around the bulk add. The buffered rows stay
        /// in nuevasFilas, so only a reset between listings keeps them from being offered to the
        /// table again.
        /// </summary>
        private void OnCfdiListReady(object sender, global::System.EventArgs e) {
            if (sender == null) {
                return;
            }
            this.consultaGridView.Enabled = ResourceLoader.GetInt32(30236) != 0;
            foreach (global::System.Data.DataRow fila in this.nuevasFilas) {
                this.consultaGridView.DataTable.Rows.Add(fila);
            }
            this.consultaGridView.Enabled = ResourceLoader.GetInt32(30240) != 0;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough]
        private void OnHeartBeat(string estado) {
            // Null or empty estado means idle: the connection LED turns to the ready colour and
            // only the activity heartbeat is updated. Any other text marks the connection busy,
            // and the activity colour is ready only when estado equals one specific status string.
            if (global::System.String.IsNullOrEmpty(estado)) {
                this.ledConexion.Color = LedColors.Ready();
                this.ledActividad.HeartBeat = ResourceLoader.GetInt32(30244) != 0;
                return;
            }
            this.ledConexion.Color = LedColors.Busy();
            this.ledActividad.HeartBeat = ResourceLoader.GetInt32(30248) != 0;
            this.ledActividad.Color = estado == SecondaryResourceLoader.GetString(17053) ? LedColors.Ready() : LedColors.Off();
        }
        
        /// <summary>
        /// Duplicates are looked for only among rows already in the grid's table, matched by folio
        /// fiscal; rows still waiting in nuevasFilas are not compared. The sender must be a
        /// DescargaCfdiResultado, or the cast below throws InvalidCastException.
        /// </summary>
        private void OnCfdiChanged(object sender, global::System.EventArgs e) {
            SenderFilter filtroFila = new SenderFilter();
            filtroFila.Sender = sender;
            if (global::System.Linq.Enumerable.Any(global::System.Linq.Enumerable.Cast<global::System.Data.DataRow>(this.consultaGridView.DataTable.Rows), new global::System.Func<global::System.Data.DataRow, bool>(filtroFila.Matches))) {
                return;
            }
            global::System.Data.DataRow fila;
            fila = this.consultaGridView.DataTable.NewRow();
            var cfdi = (DescargaCfdiResultado)filtroFila.Sender;
            fila[SecondaryResourceLoader.GetString(65874)] = ResultRowValues.FolioFiscal(cfdi);
            fila[SecondaryResourceLoader.GetString(65922)] = cfdi.EmisorRfc;
            fila[SecondaryResourceLoader.GetString(65962)] = cfdi.EmisorNombre;
            fila[SecondaryResourceLoader.GetString(65987)] = cfdi.ReceptorRfc;
            fila[SecondaryResourceLoader.GetString(66035)] = cfdi.ReceptorNombre;
            // The first two numeric columns get TotalOrZero. The last column gets DBNull when
            // Total is null, so an absent total stays distinct from zero there.
            fila[SecondaryResourceLoader.GetString(66064)] = ResultRowValues.TotalOrZero(cfdi);
            fila[SecondaryResourceLoader.GetString(66163)] = ResultRowValues.TotalOrZero(cfdi);
            fila[SecondaryResourceLoader.GetString(66239)] = cfdi.Efecto;
            fila[SecondaryResourceLoader.GetString(46735)] = ResultRowValues.FechaEmision(cfdi);
            fila[SecondaryResourceLoader.GetString(46722)] = cfdi.Estado;
            fila[SecondaryResourceLoader.GetString(66267)] = cfdi.PacRfc;
            if (ResultRowValues.Total(cfdi) == null) {
                fila[SecondaryResourceLoader.GetString(66280)] = global::System.DBNull.Value;
            } else {
                fila[SecondaryResourceLoader.GetString(66280)] = ResultRowValues.Total(cfdi);
            }
            // The row is only buffered here; it reaches the grid in OnCfdiListReady.
            this.nuevasFilas.Add(fila);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough]
        private void OnAutenticadoChange(global::System.Boolean autenticado) {
            this.ledConexion.HeartBeat = autenticado;
            this.filtro.Enabled = autenticado;
            if (! autenticado) {
                this.reiniciarButton.Enabled = ResourceLoader.GetInt32(30252) != 0;
            }
            this.consultarButton.Enabled = autenticado;
            this.descargarButton.Enabled = autenticado;
        }
        
        
        /// <summary>
        /// The button's text acts as its state. The idle text starts a query and switches the label
        /// to the running text; clicking during a run calls Detener; any other text does nothing.
        /// The sender must be a ToolStripButton. Exceptions escaping this async void method, for
        /// example from the cast, go to the UI synchronization context and not to a caller.
        /// </summary>
        public async void ConsultarClick(object sender, global::System.EventArgs e) {
            var boton = (global::System.Windows.Forms.ToolStripButton)sender;
            var texto = boton.Text;
            if (texto == SecondaryResourceLoader.GetString(74154)) {
                boton.Text = SecondaryResourceLoader.GetString(72848);
                // The filter values are copied into the parameters before login, so the download
                // uses the values shown when the query was started.
                this.descarga.DescargaCfdiParametros.Inicial = this.filtro.StartDatePicker.Value;
                this.descarga.DescargaCfdiParametros.Final = this.filtro.EndDatePicker.Value;
                this.descarga.DescargaCfdiParametros.Rfc = this.filtro.SearchTextBox.Text;
                this.descarga.DescargaCfdiParametros.Complemento = DescargaCfdiComplemento.GetValue(global::System.Convert.ToString(this.filtro.ComplementComboBox.SelectedItem));
                this.descarga.DescargaCfdiParametros.Estado = DescargaCfdiEstado.GetValue(global::System.Convert.ToString(this.filtro.StatusComboBox.SelectedItem));
                this.descarga.Cmes_txt_codigo = SecondaryResourceLoader.GetString(67435);
            } else {
                if (texto == SecondaryResourceLoader.GetString(72848)) {
                    this.descarga.Detener(ResourceLoader.GetInt32(44692) != 0);
                }
                return;
            }
            try {
                this.consultaGridView.DataTable.Clear();
                // Login is attempted once. If the session is still invalid, a warning is shown and
                // nothing is downloaded.
                if (! this.descarga.SesionValida()) {
                    this.descarga.Login();
                }
                if (! this.descarga.SesionValida()) {
                    global::System.Windows.Forms.MessageBox.Show(this, SecondaryResourceLoader.GetString(104185), SecondaryResourceLoader.GetString(104246), (global::System.Windows.Forms.MessageBoxButtons)ResourceLoader.GetInt32(44656), (global::System.Windows.Forms.MessageBoxIcon)ResourceLoader.GetInt32(44660));
                } else {
                    // SetBotonesEnabled does not touch consultarButton, so it stays clickable
                    // during the await and serves as the stop button.
                    this.SetBotonesEnabled(ResourceLoader.GetInt32(44664) != 0);
                    if (this.filtro.EmittedRadioButton.Checked) {
                        await this.descarga.DownloadEmittedAsync();
                    } else {
                        await this.descarga.DescargarCfdiAsync();
                    }
                    this.SetBotonesEnabled(ResourceLoader.GetInt32(44684) != 0);
                }
            } catch(global::System.Exception ex) {
                string mensaje = ex.Message;
                global::System.Exception interna = ex.InnerException;
                string detalle = interna == null ? string.Empty : interna.Message;
                global::System.Windows.Forms.MessageBox.Show(mensaje + detalle);
                this.descarga.Reiniciar();
                this.reiniciarButton.Enabled = ResourceLoader.GetInt32(44688) != 0;
            }
            // Restores the idle label once the run ends, normally or with an error. A stop click
            // returns early, so the label comes back when the first invocation's await completes.
            boton.Text = SecondaryResourceLoader.GetString(74154);
        }
        
        /// <summary>
        /// Defaults to false. It leaves consultarButton out on purpose, see ConsultarClick.
        /// </summary>
        private void SetBotonesEnabled(global::System.Boolean enabled = false) {
            this.filtro.Enabled = enabled;
            this.descargarButton.Enabled = enabled;
            this.capturarButton.Enabled = enabled;
            this.configurarButton.Enabled = enabled;
            this.reiniciarButton.Enabled = enabled;
        }
        
        /// <summary>
        /// Copies the screen area under the form's bounds, including anything overlapping it, into
        /// a PNG held in memory and passes it to ShowCommentsDialog. After Save the stream's
        /// position is at its end, and the stream is not disposed here. Errors are only shown,
        /// never rethrown, because the global exception handlers call this method.
        /// </summary>
        private void CapturarClick(global::System.Object sender, global::System.EventArgs e) {
            try {
                global::System.IO.MemoryStream imagen;
                imagen = new global::System.IO.MemoryStream();
                global::System.Drawing.Rectangle area = this.Bounds;
                using (global::System.Drawing.Bitmap captura = new global::System.Drawing.Bitmap(area.Width, area.Height)) {
                    using (global::System.Drawing.Graphics grafico = global::System.Drawing.Graphics.FromImage(captura)) {
                        area = this.Bounds;
                        grafico.CopyFromScreen(new global::System.Drawing.Point(area.X, area.Y), global::System.Drawing.Point.Empty, area.Size);
                    }
                    captura.Save(imagen, global::System.Drawing.Imaging.ImageFormat.Png);
                }
                this.descarga.ShowCommentsDialog(imagen);
            } catch(global::System.Exception ex) {
                global::System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        
        private void ReiniciarClick(global::System.Object sender, global::System.EventArgs e) {
            try {
                this.descarga.Reiniciar();
                this.Refresh();
            } catch(global::System.Exception ex) {
                global::System.Windows.Forms.MessageBox.Show(ex.ToString());
                global::System.Windows.Forms.MessageBox.Show(ex.GetFullMessage());
                // The rethrow leaves the click handler. With the form's hooks installed, it can
                // reach OnThreadException, which then opens the capture dialog.
                throw;
            }
        }
        
        /// <summary>
        /// consultarButton is disabled for the whole call and restored on both exits. A failed
        /// login returns silently. There is no try block, so exceptions after the await go to the
        /// synchronization context. The two SetStatusAsync calls differ only in their flag
        /// arguments, chosen by the emitted/received radio button.
        /// </summary>
        private async void DescargarClick(global::System.Object sender, global::System.EventArgs e) {
            this.consultarButton.Enabled = ResourceLoader.GetInt32(44708) != 0;
            this.consultaGridView.DataTable.Clear();
            this.descarga.Cmes_txt_codigo = SecondaryResourceLoader.GetString(67435);
            if (!this.descarga.SesionValida()) this.descarga.Login();
            if (!this.descarga.SesionValida()) {
                this.consultarButton.Enabled = ResourceLoader.GetInt32(44744) != 0;
                return;
            }
            if (this.filtro.EmittedRadioButton.Checked) {
                await this.descarga.SetStatusAsync(string.Format(SecondaryResourceLoader.GetString(104275), SecondaryResourceLoader.GetString(65897), ResourceLoader.GetInt32(44712) != 0, ""), ResourceLoader.GetInt32(44716) != 0);
            } else {
                await this.descarga.SetStatusAsync(string.Format(SecondaryResourceLoader.GetString(104275), SecondaryResourceLoader.GetString(65897), ResourceLoader.GetInt32(44728) != 0, ""), ResourceLoader.GetInt32(44732) != 0);
            }
            this.consultarButton.Enabled = ResourceLoader.GetInt32(44744) != 0;
        }
        
        private void ConfigurarClick(object sender, global::System.EventArgs e) {
            // Modal; the using block disposes the configuration form once it closes.
            using (FormDescargaCfdiConfig config = new FormDescargaCfdiConfig()) {
                config.ShowDialog();
            }
        }
        
        /// <summary>
        /// Static events keep a reference to the form, so they must be removed here. Otherwise they
        /// would keep it alive and run handlers against a disposed window. Delegate removal matches
        /// by target and method, so the new delegate instances remove the ones added in the
        /// constructor.
        /// </summary>
        protected override void Dispose(global::System.Boolean disposing) {
            if(disposing) {
                global::System.Windows.Forms.Application.ThreadException -= new global::System.Threading.ThreadExceptionEventHandler(this.OnThreadException);
                global::System.AppDomain.CurrentDomain.UnhandledException -= new global::System.UnhandledExceptionEventHandler(this.OnUnhandledException);
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Layout is suspended and the grid wrapped in BeginInit/EndInit, so the property changes
        /// are applied as one batch. The toolbar items added here are replaced afterwards by
        /// BuildToolStrip.
        /// </summary>
        private void InitializeComponent() {
            global::System.Windows.Forms.DataGridViewCellStyle alternatingStyle;
            alternatingStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle defaultStyle;
            defaultStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new global::System.Windows.Forms.ToolStrip();
            this.consultarButton = new global::System.Windows.Forms.ToolStripButton();
            this.descargarButton = new global::System.Windows.Forms.ToolStripButton();
            this.reiniciarButton = new global::System.Windows.Forms.ToolStripButton();
            this.configurarButton = new global::System.Windows.Forms.ToolStripButton();
            this.capturarButton = new global::System.Windows.Forms.ToolStripButton();
            this.statusStrip = new global::System.Windows.Forms.StatusStrip();
            this.toolStrip.SuspendLayout();
            this.consultaGridView = new CtrlConsultaGridView();
            ((global::System.ComponentModel.ISupportInitialize)(this.consultaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = (global::System.Windows.Forms.ToolStripGripStyle)ResourceLoader.GetInt32(30264);
            global::System.Windows.Forms.ToolStripItem[] items;
            items = new global::System.Windows.Forms.ToolStripItem[ResourceLoader.GetInt32(30268)];
            items[ResourceLoader.GetInt32(30272)] = this.consultarButton;
            items[ResourceLoader.GetInt32(30276)] = this.descargarButton;
            items[ResourceLoader.GetInt32(30280)] = this.reiniciarButton;
            items[ResourceLoader.GetInt32(30284)] = this.configurarButton;
            items[ResourceLoader.GetInt32(30288)] = this.capturarButton;
            this.toolStrip.Items.AddRange(items);
            this.toolStrip.Location = new global::System.Drawing.Point(ResourceLoader.GetInt32(30292), ResourceLoader.GetInt32(30296));
            this.toolStrip.Name = SecondaryResourceLoader.GetString(72714);
            this.toolStrip.RenderMode = (global::System.Windows.Forms.ToolStripRenderMode)ResourceLoader.GetInt32(30300);
            this.toolStrip.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30304), ResourceLoader.GetInt32(30308));
            this.toolStrip.TabIndex = ResourceLoader.GetInt32(30312);
            this.toolStrip.Text = SecondaryResourceLoader.GetString(72714);
            // 
            // consultarButton
            // 
            this.consultarButton.Enabled = ResourceLoader.GetInt32(30316) != 0;
            this.consultarButton.Image = DescargaImages.ConsultarYDescargar();
            this.consultarButton.ImageAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30320);
            this.consultarButton.ImageScaling = (global::System.Windows.Forms.ToolStripItemImageScaling)ResourceLoader.GetInt32(30324);
            this.consultarButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.consultarButton.Name = SecondaryResourceLoader.GetString(74105);
            this.consultarButton.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30328), ResourceLoader.GetInt32(30332));
            this.consultarButton.Text = SecondaryResourceLoader.GetString(74154);
            this.consultarButton.TextAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30336);
            this.consultarButton.TextImageRelation = (global::System.Windows.Forms.TextImageRelation)ResourceLoader.GetInt32(30340);
            this.consultarButton.Click += new global::System.EventHandler(this.ConsultarClick);
            // 
            // descargarButton
            // 
            this.descargarButton.Enabled = ResourceLoader.GetInt32(30344) != 0;
            this.descargarButton.Image = DescargaImages.ConsultarYDescargar();
            this.descargarButton.ImageAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30348);
            this.descargarButton.ImageScaling = (global::System.Windows.Forms.ToolStripItemImageScaling)ResourceLoader.GetInt32(30352);
            this.descargarButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.descargarButton.Name = SecondaryResourceLoader.GetString(74173);
            this.descargarButton.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30356), ResourceLoader.GetInt32(30360));
            this.descargarButton.Text = SecondaryResourceLoader.GetString(74212);
            this.descargarButton.TextAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30364);
            this.descargarButton.TextImageRelation = (global::System.Windows.Forms.TextImageRelation)ResourceLoader.GetInt32(30368);
            this.descargarButton.Click += new global::System.EventHandler(this.DescargarClick);
            // 
            // reiniciarButton
            // 
            this.reiniciarButton.Alignment = (global::System.Windows.Forms.ToolStripItemAlignment)ResourceLoader.GetInt32(30372);
            this.reiniciarButton.Enabled = ResourceLoader.GetInt32(30376) != 0;
            this.reiniciarButton.Image = DescargaImages.Reiniciar();
            this.reiniciarButton.ImageAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30380);
            this.reiniciarButton.ImageScaling = (global::System.Windows.Forms.ToolStripItemImageScaling)ResourceLoader.GetInt32(30384);
            this.reiniciarButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.reiniciarButton.Name = SecondaryResourceLoader.GetString(8671);
            this.reiniciarButton.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30388), ResourceLoader.GetInt32(30392));
            this.reiniciarButton.Text = SecondaryResourceLoader.GetString(8714);
            this.reiniciarButton.TextAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30396);
            this.reiniciarButton.TextImageRelation = (global::System.Windows.Forms.TextImageRelation)ResourceLoader.GetInt32(30400);
            this.reiniciarButton.Click += new global::System.EventHandler(this.ReiniciarClick);
            // 
            // configurarButton
            // 
            this.configurarButton.Alignment = (global::System.Windows.Forms.ToolStripItemAlignment)ResourceLoader.GetInt32(30404);
            this.configurarButton.Enabled = ResourceLoader.GetInt32(30408) != 0;
            this.configurarButton.Image = DescargaImages.Configurar();
            this.configurarButton.ImageAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30412);
            this.configurarButton.ImageScaling = (global::System.Windows.Forms.ToolStripItemImageScaling)ResourceLoader.GetInt32(30416);
            this.configurarButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.configurarButton.Name = SecondaryResourceLoader.GetString(74221);
            this.configurarButton.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30420), ResourceLoader.GetInt32(30424));
            this.configurarButton.Text = SecondaryResourceLoader.GetString(74264);
            this.configurarButton.TextAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30428);
            this.configurarButton.TextImageRelation = (global::System.Windows.Forms.TextImageRelation)ResourceLoader.GetInt32(30432);
            this.configurarButton.Click += new global::System.EventHandler(this.ConfigurarClick);
            // 
            // capturarButton
            // 
            this.capturarButton.Alignment = (global::System.Windows.Forms.ToolStripItemAlignment)ResourceLoader.GetInt32(30436);
            this.capturarButton.Enabled = ResourceLoader.GetInt32(30440) != 0;
            this.capturarButton.Image = DescargaImages.Capturar();
            this.capturarButton.ImageAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30444);
            this.capturarButton.ImageScaling = (global::System.Windows.Forms.ToolStripItemImageScaling)ResourceLoader.GetInt32(30448);
            this.capturarButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.capturarButton.Name = SecondaryResourceLoader.GetString(74277);
            this.capturarButton.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30452), ResourceLoader.GetInt32(30456));
            this.capturarButton.Text = SecondaryResourceLoader.GetString(8058);
            this.capturarButton.TextAlign = (global::System.Drawing.ContentAlignment)ResourceLoader.GetInt32(30460);
            this.capturarButton.TextImageRelation = (global::System.Windows.Forms.TextImageRelation)ResourceLoader.GetInt32(30464);
            this.capturarButton.Click += new global::System.EventHandler(this.CapturarClick);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new global::System.Drawing.Point(ResourceLoader.GetInt32(30468), ResourceLoader.GetInt32(30472));
            this.statusStrip.Name = SecondaryResourceLoader.GetString(46871);
            this.statusStrip.ShowItemToolTips = ResourceLoader.GetInt32(30476) != 0;
            this.statusStrip.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30480), ResourceLoader.GetInt32(30484));
            this.statusStrip.SizingGrip = ResourceLoader.GetInt32(30488) != 0;
            this.statusStrip.TabIndex = ResourceLoader.GetInt32(30492);
            this.statusStrip.Text = SecondaryResourceLoader.GetString(45766);
            // 
            // consultaGridView
            // 
            this.consultaGridView.AllowUserToAddRows = ResourceLoader.GetInt32(30496) != 0;
            this.consultaGridView.AllowUserToDeleteRows = ResourceLoader.GetInt32(30500) != 0;
            alternatingStyle.BackColor = global::System.Drawing.Color.FromArgb(ResourceLoader.GetInt32(30504), ResourceLoader.GetInt32(30508), ResourceLoader.GetInt32(30512));
            this.consultaGridView.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.consultaGridView.AutoSizeColumnsMode = (global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode)ResourceLoader.GetInt32(30516);
            this.consultaGridView.AutoSizeRowsMode = (global::System.Windows.Forms.DataGridViewAutoSizeRowsMode)ResourceLoader.GetInt32(30520);
            this.consultaGridView.ColumnHeadersHeightSizeMode = (global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)ResourceLoader.GetInt32(30524);
			defaultStyle.Alignment = (global::System.Windows.Forms.DataGridViewContentAlignment)ResourceLoader.GetInt32(30528);
			defaultStyle.BackColor = global::System.Drawing.SystemColors.Window;
			defaultStyle.Font = new global::System.Drawing.Font(SecondaryResourceLoader.GetString(47873), ResourceLoader.GetSingle(30532), (global::System.Drawing.FontStyle)ResourceLoader.GetInt32(30536), (global::System.Drawing.GraphicsUnit)ResourceLoader.GetInt32(30540), (byte)ResourceLoader.GetInt32(30544));
			defaultStyle.ForeColor = global::System.Drawing.SystemColors.ControlText;
			defaultStyle.SelectionBackColor = global::System.Drawing.Color.FromArgb(ResourceLoader.GetInt32(30548), ResourceLoader.GetInt32(30552), ResourceLoader.GetInt32(30556));
			defaultStyle.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			defaultStyle.WrapMode = (global::System.Windows.Forms.DataGridViewTriState)ResourceLoader.GetInt32(30560);
			this.consultaGridView.DefaultCellStyle = defaultStyle;
			this.consultaGridView.Dock = (global::System.Windows.Forms.DockStyle)ResourceLoader.GetInt32(30564);
			this.consultaGridView.Location = new global::System.Drawing.Point(ResourceLoader.GetInt32(30568), ResourceLoader.GetInt32(30572));
			this.consultaGridView.Name = SecondaryResourceLoader.GetString(74330);
			this.consultaGridView.ReadOnly = ResourceLoader.GetInt32(30576) != 0;
			this.consultaGridView.Size = new global::System.Drawing.Size(ResourceLoader.GetInt32(30580), ResourceLoader.GetInt32(30584));
			this.consultaGridView.TabIndex = ResourceLoader.GetInt32(30588);
			// 
			// FormDescargaCfdi
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(ResourceLoader.GetSingle(30592), ResourceLoader.GetSingle(30596));
			this.AutoScaleMode = (global::System.Windows.Forms.AutoScaleMode)ResourceLoader.GetInt32(30600);
			this.ClientSize = new global::System.Drawing.Size(ResourceLoader.GetInt32(30604), ResourceLoader.GetInt32(30608));
			this.Controls.Add(this.consultaGridView);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.statusStrip);
			this.Name = SecondaryResourceLoader.GetString(74365);
			this.StartPosition = (global::System.Windows.Forms.FormStartPosition)ResourceLoader.GetInt32(30612);
			this.toolStrip.ResumeLayout(ResourceLoader.GetInt32(30616) != 0);
			this.toolStrip.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.consultaGridView)).EndInit();
			this.ResumeLayout(ResourceLoader.GetInt32(30620) != 0);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Empties only the pending buffer. Rows already in the grid stay until a query or download
		/// clears the table.
		/// </summary>
		private void OnResetCfdi(object sender, global::System.EventArgs e) {
			this.nuevasFilas.Clear();
		}
		
		private sealed partial class SenderFilter {
			/// <summary>
			/// Must be set before Matches runs, which casts it to DescargaCfdiResultado.
			/// </summary>
			public object Sender;
			
			// Cierto si la fila ya es la del resultado (el mismo folio fiscal).
			public bool Matches(global::System.Data.DataRow fila) {
				// The cell is compared as a string, so any folio fiscal value in the table is
				// matched by its text form.
				return global::System.Convert.ToString(fila[SecondaryResourceLoader.GetString(65874)]) == ResultRowValues.FolioFiscal((DescargaCfdiResultado)this.Sender);
			}
		}
    }
}
