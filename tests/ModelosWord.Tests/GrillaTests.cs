/*
 * Runs case 125 through the questions screen's Agregar to reach frmEscritosGrilla. The tests check
 * its appearance grid dgCompa, its field grid dgRTFE and the grid of earlier answers dtGAnt, then
 * edit entries through the WP1 to WP4 editors. Some tests change a database row or the
 * Comparecencia template before the run and restore it in a finally block, so later tests see the
 * original data. Evento calls a private event handler by reflection with the form as sender, which
 * reaches handlers that a setter or PerformClick would not raise.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    /// <summary>frmEscritosGrilla and its editors, reached from the start through the first step.</summary>
    public class GrillaTests
    {
        static frmEscritosGrilla G => Form<frmEscritosGrilla>();
        /// <summary>
        /// Internal so that EscritoTests can reuse it as the first step of its own runs.
        /// </summary>
        internal static void Preguntas() => Ctl<Button>(Form<frmEscritosPreguntas>(), "Agregar").PerformClick();
        static DataGridViewRow Campo(string descripcion) => Fila(G.dgRTFE, "Descripcion", descripcion);
        static void Abrir(string descripcion) => Clic(G.dgRTFE, Campo(descripcion).Index, "Contenido");
        /// <summary>
        /// GetMethod returns null for a wrong name, so a mistyped handler fails here with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        static void Evento(object form, string metodo) =>
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void LaGrillaMuestraComparecenciasCamposYRespuestas()
        {
            Correr("125 1 1", Preguntas, () =>
            {
                var compa = G.dgCompa.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CComparecencia"].Value)).ToArray();
                Assert.Equal(" *** Juan Carlos Pérez, de nacionalidad argentina, nacido el dos de julio de mil novecientos setenta y dos, "
                    + "con Documento Nacional de Identidad número 22.987.654, casado en primeras nupcias con María Elena Muñoz, "
                    + "con domicilio en Calle 7 número 1234, La Plata", compa[0]);
                Assert.Contains("nacida el veinte de noviembre de mil novecientos noventa", compa[1]);
                Assert.Contains("soltera, hija de Jorge Gómez y Lucía Sánchez", compa[1]);
                Assert.Equal("15/12/2026", Campo("Fecha de la escritura").Cells["Contenido"].Value);
                Assert.Equal("La Plata", Campo("Lugar de otorgamiento").Cells["Contenido"].Value);
                // The hidden Precio row still feeds other fields; its value shows up in dtGAnt and
                // inside "Precio y pago".
                Assert.False(Campo("Precio").Visible);
                Assert.Equal("precio de PESOS 150000,00 que el vendedor declara haber recibido en La Plata de la compradora",
                    Campo("Precio y pago").Cells["Contenido"].Value);
                Assert.Equal("El inmueble se transmite libre de gravámenes, embargos e inhibiciones.", Campo("Gravámenes").Cells["Contenido"].Value);
                // Each dtGAnt row is reduced to "name=value" from its first two cells.
                var anteriores = Ctl<DataGridView>(G, "dtGAnt").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value);
                Assert.Contains("Precio=150000,00", anteriores);
            });
        }

        [Fact]
        public void UnCampoQueNoEstaEnLaTablaQuedaFuera()
        {
            // Moving the field's code from 0050 to 9050 removes it from the table. The "Lugar de
            // otorgamiento" row then disappears and the place in "Precio y pago" comes out empty,
            // seen as the double space after "en".
            Valor("UPDATE ESCRITOS_CAMPOS SET C_CAMPO = '9050' WHERE C_CAMPO = '0050'");
            try
            {
                Correr("125 1 1", Preguntas, () =>
                {
                    Assert.DoesNotContain(G.dgRTFE.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Descripcion"].Value) == "Lugar de otorgamiento");
                    Assert.Equal("precio de PESOS 150000,00 que el vendedor declara haber recibido en  de la compradora",
                        Campo("Precio y pago").Cells["Contenido"].Value);
                });
            }
            finally { Valor("UPDATE ESCRITOS_CAMPOS SET C_CAMPO = '0050' WHERE C_CAMPO = '9050'"); }
        }

        [Fact]
        public void CadaParteVaAlRenglonDeSuCodigoAunqueFalteUno()
        {
            // Without the buyer, the parts of case 125 have codes 1 and 3.
            Valor("UPDATE PARTES SET C_ASUNTO = 0 WHERE ID_PARTE = 2");
            try
            {
                Correr("125 1 1", Preguntas, () =>
                {
                    // With part 2 removed, the second row holds code 3 rather than being
                    // renumbered to 2.
                    Assert.Equal("3", G.dgCompa.Rows[1].Cells["CCodigo"].Value);
                    Assert.StartsWith(" *** María Elena Muñoz, de nacionalidad argentina", Convert.ToString(G.dgCompa.Rows[1].Cells["CComparecencia"].Value));
                });
            }
            finally { Valor("UPDATE PARTES SET C_ASUNTO = 125 WHERE ID_PARTE = 2"); }
        }

        [Fact]
        public void UnaTerminacionDeParteEnLaComparecencia()
        {
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocMG", "Comparecencia.txt");
            string texto = File.ReadAllText(archivo);
            // Replacing the fixed wording with a part-ending token should make the second party's
            // appearance read "domiciliada".
            File.WriteAllText(archivo, texto.Replace("con domicilio en", "domiciliad[PARTES999,T0004] en"));
            try
            {
                Correr("125 1 1", Preguntas, () => Assert.EndsWith("soltera, hija de Jorge Gómez y Lucía Sánchez, domiciliada en Avenida 13 número 850, La Plata",
                    Convert.ToString(G.dgCompa.Rows[1].Cells["CComparecencia"].Value)));
            }
            finally { File.WriteAllText(archivo, texto); }
        }

        [Fact]
        public void SinElModeloLaGrillaAvisaYNoSeArma()
        {
            string mensaje = null;
            // Choosing the second model before Agregar leads to the "model not available" message;
            // afterwards no dgRTFE row has anything in Campos.
            Correr("125 1 1", () => Ctl<ComboBox>(Form<frmEscritosPreguntas>(), "cboEscrito").SelectedIndex = 1, Preguntas,
                () => mensaje = Responder(DialogResult.OK),
                () => Assert.Equal(0, G.dgRTFE.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["Campos"].Value) != "")));
            Assert.Equal("El Modelo automático no se encuentra disponible", mensaje);
        }

        [Fact]
        public void UnCampoSeEditaEnWP3()
        {
            // Abrir clicks the field's Contenido cell, which opens the editor form for that field.
            Correr("125 1 1", Preguntas, () => Abrir("Lugar de otorgamiento"), () =>
            {
                var wp3 = Form<frmEscritosWP3>();
                wp3.txtContenido.Text = "Quilmes";
                Ctl<ToolStripButton>(wp3, "Guardar").PerformClick();
                Assert.Equal("Quilmes", Campo("Lugar de otorgamiento").Cells["Contenido"].Value);
                Assert.Empty(Application.OpenForms.OfType<frmEscritosWP3>());
            });
        }

        [Fact]
        public void UnCondicionalConDependenciaSeEditaEnWP2()
        {
            Correr("125 1 1", Preguntas, () => Abrir("Precio y pago"), () =>
            {
                var wp2 = Form<frmEscritosWP2>();
                // WP2 shows the code of the field this conditional depends on.
                Assert.Equal("CAMPOS0022", Ctl<Label>(wp2, "lblDepende").Text);
                Ctl<TextBox>(wp2, "txtCampoDepende").Text = "200000";
                // Setting Text raises no validation, so the Validated handler is called directly
                // to rebuild the content.
                Evento(wp2, "txtCampoDepende_Validated");
                Assert.Equal("precio de PESOS 200000 que el vendedor declara haber recibido en  de la compradora", Ctl<TextBox>(wp2, "txtContenido").Text);
                Ctl<ToolStripButton>(wp2, "Guardar").PerformClick();
                Ctl<ToolStripButton>(wp2, "Salir").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<frmEscritosWP2>());
                // Saving in WP2 updates both the dependency field Precio and the conditional field
                // itself in the grid.
                Assert.Equal("200000", Campo("Precio").Cells["Contenido"].Value);
                Assert.StartsWith("precio de PESOS 200000 que el vendedor", Campo("Precio y pago").Cells["Contenido"].Value.ToString());
            });
        }

        [Fact]
        public void UnCondicionalSiNoSeEligeEnWP1()
        {
            Correr("125 1 1", Preguntas, () => Abrir("Gravámenes"), () =>
            {
                var wp1 = Form<frmEscritosWP1>();
                // Choosing option 2 asks for confirmation, which the next step answers Yes; only
                // then does the content change.
                Evento(wp1, "txtOpcion2_Click");
            }, () => Responder(DialogResult.Yes), () =>
            {
                var wp1 = Form<frmEscritosWP1>();
                Assert.Equal("El inmueble reconoce las restricciones que constan en el certificado registral.", wp1.txtContenido.Text);
                // Clearing the text also asks for confirmation before the content is emptied.
                Evento(wp1, "btnBorrarTexto_Click");
            }, () => Responder(DialogResult.Yes), () =>
            {
                var wp1 = Form<frmEscritosWP1>();
                Assert.Equal("", wp1.txtContenido.Text);
                Ctl<ToolStripButton>(wp1, "Guardar").PerformClick();
                Assert.Equal("", Campo("Gravámenes").Cells["Contenido"].Value);
            });
        }

        [Fact]
        public void UnaComparecenciaSeEditaEnWP4()
        {
            // A click on an appearance cell in dgCompa opens WP4 for that party.
            Correr("125 1 1", Preguntas, () => Clic(G.dgCompa, 1, "CComparecencia"), () =>
            {
                var wp4 = Form<frmEscritosWP4>();
                Ctl<TextBox>(wp4, "txtComp").Text = "Ana Laura Gómez, soltera";
                Ctl<ToolStripButton>(wp4, "Guardar").PerformClick();
                Assert.Equal("Ana Laura Gómez, soltera", G.dgCompa.Rows[1].Cells["CComparecencia"].Value);
            });
        }
    }
}
