using System;
using System.Linq;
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
        static void Preguntas() => Ctl<Button>(Form<frmEscritosPreguntas>(), "Agregar").PerformClick();
        static DataGridViewRow Campo(string descripcion) => Fila(G.dgRTFE, "Descripcion", descripcion);

        [Fact]
        public void LaGrillaMuestraComparecenciasCamposYRespuestas()
        {
            Correr("125 1 1", Preguntas, () =>
            {
                var compa = G.dgCompa.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CComparecencia"].Value)).ToArray();
                System.IO.File.WriteAllText("/tmp/grilla.txt", string.Join("\n", compa) + "\n" + string.Join("\n",
                    G.dgRTFE.Rows.Cast<DataGridViewRow>().Select(r => r.Visible + " | " + r.Cells["Descripcion"].Value + " | " + r.Cells["Contenido"].Value + " | " + r.Cells["Campos"].Value + r.Cells["CampoPropio"].Value + r.Cells["CampoCondicional"].Value)));
            });
        }

        [Fact]
        public void GenerarWordEscribeElEscrito()
        {
            string mensaje = null;
            Correr("125 1 1", Preguntas, () => Ctl<ToolStripButton>(G, "bWord").PerformClick(),
                () => Assert.Equal("CIERRA PANTALLA", Responder2(DialogResult.Yes)),
                () => { var w = Form<frmWORD>(); Ctl<TextBox>(w, "txtNombre").Text = "Compraventa Pérez a Gómez"; Ctl<Button>(w, "Aceptar").PerformClick(); },
                () => mensaje = Responder(DialogResult.OK));
            System.IO.File.WriteAllText("/tmp/msg.txt", mensaje);
        }

        static string Responder2(DialogResult r)
        {
            var caja = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
            string t = caja.Text; Responder(r); return t;
        }
    }
}
