using System.Linq;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    public class InicioTests
    {
        [Fact]
        public void ElInicioMuestraLosDatosDelAsunto()
        {
            Correr("125 1 1 inicio", () =>
            {
                var f = Form<frmEscritosW_Inicio>();
                var dgT = (DataGridView)f.Controls.Find("dgT", true)[0];
                Assert.Equal("150000,00", Fila(dgT, "Concepto", "Precio").Cells["Dato"].Value);
                Assert.Equal("mediante transferencia bancaria", Fila(dgT, "Concepto", "Forma de pago").Cells["Dato"].Value);
                Assert.Equal("COMPRADOR", dgT.Rows[1].Cells["Dato"].Value);
            });
        }
    }
}
