/*
 * Tests frmEscritosW_Inicio, which opens when the start arguments end in "inicio". The tests check
 * the notary label, the list of acts, the list of models, the data grid dgT and the property grid,
 * then the Agregar writes to ASUNTOS and INMPBA_PDF. A click on a Dato cell shows the panel for
 * that row's kind. The panels are gbDatosT for a list, gbDatosC for text, gbDatosV for yes/no and
 * gbPartes for a party row, and each writes its choice back into the row. Renglon looks up a row
 * index by its Concepto, so the tests do not depend on row order except for the party rows at the
 * top.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    /// <summary>frmEscritosW_Inicio, opened by the start word "inicio".</summary>
    public class InicioTests
    {
        static frmEscritosW_Inicio F => Form<frmEscritosW_Inicio>();
        static DataGridView DgT => Ctl<DataGridView>(F, "dgT");
        static int Renglon(string concepto) => Fila(DgT, "Concepto", concepto).Index;

        [Fact]
        public void ElInicioMuestraLosDatosDelAsunto()
        {
            Correr("125 1 1 inicio", () =>
            {
                Assert.Equal("Fernández,Ricardo Martín", Ctl<Label>(F, "LNotario").Text);
                var actos = Ctl<ComboBox>(F, "cboTipoActos");
                Assert.Equal(new[] { "COMPRAVENTA Inmueble", "Concuerda" }, actos.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal(new[] { "Compraventa", "Boleto de compraventa" }, Ctl<ComboBox>(F, "cboEscrito").Items.Cast<System.Data.DataRowView>().Select(r => r["DESCRIPCION"]));
                // The first three Dato cells hold the roles of the parties, ahead of the plain
                // data rows.
                Assert.Equal(new object[] { "VENDEDOR", "COMPRADOR", "CÓNYUGE ASINTIENTE" }, DgT.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells["Dato"].Value));
                Assert.Equal("150000,00", DgT.Rows[Renglon("Precio")].Cells["Dato"].Value);
                Assert.Equal("mediante transferencia bancaria", DgT.Rows[Renglon("Forma de pago")].Cells["Dato"].Value);
                Assert.Equal("libre de gravámenes, embargos e inhibiciones", DgT.Rows[Renglon("Gravámenes")].Cells["Dato"].Value);
            });
        }

        [Fact]
        public void CambiarElEscritoRecargaDatosEInmuebles()
        {
            Correr("125 1 1 inicio", () =>
            {
                // The property grid is emptied first, so a count of 1 afterwards shows that the
                // model change refilled it.
                Ctl<DataGridView>(F, "dgInmueble").Rows.Clear();
                Ctl<ComboBox>(F, "cboEscrito").SelectedIndex = 1;
                Assert.Equal(new object[] { "Precio", "Gravámenes" }, DgT.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Concepto"].Value));
                Assert.Equal(1, Ctl<DataGridView>(F, "dgInmueble").RowCount);
            });
        }

        [Fact]
        public void RecargarLosDatosNoDejaConexionesAbiertas() => RecargarNoDejaConexionesAbiertas<frmEscritosW_Inicio>("125 1 1 inicio");

        [Fact]
        public void UnDatoDeTablaSeEligeEnLaLista()
        {
            Correr("125 1 1 inicio", () =>
            {
                Clic(DgT, Renglon("Forma de pago"), "Dato");
                var panel = Ctl<GroupBox>(F, "gbDatosT");
                // The panel must also be placed on the form itself, not only be marked visible.
                Assert.True(panel.Visible && panel.Parent == F, "El panel de la lista no se ve");
                Assert.Equal("Forma de pago", panel.Text);
                // Picking value 3 writes the option's text into Dato and its key, as the string
                // "3", into Indice.
                Ctl<ComboBox>(F, "cboT").SelectedValue = 3;
                Assert.Equal("mediante cheque certificado", DgT.Rows[Renglon("Forma de pago")].Cells["Dato"].Value);
                Assert.Equal("3", DgT.Rows[Renglon("Forma de pago")].Cells["Indice"].Value);
            });
        }

        [Fact]
        public void UnTextoYUnSiNoSeEditanEnSusPaneles()
        {
            Correr("125 1 1 inicio", () =>
            {
                Clic(DgT, Renglon("Observaciones"), "Dato");
                Assert.True(Ctl<GroupBox>(F, "gbDatosC").Visible);
                Ctl<TextBox>(F, "textCampo").Text = "sin deudas";
                Assert.Equal("sin deudas", DgT.Rows[Renglon("Observaciones")].Cells["Dato"].Value);

                Clic(DgT, Renglon("Gravámenes"), "Dato");
                Assert.True(Ctl<GroupBox>(F, "gbDatosV").Visible);
                // The "no" answer writes the restriction wording into Dato and "F" into Indice.
                Ctl<RadioButton>(F, "rbFalse").Checked = true;
                Assert.Equal("con las restricciones que constan en el certificado registral", DgT.Rows[Renglon("Gravámenes")].Cells["Dato"].Value);
                Assert.Equal("F", DgT.Rows[Renglon("Gravámenes")].Cells["Indice"].Value);
            });
        }

        [Fact]
        public void ConfirmarGuardaLosDetallesDeLaParteYSuConyuge()
        {
            Correr("125 1 1 inicio", () =>
            {
                Clic(DgT, 0, "Dato");
                Assert.True(Ctl<GroupBox>(F, "gbPartes").Visible);
                Assert.Equal("Pérez Juan Carlos", Ctl<ComboBox>(F, "cboParte").Text);
                // The civil status starts from the value stored for the party.
                Assert.Equal(5, Ctl<ComboBox>(F, "cboEstadoCivil").SelectedValue);
                Ctl<ComboBox>(F, "cboNupcias").SelectedValue = 2;
                Ctl<ComboBox>(F, "cboMatrimonial").SelectedValue = 2;
                Ctl<Button>(F, "btnConfirmaParte").PerformClick();

                // Moving to another row and back reloads the party panel; the new choices come
                // back only if Confirm stored them.
                Clic(DgT, Renglon("Precio"), "Dato");
                Clic(DgT, 0, "Dato");
                Assert.Equal(2, Ctl<ComboBox>(F, "cboNupcias").SelectedValue);
                Assert.Equal(2, Ctl<ComboBox>(F, "cboMatrimonial").SelectedValue);
            });
        }

        [Fact]
        public void AgregarGuardaLosDatosYLosInmueblesMarcados()
        {
            // Later checks compare against this count, so rows left by earlier runs don't affect
            // the result.
            int antes = Convert.ToInt32(Valor("SELECT COUNT(*) FROM INMPBA_PDF WHERE C_USUARIO = 1 AND PARTIDO = 'La Plata'"));
            try
            {
            Correr("125 1 1 inicio", () =>
            {
                var inmuebles = Ctl<DataGridView>(F, "dgInmueble");
                Assert.True(inmuebles.Visible && inmuebles.Columns["SEL_INMUEBLE"].Visible);
                Assert.Equal("Calle 7 1234", inmuebles.Rows[0].Cells["CALLE_N_DEP"].Value.ToString().Trim());
                inmuebles.Rows[0].Cells["SEL_INMUEBLE"].Value = true;
                Clic(DgT, Renglon("Precio"), "Dato");
                // "175.000,50" uses a point for thousands and a comma for decimals, and is stored
                // as 175000.50.
                Ctl<TextBox>(F, "textCampo").Text = "175.000,50";
                Clic(DgT, Renglon("Forma de pago"), "Dato");
                Ctl<ComboBox>(F, "cboT").SelectedValue = 1;
                Clic(DgT, Renglon("Observaciones"), "Dato");
                Ctl<TextBox>(F, "textCampo").Text = "Entrega inmediata, sin cargo.";
                Ctl<Button>(F, "Agregar").PerformClick();
            });
            Assert.Equal(175000.50m, Valor("SELECT PRECIO FROM ASUNTOS WHERE C_ASUNTO = 125"));
            Assert.Equal("Entrega inmediata, sin cargo.", Valor("SELECT OBSERVACIONES FROM ASUNTOS WHERE C_ASUNTO = 125"));
            Assert.Equal(1, Valor("SELECT C_FORMA_PAGO FROM ASUNTOS WHERE C_ASUNTO = 125"));
            Assert.Equal(antes + 1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM INMPBA_PDF WHERE C_USUARIO = 1 AND PARTIDO = 'La Plata'")));
            }
            finally { Valor("UPDATE ASUNTOS SET PRECIO = 150000, C_FORMA_PAGO = 2, OBSERVACIONES = '' WHERE C_ASUNTO = 125"); }
        }

        [Fact]
        public void UnInmuebleDeLaCiudadTambienSeAgrega()
        {
            int antes = Convert.ToInt32(Valor("SELECT COUNT(*) FROM INMPBA_PDF WHERE MATRICULA = '19-4521/7'"));
            // Case 126's property is identified by a cadastral code and a matrícula, and the row
            // with that matrícula is counted.
            Correr("126 2 1 inicio", () =>
            {
                var inmuebles = Ctl<DataGridView>(F, "dgInmueble");
                Assert.Equal("19.15.24.10", inmuebles.Rows[0].Cells["NOMENCLATURA"].Value);
                inmuebles.Rows[0].Cells["SEL_INMUEBLE"].Value = true;
                Ctl<Button>(F, "Agregar").PerformClick();
            });
            Assert.Equal(antes + 1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM INMPBA_PDF WHERE MATRICULA = '19-4521/7'")));
        }

        [Fact]
        public void UnDatoInvalidoSeAvisa()
        {
            string mensaje = null;
            Correr("125 1 1 inicio", () =>
            {
                Clic(DgT, Renglon("Precio"), "Dato");
                // A non-numeric price is refused only when Agregar is pressed, with a message
                // naming the bad value.
                Ctl<TextBox>(F, "textCampo").Text = "mucho";
                Ctl<Button>(F, "Agregar").PerformClick();
            }, () => mensaje = Responder(DialogResult.OK));
            Assert.Equal("El dato mucho es inválido.", mensaje);
        }

        [Fact]
        public void SalirCierraLaPantalla()
        {
            Correr("125 1 1 inicio", () => Ctl<ToolStripButton>(F, "Salir").PerformClick(),
                () => Assert.Empty(Application.OpenForms.OfType<frmEscritosW_Inicio>()));
        }
    }
}
