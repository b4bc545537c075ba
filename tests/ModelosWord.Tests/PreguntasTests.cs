/*
 * Tests frmEscritosPreguntas, which opens when the start arguments carry no start word. The tests
 * cover the title, the chosen model, the party grid dgPartesPlural and the data grid dgT with its
 * per-kind editing. Visibles reads one column from the visible party rows only.
 * Program_NombreModelo reads the model name the form publishes in a static field. Agregar saves
 * the answers to ASUNTOS, closes the form and hands its dgT to frmEscritosW.f1.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    /// <summary>frmEscritosPreguntas, the deed flow's first step, opened by the host with no start word.</summary>
    public class PreguntasTests
    {
        static frmEscritosPreguntas F => Form<frmEscritosPreguntas>();
        static int Renglon(string concepto) => Fila(F.dgT, "Concepto", concepto).Index;
        /// <summary>
        /// Hidden rows of dgPartesPlural are skipped, so the arrays compare only the parties shown.
        /// </summary>
        static object[] Visibles(string columna) =>
            F.dgPartesPlural.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[columna].Value).ToArray();

        [Fact]
        public void LaCargaMuestraModeloPartesYDatos()
        {
            Correr("125 1 1", () =>
            {
                Assert.Equal("Escritos Automáticos - Notario Actuante: Fernández,Ricardo Martín ACTO: COMPRAVENTA Inmueble", F.Text);
                Assert.Equal("Compraventa", Program_NombreModelo());
                // Party codes are integers, while the counts in the next column are strings.
                Assert.Equal(new object[] { 1, 2, 14 }, Visibles("PParte"));
                Assert.Equal(new object[] { "0", "2", "2" }, Visibles("PCantidad"));
                Assert.Equal("150000,00", F.dgT.Rows[Renglon("Precio")].Cells["Dato"].Value);
                Assert.Equal("VENDEDOR", F.dgT.Rows[0].Cells["Dato"].Value);
                // The party details come from the data items, read before the parties.
                Assert.Equal("5", F.dgPartes.Rows[0].Cells["ESTADOCIVIL"].Value);
            });
        }

        [Fact]
        public void RecargarLosDatosNoDejaConexionesAbiertas() => RecargarNoDejaConexionesAbiertas<frmEscritosPreguntas>("125 1 1");

        [Fact]
        public void CincoPartesCadaUnaEnSuRenglon()
        {
            Correr("128 1 1", () =>
            {
                // Case 128 has five parties, and each keeps its own row in the order shown.
                Assert.Equal(new object[] { 5, 4, 14, 2, 1 }, Visibles("PParte"));
                Assert.Equal(new object[] { "2", "0", "2", "3", "0" }, Visibles("PCantidad"));
            });
        }

        [Fact]
        public void SinModelosSeAvisaYNoSePuedeAgregar()
        {
            string mensaje = null;
            // Case 127's act has no models; after the message, Agregar stays hidden so the flow
            // cannot go on.
            Correr("127 1 1", () => mensaje = Responder(DialogResult.OK),
                () => Assert.False(Ctl<Button>(F, "Agregar").Visible));
            Assert.Equal("No existen modelos para el ACTO al que pertenece el ASUNTO", mensaje);
        }

        [Fact]
        public void CadaTipoDeDatoSeContestaEnLaGrilla()
        {
            Correr("125 1 1", () =>
            {
                Clic(F.dgT, Renglon("Forma de pago"), "Dato");
                var cboT = Ctl<ComboBox>(F, "cboT");
                Assert.True(cboT.Visible);
                Assert.Equal(3, cboT.Items.Count);
                cboT.SelectedValue = 3;
                Assert.Equal("mediante cheque certificado", F.dgT.Rows[Renglon("Forma de pago")].Cells["Dato"].Value);
                Assert.Equal("3", F.dgT.Rows[Renglon("Forma de pago")].Cells["Indice"].Value);

                Clic(F.dgT, Renglon("Observaciones"), "Dato");
                // A text row is edited in place, so its Dato cell is left writable.
                Assert.False(F.dgT.Rows[Renglon("Observaciones")].Cells["Dato"].ReadOnly);

                int v = Renglon("Gravámenes");
                Clic(F.dgT, v, "Dato");
                Assert.Equal("F", F.dgT.Rows[v].Cells["Indice"].Value);
                // A click on a column header raises CellClick with row -1, and acts on no row.
                typeof(frmEscritosPreguntas).GetMethod("dgT_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(F, new object[] { F.dgT, new DataGridViewCellEventArgs(1, -1) });
                Assert.Equal("F", F.dgT.Rows[v].Cells["Indice"].Value);
            });
        }

        [Fact]
        public void CambiarElModeloRecargaPartesYDatos()
        {
            Correr("125 1 1", () =>
            {
                Ctl<ComboBox>(F, "cboEscrito").SelectedIndex = 1;
                Assert.Equal(new object[] { 1, 2 }, Visibles("PParte"));
                Assert.Equal(new object[] { "Precio", "Gravámenes" }, F.dgT.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Concepto"].Value));
                Assert.Equal("Boleto de compraventa", Program_NombreModelo());
            });
        }

        [Fact]
        public void AgregarGuardaYEntregaLasGrillas()
        {
            // The grid is kept outside the run so it can be compared after the form has closed.
            DataGridView dgT = null;
            try
            {
            Correr("126 2 1", () =>
            {
                Clic(F.dgT, Renglon("Forma de pago"), "Dato");
                Ctl<ComboBox>(F, "cboT").SelectedValue = 3;
                Clic(F.dgT, Renglon("Observaciones"), "Dato");
                // The text row accepts in-grid editing, so BeginEdit succeeds and the typed text
                // lands in Dato after EndEdit.
                Assert.True(F.dgT.BeginEdit(true));
                F.dgT.EditingControl.Text = "U$S 100, al 50%.";
                Assert.True(F.dgT.EndEdit());
                Assert.Equal("U$S 100, al 50%.", F.dgT.Rows[Renglon("Observaciones")].Cells["Dato"].Value);
                Clic(F.dgT, Renglon("Gravámenes"), "Dato");
                // The yes/no row refuses in-grid editing.
                Assert.False(F.dgT.BeginEdit(true));
                dgT = F.dgT;
                Ctl<Button>(F, "Agregar").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<frmEscritosPreguntas>());
                // The same grid instance, not a copy, is handed on to the next screen.
                Assert.Same(dgT, frmEscritosW.f1.dgT);
            });
            Assert.Equal(3, Valor("SELECT C_FORMA_PAGO FROM ASUNTOS WHERE C_ASUNTO = 126"));
            Assert.Equal("U$S 100, al 50%.", Valor("SELECT OBSERVACIONES FROM ASUNTOS WHERE C_ASUNTO = 126"));
            }
            finally { Valor("UPDATE ASUNTOS SET C_FORMA_PAGO = 1, OBSERVACIONES = '' WHERE C_ASUNTO = 126"); }
        }

        [Fact]
        public void UnDatoInvalidoSeAvisaYLaPantallaSigue()
        {
            string mensaje = null;
            Correr("125 1 1", () =>
            {
                F.dgT.Rows[Renglon("Precio")].Cells["Dato"].Value = "mucho";
                Ctl<Button>(F, "Agregar").PerformClick();
            }, () => mensaje = Responder(DialogResult.OK),
               () => Assert.NotEmpty(Application.OpenForms.OfType<frmEscritosPreguntas>()));
            Assert.Equal("El dato mucho es inválido.", mensaje);
        }

        /// <summary>
        /// Reads the public static field NombreModelo from the nested Variables type in the
        /// application assembly.
        /// </summary>
        static string Program_NombreModelo() =>
            (string)typeof(frmEscritosW).Assembly.GetType("ModelosWord.Program+Variables").GetField("NombreModelo").GetValue(null);
    }
}
