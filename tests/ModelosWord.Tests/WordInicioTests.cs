/*
 * Tests of the frmEscritosWord_Inicio screen, each run through Programa: Correr starts the program
 * with a start string ending in "word" and runs each step on the program's UI thread while it
 * runs. A failed assertion inside a step is kept and thrown again by Correr once the program has
 * ended, and forms left open are closed after the last step.
 */
using System.Linq;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    /// <summary>frmEscritosWord_Inicio, opened by the start word "word".</summary>
    public class WordInicioTests
    {
        /// <summary>
        /// The screen is looked up again on every use, and the test fails if it is not open.
        /// </summary>
        static frmEscritosWord_Inicio F => Form<frmEscritosWord_Inicio>();

        [Fact]
        public void ElTituloNombraNotarioYActoYSeVenPartesYDatos()
        {
            Correr("125 1 1 word", () =>
            {
                Assert.Equal("Escritos Automáticos - Notario Actuante: Fernández,Ricardo Martín ACTO: COMPRAVENTA Inmueble", F.Text);
                Assert.Equal("Escritos Automáticos", frmEscritosW.f1.Text);
                var plural = F.dgPartesPlural.Rows.Cast<DataGridViewRow>().Where(r => r.Visible);
                // Hidden rows of the plural grid are skipped, so exactly three visible rows must
                // remain.
                Assert.Equal(new object[] { "0", "2", "2" }, plural.Select(r => r.Cells["PCantidad"].Value));
                Assert.Equal("150000,00", Fila(F.dgT, "Concepto", "Precio").Cells["Dato"].Value);
            });
        }

        [Fact]
        public void CincoPartesCadaUnaEnSuRenglon()
        {
            Correr("128 1 1 word", () =>
            {
                var plural = F.dgPartesPlural.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToArray();
                Assert.Equal(new object[] { 5, 4, 14, 2, 1 }, plural.Select(r => r.Cells["PParte"].Value));
                Assert.Equal(new object[] { "2", "0", "2", "3", "0" }, plural.Select(r => r.Cells["PCantidad"].Value));
            });
        }

        [Fact]
        public void UnSiNoCambiaConUnClicYElEscritoRecargaLosDatos()
        {
            Correr("125 1 1 word", () =>
            {
                int v = Fila(F.dgT, "Concepto", "Gravámenes").Index;
                // The first click on this yes/no row sets its Indice to "F", and the second click
                // changes it again so that Dato shows the text.
                Clic(F.dgT, v, "Dato");
                Assert.Equal("F", F.dgT.Rows[v].Cells["Indice"].Value);
                Clic(F.dgT, v, "Dato");
                Assert.Equal("libre de gravámenes, embargos e inhibiciones", F.dgT.Rows[v].Cells["Dato"].Value);
                // Choosing another template loads its data again, leaving only the Precio and
                // Gravámenes rows.
                Ctl<ComboBox>(F, "cboEscrito").SelectedIndex = 1;
                Assert.Equal(new object[] { "Precio", "Gravámenes" }, F.dgT.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Concepto"].Value));
            });
        }

        /// <summary>
        /// The shared connection check, run against this screen.
        /// </summary>
        [Fact]
        public void RecargarLosDatosNoDejaConexionesAbiertas() => RecargarNoDejaConexionesAbiertas<frmEscritosWord_Inicio>("125 1 1 word");

        [Fact]
        public void AgregarEscribeLosValoresYSalirCierra()
        {
            // The finally block clears OBSERVACIONES even when a step fails.
            try
            {
            Correr("126 2 1 word", () =>
            {
                // These values differ from the expected ones, so the checks below pass only if
                // Agregar writes the screen's values.
                Valor("UPDATE ASUNTOS SET PRECIO = 1, C_FORMA_PAGO = 3 WHERE C_ASUNTO = 126");
                Fila(F.dgT, "Concepto", "Observaciones").Cells["Dato"].Value = "Entrega inmediata, sin cargo.";
                Ctl<Button>(F, "Agregar").PerformClick();
                Assert.Equal(98500.50m, Valor("SELECT PRECIO FROM ASUNTOS WHERE C_ASUNTO = 126"));
                Assert.Equal(1, Valor("SELECT C_FORMA_PAGO FROM ASUNTOS WHERE C_ASUNTO = 126"));
                Assert.Equal("Entrega inmediata, sin cargo.", Valor("SELECT OBSERVACIONES FROM ASUNTOS WHERE C_ASUNTO = 126"));
                // Salir must close the screen; the next step runs on a later tick and checks that
                // it is closed.
                Ctl<ToolStripButton>(F, "Salir").PerformClick();
            }, () => Assert.Empty(Application.OpenForms.OfType<frmEscritosWord_Inicio>()));
            }
            finally { Valor("UPDATE ASUNTOS SET OBSERVACIONES = '' WHERE C_ASUNTO = 126"); }
        }
    }
}
