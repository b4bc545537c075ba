using System;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos
{
    /// <summary>
    /// The case's window. Once shown it opens over itself, modally, the step that the start names:
    /// "inicio" frmEscritosW_Inicio, "word" frmEscritosWord_Inicio, and by default the deed flow:
    /// frmEscritosPreguntas, then, once it has handed its grids on through f1, frmEscritosGrilla.
    /// </summary>
    public class frmEscritosW : Form
    {
        public static frmEscritosW f1;
        public DataGridView dgT;
        public DataGridView dgPartes;
        public DataGridView dgPartesPlural;
        public DataGridView dgCompa;

        public frmEscritosW(int WC_Asunto, int WC_Jurisdiccion, int WC_Registro, string Paso)
        {
            f1 = this;
            Text = "Escritos Automáticos";
            WindowState = FormWindowState.Maximized;
            Shown += delegate
            {
                if (Paso == "inicio") using (Form Inicio = new frmEscritosW_Inicio(WC_Asunto, WC_Jurisdiccion, WC_Registro)) Inicio.ShowDialog(this);
                else if (Paso == "word") using (Form Word = new frmEscritosWord_Inicio(WC_Asunto, WC_Jurisdiccion, WC_Registro)) Word.ShowDialog(this);
                else using (Form Preguntas = new frmEscritosPreguntas(WC_Asunto, WC_Jurisdiccion, WC_Registro))
                {
                    // Its grids, handed on through f1, must live until the grid step has closed.
                    Preguntas.ShowDialog(this);
                    if (dgT != null) using (Form Grilla = new frmEscritosGrilla(WC_Asunto, WC_Jurisdiccion, WC_Registro, false)) Grilla.ShowDialog(this);
                }
                Close();
            };
        }
    }
}
