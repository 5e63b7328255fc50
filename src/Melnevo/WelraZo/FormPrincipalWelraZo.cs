/*
 * Loads CfdiInf records from an NHibernate session into a grid, ordered by Certificacion from
 * newest to oldest. The grid reloads on form load, on F5 or the refresh button, after the download
 * dialog closes, and after a filter dialog returns OK. The constructor first binds an Id 0 query
 * so the grid generates its columns. It then copies each column into the shared FilterDefinition,
 * whose Columna entries the filter dialogs edit and CargarCfdis reads to build its restrictions.
 * The current cell picks which column a filter edits, and RowPostPaint draws one-based row numbers
 * in the row headers.
 */
using Core;
using Melnevo.DataBase;
using Melnevo.Sat.DescargaCfdi;
using Melnevo.WelraZo.Filtro;
using Melnevo.WelraZo.Properties;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo.WelraZo
{
    [ClassInterface (ClassInterfaceType.None)]
    [ComVisible (true)]
    public class FormPrincipalWelraZo : Form, IFormPrincipalWelraZo
    {
        #region 1 ...
        /// <summary>
        /// One Columna per grid column. The constructor builds it once, FiltrarColumnaActual hands
        /// entries to the dialogs by ref, and CargarCfdis reads it on every reload.
        /// </summary>
        private readonly FilterDefinition filtro;
        private readonly ToolStripStatusLabel toolStripStatusLabelAdministrador;
        private readonly ToolStripStatusLabel toolStripStatusLabelEspacio;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The session of the last query. CargarCfdis closes it before opening the next; Dispose closes the last.
        /// </summary>
        private ISession sesion;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripLabel toolStripLabelWelraZo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadCfdiWelraZo;
        private System.Windows.Forms.DataGridView dataGridViewWelraZo;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenCfdis;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelWelraZo;
        protected internal System.Windows.Forms.ToolStripButton toolStripButtonActualizar;
        protected internal System.Windows.Forms.ToolStripButton toolStripButtonFiltrar;
		#endregion 1 ...
		#region 2 Constructor ...
		#region FormPrincipalWelraZo ...		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormPrincipalWelraZo"/> class.
		/// </summary>
		public FormPrincipalWelraZo ()
		{
			// These readonly labels must exist before ConfigurarBarraDeEstado, which appends them
			// to the designer's status strip.
			this.toolStripStatusLabelAdministrador = new ToolStripStatusLabel ();
			this.toolStripStatusLabelEspacio = new ToolStripStatusLabel ();
			InitializeComponent ();
			// Half the screen size from PrimaryScreen, e.g. 1920x1080 gives 960x540. This
			// replaces the ClientSize set in InitializeComponent.
			this.Size = new Size (Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);
			this.ConfigurarBarraDeEstado ();
			this.Icon = Icon.FromHandle (Resources.AppIcon.GetHicon ());
			this.StartPosition = FormStartPosition.CenterScreen;
			dataGridViewWelraZo.RowPostPaint += this.dataGridViewWelraZo_RowPostPaint;
			dataGridViewWelraZo.RowHeadersDefaultCellStyle.SelectionBackColor = Color.CadetBlue;
			// Three points smaller than the current row header font, keeping its family and style,
			// e.g. 9 pt becomes 6 pt.
			dataGridViewWelraZo.RowHeadersDefaultCellStyle.Font = new Font (dataGridViewWelraZo.RowHeadersDefaultCellStyle.Font.Name,
																				dataGridViewWelraZo.RowHeadersDefaultCellStyle.Font.Size - 3,
																				dataGridViewWelraZo.RowHeadersDefaultCellStyle.Font.Style
																				);
			dataGridViewWelraZo.ColumnHeadersDefaultCellStyle.Font = new Font (dataGridViewWelraZo.ColumnHeadersDefaultCellStyle.Font.Name,
																					FontSize.EncabezadosDeColumna,
																					FontStyle.Regular);
			// Binds the result of a query restricted to Id 0 so the grid generates its columns
			// from CfdiInf before the first real load. The loop below needs those columns.
			this.sesion = DbHelper.SqLiteInstance ().SessionFactory.OpenSession ();
			dataGridViewWelraZo.DataSource =  this.sesion
													  .QueryOver<CfdiInf> ()
													 .Where(p => p.Id == "0")
													 .List ()													   											 
													;
			// Each column becomes a Columna keyed by the grid column's Name and described by its
			// header text, which is what EsColumnaActual matches against later.
			this.filtro = new FilterDefinition ();
			var listaColumnas = this.dataGridViewWelraZo.Columns.Cast<DataGridViewColumn> ()														
															.Select (b => new Columna { Description = b.HeaderText, Name = b.Name, Type = b.ValueType })
															.GetEnumerator ();
			while (listaColumnas.MoveNext ()) {
				this.filtro.Columnas.Add (listaColumnas.Current);
			}
			// Presets the Fecha entry (the Certificacion column, filtered by a date range) to the
			// current month so far: day 14 gives day 1 at 00:00:00 through day 14 at 23:59:59.
			// Without a Fecha column the constructor ends here.
			var item = this.filtro.Columnas.FirstOrDefault (b => b.Name == "Certificacion");
			if(item == null){
				return;
			}
			item.Type = typeof (DateTimePicker);
			item.DateTimeInicial = new DateTime (DateTime.Now.Year, DateTime.Now.Month, 1,0,0,0);
			item.DateTimeFinal = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,23,59,59);
			// CargarCfdis only reads entries whose Selected is true, so while this stays
			// false the preset range is not applied to the query.
			item.Selected = false;
			item.Enabled = false;			
		}
        #endregion FormPrincipalWelraZo ...
        #endregion 2 ...
        #region 4 IFormPrincipalWelraZo.ShowDialog ...
        void IFormPrincipalWelraZo.ShowDialog ()
        {
            this.ShowDialog ();
        }
        #endregion 4 IFormPrincipalWelraZo.ShowDialog ...
        #region 8 CreateParams ...
        /// <summary>
        /// In the window Style, 0x02000000 is the Win32 WS_CLIPCHILDREN flag, so the form's own
        /// painting skips areas covered by child controls.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                unchecked {
                    cp.Style |= 0x02000000; //Prevent control''s drawing from affecting others
                }
                return cp;
            }
        }
        #endregion 8 CreateParams ...
        #region 9 ...
        void dataGridViewWelraZo_RowPostPaint (object sender, DataGridViewRowPostPaintEventArgs e)
        {
            StringFormat stFormat = new StringFormat {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            // The header width only grows, never shrinks: it becomes the text width plus 20 px
            // whenever that exceeds it. For example, a number measuring 27 px needs 47 px, which
            // already fits the designer's 74 px.
            Size wh = TextRenderer.MeasureText (""+ (e.RowIndex + 1), this.Font);
            if ((sender as DataGridView).RowHeadersWidth < wh.Width + 20) {
                (sender as DataGridView).RowHeadersWidth = wh.Width + 20;
            }
            Rectangle rec = e.RowBounds;
            Rectangle vs = new Rectangle (rec.X, rec.Y, (sender as DataGridView).RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString (""+ (e.RowIndex + 1),
                                    this.Font,
                                    SystemBrushes.ControlText,
                                    vs,
                                    stFormat);
        }

        /// <summary>
        /// Appends after the designer's count label, so the count stays first. Tag keeps
        /// Empresa_RazonSocial, which this code does not display.
        /// </summary>
        void ConfigurarBarraDeEstado ()
        {
            statusStrip1.Items.Add (toolStripStatusLabelEspacio);
            //autosize = true le da el tamaño que corresponde por el texto
            toolStripStatusLabelAdministrador.AutoSize = true;
            toolStripStatusLabelAdministrador.Text = Resources.ClientServicio;
            toolStripStatusLabelAdministrador.Tag = Resources.Empresa_RazonSocial;
            toolStripStatusLabelAdministrador.TextAlign = ContentAlignment.MiddleRight;
            statusStrip1.Items.Add (toolStripStatusLabelAdministrador);
        }
        /// <summary>
        /// Reloads regardless of what the dialog returned. The using block disposes the dialog
        /// before the reload.
        /// </summary>
        void toolStripButtonDownloadCfdiWelraZo_Click (object sender, EventArgs e)
        {
            using (FormDescargaCfdi formDescarga = new FormDescargaCfdi ()) {
                formDescarga.ShowDialog ();
            }
            this.CargarCfdis ();
        }

        /// <summary>
        /// Starts from a descending order on Certificacion, adds restrictions from flagged Columna
        /// entries, then binds the result. On an empty result it shows a message and returns,
        /// leaving the previous DataSource and count label in place.
        /// </summary>
        private void CargarCfdis ()
        {
            this.sesion?.Dispose ();
            this.sesion = DbHelper.SqLiteInstance ().SessionFactory.OpenSession ();
            IQueryOver<CfdiInf, CfdiInf> misCfdi = this.sesion
                                                            .QueryOver<CfdiInf> ()
                                                            .OrderBy (b => b.Certificacion).Desc ();
            // One bold style is shared by every filtered column. This method never resets a column
            // back to the grid default.
            DataGridViewCellStyle celda = new DataGridViewCellStyle ();
            celda.Font = new Font (this.dataGridViewWelraZo.DefaultCellStyle.Font.Name, this.dataGridViewWelraZo.DefaultCellStyle.Font.Size, FontStyle.Bold);

            foreach (Columna item in this.filtro.Columnas.Where (c => c.Selected)) {
                var columnaGrid = this.dataGridViewWelraZo.Columns.Cast<DataGridViewColumn> ()
                                                                .FirstOrDefault (a => a.Name == item.Name);

                // Column index 0 is never bolded. Other flagged columns are bolded when StringValue is
                // set or DateTimeInicial or DateTimeFinal differs from DateTime.MinValue.
                if (columnaGrid != null && columnaGrid.Index != 0) {
                    if (item.StringValue != null || item.DateTimeInicial != DateTime.MinValue || item.DateTimeFinal != DateTime.MinValue)
                        columnaGrid.DefaultCellStyle = celda;
                }
                // QueryOver.Where adds to the same misCfdi query, so restrictions accumulate.
                // Serie adds nothing, and other column names match no case.
                switch (item.Name) {
                    case "Certificacion":
                    // The Fecha column: the range of DateRangeForm, compared as the store keeps
                    // its dates (aaaa-mm-ddThh:mm:ss text).
                    misCfdi.Where (c => c.Certificacion.IsBetween (item.DateTimeInicial.ToString ("s")).And (item.DateTimeFinal.ToString ("s")));
                    break;
                    case "Id":
                    // The Folio column (Id, the folio fiscal): a LIKE on the Id property, skipped
                    // when StringValue is null.
                    if (item.StringValue != null) {
                        misCfdi.Where (c => c.Id.IsLike (item.StringValue, item.StringMatchMode));
                    }
                    break;
                    case "Serie":

                    break;
                }
            }
            // The query executes here, once, with all accumulated restrictions.
            var cfdis = misCfdi.List ().ToList ();
            if (!cfdis.Any ()) {
                MessageBox.Show ("Ingrese su fciel Firma Electronica.", "No Hay nada en el sistema", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            } else {
                this.dataGridViewWelraZo.DataSource = cfdis;
                // For example, 12 rows show "Lista de Archivos: 12".
                toolStripStatusLabelWelraZo.Text = "Lista de Archivos: " + cfdis.Count ();
            }
        }

        /// <summary>
        /// Finds the Columna for the current cell's column. It opens MatchModeForm for string-typed
        /// entries or DateRangeForm for DateTimePicker-typed ones, passing the entry by ref so the
        /// dialog edits it in place. It reloads only on OK.
        /// </summary>
        private void FiltrarColumnaActual ()
        {
            Columna item = this.filtro.Columnas.FirstOrDefault (this.EsColumnaActual);
            if (item == null)
                return;
            Form dialogo = new Form ();

            // The string case compares type names, while the DateTimePicker case compares the Type
            // objects themselves.
            if ((typeof (string)).Name.Equals (item.Type.Name))
                using (MatchModeForm x = new MatchModeForm (ref item)) {
                    x.ShowDialog ();
                    dialogo = x;
                }
            if ((typeof (DateTimePicker)).Equals (item.Type))
                using (DateRangeForm x = new DateRangeForm (ref item, false)) {
                    x.ShowDialog ();
                    dialogo = x;
                }

            // dialogo holds whichever dialog ran, already disposed by its using block. If neither type
            // matched, the placeholder Form's DialogResult is None, so nothing reloads.
            if (dialogo.DialogResult != DialogResult.OK) {
                return;
            }
            CargarCfdis ();
        }

        #region 1 toolStripButtonOpenCfdis_Click ...
        /// <summary>
        /// Openas the cfdis_ click.
        /// </summary>
        void toolStripButtonOpenCfdis_Click (object sender, EventArgs e)
        {
            this.Refrescar ();
        }

        /// <summary>
        /// Reloads the list, as Actualizar and F5 do.
        /// </summary>
        private void Refrescar ()
        {
            CargarCfdis ();
        }
        #endregion 1 toolStripButtonOpenCfdis_Click ...

        /// <summary>
        /// First real load, replacing the Id 0 result bound in the constructor.
        /// </summary>
        void FormPrincipalWelraZo_Load (object sender, EventArgs e)
        {
            CargarCfdis ();
        }

		/// <summary>
		/// Ctrl+Shift+F filters the current column. Ctrl+O, also with Shift held, opens the
		/// download dialog. F5 reloads even with modifiers held. All three checks run, so one key
		/// press can trigger more than one.
		/// </summary>
		private void dataGridViewWelraZo_KeyDown (object sender, KeyEventArgs e)
		{
            if (e.Control) {
                if (e.Shift) {
                    if (e.KeyCode == Keys.F) {
                        FiltrarColumnaActual ();
                    }
                }
            }

            if (e.Control) {
                if (e.KeyCode == Keys.O) {
                    toolStripButtonDownloadCfdiWelraZo_Click (null, EventArgs.Empty);
                }
            }

            if (e.KeyCode == Keys.F5) {
                CargarCfdis ();
            }
		}
		#endregion 9 ...

		#region 1 toolStripButtonRefresh_Click ...
		/// <summary>
		/// Refreshs the click.
		/// </summary>
		void toolStripButtonRefresh_Click (object sender, EventArgs e)
		{			
			CargarCfdis ();
		}
		#endregion 1 toolStripButtonRefresh_Click ...
		#region 1 toolStripButtonFilter_Click  ...
		/// <summary>
		/// Filters the on click.
		/// </summary>
		void toolStripButtonFilter_Click (object sender, EventArgs e)
		{
			this.FiltrarColumnaActual ();
		}
		#endregion 1 toolStripButtonFilter_Click ...

		/// <summary>
		/// Matches by the grid column's Name, which the constructor stored as Name. Returns
		/// false whenever the grid has no current cell.
		/// </summary>
		private bool EsColumnaActual (Columna b)
		{
			return this.dataGridViewWelraZo.CurrentCell != null
				&& b.Name.Equals (this.dataGridViewWelraZo.Columns [this.dataGridViewWelraZo.CurrentCell.ColumnIndex].Name);
		}

		#region 2 Dispose ...
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				this.sesion?.Dispose ();
			}
			base.Dispose (disposing);
		}
		#endregion 2 Dispose ...
		#region 2 InitializeComponent ...
		#region InitializeComponent ...
		/// <summary>
		/// Designer layout: the grid docks to fill, the toolbar buttons align right, and the
		/// WebBrowser starts hidden. The ClientSize set here is replaced by the constructor's Size
		/// afterwards. Load is wired here to the first CargarCfdis.
		/// </summary>
		private void InitializeComponent()
		{

			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelWelraZo = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelWelraZo = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonOpenCfdis = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDownloadCfdiWelraZo = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonFiltrar = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonActualizar = new System.Windows.Forms.ToolStripButton();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.dataGridViewWelraZo = new System.Windows.Forms.DataGridView();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewWelraZo)).BeginInit();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelWelraZo});
			this.statusStrip1.Location = new System.Drawing.Point(0, 691);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 16, 0);
			this.statusStrip1.Size = new System.Drawing.Size(1579, 32);
			this.statusStrip1.TabIndex = 0;
			// 
			// toolStripStatusLabelWelraZo
			// 
			this.toolStripStatusLabelWelraZo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripStatusLabelWelraZo.Name = "toolStripStatusLabelWelraZo";
			this.toolStripStatusLabelWelraZo.Size = new System.Drawing.Size(66, 25);
			this.toolStripStatusLabelWelraZo.Text = "toolStripStatusLabelWelraZo";
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripLabelWelraZo,
            this.toolStripSeparator3,
            this.toolStripButtonOpenCfdis,
            this.toolStripButtonDownloadCfdiWelraZo,
            this.toolStripButtonFiltrar,
            this.toolStripButtonActualizar});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(1579, 39);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
			// 
			// toolStripLabelWelraZo
			// 
			this.toolStripLabelWelraZo.AutoSize = false;
			this.toolStripLabelWelraZo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripLabelWelraZo.Name = "toolStripLabelWelraZo";
			this.toolStripLabelWelraZo.Size = new System.Drawing.Size(120, 36);
			this.toolStripLabelWelraZo.Text = "Solicitud de Factura";
			this.toolStripLabelWelraZo.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AutoSize = false;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
			// 
			// toolStripButtonOpenCfdis
			// 
			this.toolStripButtonOpenCfdis.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonOpenCfdis.AutoSize = false;
			this.toolStripButtonOpenCfdis.Image = global::Melnevo.ResourceCommons.Properties.Resources.IconCfdiXml;
			this.toolStripButtonOpenCfdis.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButtonOpenCfdis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
			this.toolStripButtonOpenCfdis.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonOpenCfdis.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.toolStripButtonOpenCfdis.Name = "toolStripButtonOpenCfdis";
			this.toolStripButtonOpenCfdis.Size = new System.Drawing.Size(48, 36);
			this.toolStripButtonOpenCfdis.Text = "Abrir los documentos";
			this.toolStripButtonOpenCfdis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButtonOpenCfdis.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolStripButtonOpenCfdis.Click += new System.EventHandler(this.toolStripButtonOpenCfdis_Click);
			// 
			// toolStripButtonDownloadCfdiWelraZo
			// 
			this.toolStripButtonDownloadCfdiWelraZo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonDownloadCfdiWelraZo.AutoSize = false;
			this.toolStripButtonDownloadCfdiWelraZo.Image = global::Melnevo.ResourceCommons.Properties.Resources._1446335634_new_page_add;
			this.toolStripButtonDownloadCfdiWelraZo.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButtonDownloadCfdiWelraZo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
			this.toolStripButtonDownloadCfdiWelraZo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDownloadCfdiWelraZo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.toolStripButtonDownloadCfdiWelraZo.Name = "toolStripButtonDownloadCfdiWelraZo";
			this.toolStripButtonDownloadCfdiWelraZo.Size = new System.Drawing.Size(48, 36);
			this.toolStripButtonDownloadCfdiWelraZo.Text = "Descargar.";
			this.toolStripButtonDownloadCfdiWelraZo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButtonDownloadCfdiWelraZo.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolStripButtonDownloadCfdiWelraZo.Click += new System.EventHandler(this.toolStripButtonDownloadCfdiWelraZo_Click);
			// 
			// toolStripButtonFiltrar
			// 
			this.toolStripButtonFiltrar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonFiltrar.AutoSize = false;
			this.toolStripButtonFiltrar.Image = global::Melnevo.ResourceCommons.Properties.Resources._77;
			this.toolStripButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButtonFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
			this.toolStripButtonFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.toolStripButtonFiltrar.Name = "toolStripButtonFiltrar";
			this.toolStripButtonFiltrar.Size = new System.Drawing.Size(48, 36);
			this.toolStripButtonFiltrar.Tag = "Filtrar lista";
			this.toolStripButtonFiltrar.Text = "Filtrar";
			this.toolStripButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButtonFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolStripButtonFiltrar.ToolTipText = "Filtrar";
			this.toolStripButtonFiltrar.Click += new System.EventHandler(this.toolStripButtonFilter_Click);
			// 
			// toolStripButtonActualizar
			// 
			this.toolStripButtonActualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonActualizar.AutoSize = false;
			this.toolStripButtonActualizar.Image = global::Melnevo.ResourceCommons.Properties.Resources.Actualizar_48x48;
			this.toolStripButtonActualizar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButtonActualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
			this.toolStripButtonActualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonActualizar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.toolStripButtonActualizar.Name = "toolStripButtonActualizar";
			this.toolStripButtonActualizar.Size = new System.Drawing.Size(48, 36);
			this.toolStripButtonActualizar.Tag = "Actualizar fuente de datos";
			this.toolStripButtonActualizar.Text = "Actualizar";
			this.toolStripButtonActualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButtonActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolStripButtonActualizar.ToolTipText = "Actualizar lista.";
			this.toolStripButtonActualizar.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(206, 63);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(700, 35);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(640, 480);
			this.webBrowser1.TabIndex = 6;
			this.webBrowser1.Visible = false;
			// 
			// dataGridViewWelraZo
			// 
			this.dataGridViewWelraZo.AllowUserToOrderColumns = true;
			this.dataGridViewWelraZo.AllowUserToResizeColumns = true;
			this.dataGridViewWelraZo.AllowUserToResizeRows = false;
			this.dataGridViewWelraZo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dataGridViewWelraZo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridViewWelraZo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewWelraZo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewWelraZo.Location = new System.Drawing.Point(0, 39);
			this.dataGridViewWelraZo.MinimumSize = new System.Drawing.Size(3, 148);
			this.dataGridViewWelraZo.Name = "dataGridViewWelraZo";
			this.dataGridViewWelraZo.RowHeadersWidth = 74;
			this.dataGridViewWelraZo.Size = new System.Drawing.Size(1579, 652);
			this.dataGridViewWelraZo.TabIndex = 7;
			this.dataGridViewWelraZo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewWelraZo_KeyDown);
			// 
			// SolicitudFactura
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1060, 720);
			this.Controls.Add(this.dataGridViewWelraZo);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.webBrowser1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "SolicitudFactura";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Materiales-Preferencias";
			this.Load += new System.EventHandler(this.FormPrincipalWelraZo_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewWelraZo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion InitializeComponent ...

		#endregion 2 InitializeComponent ...
    }
}
