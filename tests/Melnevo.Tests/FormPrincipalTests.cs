using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core;
using Melnevo.DataBase;
using Melnevo.WelraZo;
using Xunit;

namespace Melnevo.Tests
{
	// La lista de CFDI guardados: tres renglones en una base temporal (SQLite sin clave), la que usa el formulario.
	// Los dialogos de filtro y el mensaje de lista vacia los contesta la prueba.
	public class FormPrincipalTests : IDisposable
	{
		private readonly string carpeta = Path.Combine(Path.GetTempPath(), "melnevo-principal-" + Guid.NewGuid().ToString("N"));
		private readonly FormPrincipalWelraZo forma;
		private readonly DataGridView lista;

		public FormPrincipalTests()
		{
			DbHelper.Instance = new DbHelper { DataBasePath = carpeta, DataBaseKey = "" };
			Guardar(1, "2020-01-10T09:05:00", "ingreso");
			Guardar(2, "2020-02-11T10:05:00", "egreso");
			Guardar(3, "2020-03-12T11:05:00", "ingreso");
			forma = new FormPrincipalWelraZo();
			forma.Show();
			Application.DoEvents();
			lista = forma.Controls.OfType<DataGridView>().Single();
		}

		public void Dispose()
		{
			forma.Dispose();
			if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
		}

		private static void Guardar(int n, string certificacion, string efecto)
		{
			IDbHelperAx db = DbHelper.SqLiteInstance();
			db.BeginTransaction();
			((ICfdiInfAx)new CfdiInf { Id = "6f5e1c2a-3b4d-4e5f-8a9b-0c1d2e3f4a0" + n, Emisor = "AAA010101AAA", Receptor = "XAXX010101000", Pac = "SAT970701NN3", Emision = certificacion, Certificacion = certificacion, Efecto = efecto, Total = 100m * n }).Save();
			db.TransactionCommit();
		}

		private string[] Certificaciones => lista.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Certificacion"].Value).ToArray();

		private string Cuenta => forma.Controls.OfType<StatusStrip>().Single().Items[0].Text;

		private void Boton(string texto) => forma.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == texto).PerformClick();

		// Filtra la columna con Filtrar: el dialogo lo llena y lo acepta (o quita su filtro) la accion dada; devuelve las ventanas modales.
		private List<Form> Filtrar(string columna, Action<Form> llenar, string boton = "Aceptar")
		{
			lista.CurrentCell = lista.Rows[0].Cells[columna];
			var vistas = new List<Form>();
			using (var timer = new Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (var ventana in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !vistas.Contains(f)).ToList())
					{
						vistas.Add(ventana);
						if (ventana is DateRangeForm || ventana is MatchModeForm)
						{
							llenar(ventana);
							Todos(ventana).OfType<Button>().Single(b => b.Text == boton).PerformClick();
						}
						else ventana.Close();
					}
				};
				timer.Start();
				Boton("Filtrar");
			}
			return vistas;
		}

		private static IEnumerable<Control> Todos(Control control)
		{
			return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
		}

		[Fact]
		public void FiltroDeFechaYDeTextoSobreLaListaGuardada()
		{
			Assert.Equal(new[] { "2020-03-12T11:05:00", "2020-02-11T10:05:00", "2020-01-10T09:05:00" }, Certificaciones);
			Assert.Equal("Lista de Archivos: 3", Cuenta);

			// Fecha: un rango de dias que solo tiene el segundo renglon.
			Filtrar("Certificacion", d =>
			{
				var fechas = Todos(d).OfType<DateTimePicker>().ToList();
				fechas[0].Value = new DateTime(2020, 2, 1);
				fechas[1].Value = new DateTime(2020, 2, 11);
			});
			Assert.Equal(new[] { "2020-02-11T10:05:00" }, Certificaciones);
			Assert.Equal("Lista de Archivos: 1", Cuenta);

			// Folio (la columna Id): un folio fuera del rango de fechas da el mensaje de la lista vacia; la lista anterior se queda.
			var vistas = Filtrar("Id", d => Todos(d).OfType<TextBox>().Single().Text = "4a03");
			Assert.Equal("No Hay nada en el sistema", vistas.Last().Text);
			Assert.Equal("Lista de Archivos: 1", Cuenta);

			// Sin el filtro de fecha queda el del folio: solo el tercero; quitar los dos devuelve los tres.
			Filtrar("Certificacion", d => { }, "Quitar");
			Assert.Equal(new[] { "2020-03-12T11:05:00" }, Certificaciones);
			Filtrar("Id", d => { }, "Quitar");
			Assert.Equal("Lista de Archivos: 3", Cuenta);
		}

		[Fact]
		public void F5VuelveALeerLaBase()
		{
			Guardar(4, "2020-04-13T12:05:00", "traslado");
			// Otro programa cambia un renglon que el formulario ya muestra.
			using (var otra = new DbHelper { DataBasePath = carpeta, DataBaseKey = "" }.Session)
			{
				otra.Get<CfdiInf>("6f5e1c2a-3b4d-4e5f-8a9b-0c1d2e3f4a01").Efecto = "egreso";
				otra.Flush();
			}
			Assert.Equal("Lista de Archivos: 3", Cuenta);
			var estadistica = DbHelper.SqLiteInstance().SessionFactory.Statistics;
			estadistica.IsStatisticsEnabled = true;
			typeof(FormPrincipalWelraZo).GetMethod("dataGridViewWelraZo_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(forma, new object[] { lista, new KeyEventArgs(Keys.F5) });
			Assert.Equal("Lista de Archivos: 4", Cuenta);
			Assert.Equal("2020-04-13T12:05:00", Certificaciones[0]);
			Assert.Equal("egreso", lista.Rows[3].Cells["Efecto"].Value);
			// La sesion de la carga anterior se cierra al recargar; la ultima, al liberar el formulario.
			Assert.Equal(new long[] { 1, 1 }, new[] { estadistica.SessionOpenCount, estadistica.SessionCloseCount });
			forma.Dispose();
			Assert.Equal(2, estadistica.SessionCloseCount);
		}
	}
}
