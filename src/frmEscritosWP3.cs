using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosWP3 : Form
    {
        /// <summary>
        /// Editor of a plain field (Campos or CampoPropio). ROW is the index of the field's row in
        /// the shared list on the grid form. The window is placed like WP1 and WP2.
        /// </summary>
        public frmEscritosWP3(int ROW)
        {
            InitializeComponent();
            Screen screen = Screen.PrimaryScreen;
            Left = screen.Bounds.Width - Width;
            Top = 115;
            WR = ROW;
        }

        int WR = 0;
        string txtAux = "";

        private void Salir_Click(object sender, EventArgs e)
        {
            if (txtAux != txtContenido.Text)
            {
                if (MessageBox.Show("El texto del campo ha cambiado y no fue resguardado. Confirma salir?", "Modificado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            frmEscritosGrilla.f3.dgRTFE.Enabled = true;
            this.Close();
        }

        /// <summary>
        /// Loads the field's text.
        /// </summary>
        private void frmEscritosWP3_Load(object sender, EventArgs e)
        {
            DataGridViewRow Fila = frmEscritosGrilla.f3.dgRTFE.Rows[WR];
            this.Text = Fila.Cells["Descripcion"].Value.ToString();
            lblCampo.Text = Fila.Cells["Descripcion"].Value.ToString();
            lblCampo.Font = new System.Drawing.Font(lblCampo.Font.Name, 10, FontStyle.Bold);
            txtContenido.Text = Fila.Cells["Contenido"].Value.ToString();
            txtAux = txtContenido.Text;
        }

        /// <summary>
        /// Writes the text back to the row and, if this field drives a conditional, rebuilds that
        /// conditional's expanded alternatives as WP1 does.
        /// </summary>
        private void Guardar_Click(object sender, EventArgs e)
        {
            DataGridView dgRTFE = frmEscritosGrilla.f3.dgRTFE;
            dgRTFE.Rows[WR].Cells["Contenido"].Value = txtContenido.Text;
            txtAux = txtContenido.Text;
            if (Convert.ToString(dgRTFE.Rows[WR].Cells["EsCondicion"].Value) != "")
            {
                for (int j = 0; j < dgRTFE.RowCount; j++)
                {
                    if (Convert.ToString(dgRTFE.Rows[j].Cells["CampoCondicional"].Value) == Convert.ToString(dgRTFE.Rows[WR].Cells["EsCondicion"].Value))
                    {
                        bool ConValor = txtContenido.Text != "";
                        frmEscritosGrilla.f3.Interprete_Parcial(dgRTFE.Rows[j].Cells[ConValor ? "CondicionalConValor" : "CondicionalSinValor"].Value.ToString(), dgRTFE, 9999);
                        dgRTFE.Rows[j].Cells["CondicionalConValorX"].Value = ConValor ? frmEscritosGrilla.f3.ResultadoParcial : "";
                        dgRTFE.Rows[j].Cells["CondicionalSinValorX"].Value = ConValor ? "" : frmEscritosGrilla.f3.ResultadoParcial;
                        break;
                    }
                }
            }
            this.Close();
        }
    }
}
