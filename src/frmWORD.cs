using System;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos
{
    /// <summary>
    /// Asks the name of the document to generate and leaves it in Program.Variables.WNombreDoc.
    /// Cancelling or closing the window leaves it null, and then nothing is written.
    /// </summary>
    public partial class frmWORD : Form
    {
        public frmWORD()
        {
            InitializeComponent();
            Program.Variables.WNombreDoc = null;
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            Program.Variables.WNombreDoc = txtNombre.Text.Trim();
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Program.Variables.WNombreDoc = null;
            Close();
        }
    }
}
