/*
 * Edits the appearance text of one row of a grid owned by another form, and can rebuild that text
 * from a party's marital status. The constructor stores the row index, the passed-in grid and the
 * case number, then places the window against the right edge of the primary screen. Load copies
 * the row's CComparecencia cell into txtComp. Guardar writes the box back through
 * frmEscritosGrilla.f3, and Salir closes, asking first if the text differs from the cell.
 * btnAceptaCambio turns the file at the party's CompaPath into text by filling TEXTOESTADOCIVIL
 * and the PARTESX gender endings, then shows Program.Variables.txtCompa for that row.
 */
using ModelosWord.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosWP4 : Form
    {
        #region "Declaro las Variables"
        /// <summary>
        /// Grid passed to the constructor; Load and Salir_Click read row WR's CComparecencia cell
        /// from it, while Guardar_Click writes to frmEscritosGrilla.f3.dgCompa instead.
        /// </summary>
        private DataGridView dgCompa;
        private ToolStrip toolSalir;
        private ToolStripButton Guardar;
        private ToolStripButton Salir;
        private Label lblParte;
        private TextBox txtComp;
        private CheckBox chkEsConyuge;
        public ComboBox comboNupcias;
        private Label label16;
        private Button btnAceptaCambio;
        private Label label5;
        public ComboBox comboCasadoCon;
        private Label label2;
        public ComboBox comboECivil;

        /// <summary>
        /// Row index into dgCompa; every read and write of the appearance cell uses it.
        /// </summary>
        private int WR = 0;
        /// <summary>
        /// Row of frmEscritosGrilla.f3.dgPartes being worked on, also used as the index into
        /// rtfTextComp and Program.Variables.txtCompa; starts at 0, the first party row.
        /// </summary>
        private int RowActualParte = 0;
        private string ResultadoParcial = "";
        private int[] Partes = new int[5];
        private int[] PartesF = new int[5];
        private int[] PartesM = new int[5];
        /// <summary>
        /// Per-row cache of the appearance file text; holds 20 entries, so RowActualParte must stay
        /// below 20.
        /// </summary>
        private string[] rtfTextComp = new string[20];
        private string IDParte = "";
        private string[] CamposC = new string[1000];
        private string[] CamposT = new string[1000];
        private string[] PartesT = new string[1000];

        private string WName = "";
        private int NumeroAsunto = 0;
        #endregion

        #region "Arranco el Proceso Traigo los controles de Asunto Varias (para la F5=Escritos)"
        /// <param name="ROW"></param>
        /// <param name="WWName"></param>
        /// <param name="WNumeroAsunto"></param>
        /// <param name="WdgCompa"></param>
        public frmEscritosWP4(int ROW, string WWName, int WNumeroAsunto, DataGridView WdgCompa)
        {
            // Runs first so that Width already reflects the designer's size when the form is
            // placed below.
            InitializeComponent();
            WR = ROW;
            Screen screen = Screen.PrimaryScreen;
            // Aligns the form's right edge with the screen's, e.g. Width 560 on a 1920-pixel
            // screen gives Left 1360; this holds because the designer sets StartPosition to
            // Manual.
            this.Left = screen.Bounds.Width - this.Width;
            this.Top = 115;
            WName = WWName;
            NumeroAsunto = WNumeroAsunto;
            this.dgCompa = WdgCompa;
        }
        #endregion

        #region "Controles Básicos"

        /// <summary>
        /// Doy salida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Salir_Click(object sender, EventArgs e)
        {
            if (dgCompa.Rows[WR].Cells["CComparecencia"].Value.ToString() != txtComp.Text)
            {
                // Answering No returns at once, leaving the form open and dgRTFE as it was.
                if (MessageBox.Show("El texto de la Comparecencia ha cambiado y no fue resguardado. Confirma salir?", "Comparecencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            // Both closing paths re-enable dgRTFE on frmEscritosGrilla.f3 before closing.
            frmEscritosGrilla.f3.dgRTFE.Enabled = true;
            Close();
        }

        /// <summary>
        /// Cargo los controles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEscritosWP4_Load(object sender, EventArgs e)
        {
            // The cell value loaded here is the baseline that Salir_Click compares against.
            txtComp.Text = dgCompa.Rows[WR].Cells["CComparecencia"].Value.ToString();
        }

        /// <summary>
        ///  Guardo cambios en la Comparecencia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Guardar_Click(object sender, EventArgs e)
        {
            // Saves without a confirmation prompt; the target is the grid on frmEscritosGrilla.f3,
            // not the dgCompa field.
            frmEscritosGrilla.f3.dgCompa.Rows[WR].Cells["CComparecencia"].Value = txtComp.Text;
            frmEscritosGrilla.f3.dgRTFE.Enabled = true;

            Close();
        }
        #endregion
        #region "Modificaciones de comparecencia"
        /// <summary>
        /// Traigo los datos para ver si cambio el rtf de estado civil
        /// </summary>
        private void VeoEstadoCivil()
        {
            // Fills the status combo, then selects its second item by position, so the query must
            // return at least two rows.
            Varias.Cargo_Combo(comboECivil, "select C_ESTADOCIVIL AS C_ID, LTRIM(RTRIM(DESCRIPCION_MASC)) AS DESCRIPCION from T_ESTADO_CIVIL ORDER BY DESCRIPCION", "EstadoCivil");
            comboECivil.SelectedIndex = 1;
            Varias.Cargo_Combo(comboNupcias, "select C_NUPCIAS AS C_ID, DESCRIPCION from T_NUPCIAS ORDER BY DESCRIPCION", "Nupcias");
            comboNupcias.SelectedValue = 0;

            // The client lookup runs only when the party row has a non-empty cliente cell;
            // otherwise the combos keep their defaults.
            if (frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["cliente"].Value.ToString() != "")
            {
                SqlConnection conneccion = new SqlConnection(Program.Variables.WBaseMG);
                string sql1 = "SELECT clientes.*, DESCRIPCION_MASC, DESCRIPCION_FEM FROM CLIENTES, T_ESTADO_CIVIL " +
                              "WHERE C_CLIENTE= @cliente" +
                              " AND CLIENTES.C_ESTADO_CIVIL = T_ESTADO_CIVIL.C_ESTADOCIVIL";
                SqlDataAdapter adaptador = new SqlDataAdapter(sql1, conneccion);
                // The client code is trimmed and sent as a parameter, and the join also returns
                // the masculine and feminine descriptions.
                adaptador.SelectCommand.Parameters.AddWithValue("@cliente", frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["cliente"].Value.ToString().Trim());
                DataTable dt = new DataTable();
                adaptador.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow filas = dt.Rows[0];
                    // Only the first matching client row is used; the status code is set as a
                    // string to match the combo's value.
                    comboECivil.SelectedValue = Convert.ToString(filas["c_estado_civil"]);

                    // Codes 2, 4 and 5 are the ones btnAceptaCambio turns into widowed, divorced
                    // and married clauses, so only they show the nupcias and spouse controls.
                    if (Convert.ToString(filas["c_estado_civil"]) == "5" || Convert.ToString(filas["c_estado_civil"]) == "2" || Convert.ToString(filas["c_estado_civil"]) == "4")
                    {
                        // Spouse candidates are the other parties of case NumeroAsunto with the
                        // same C_PARTE type, excluding this party's id_parte; the values are
                        // concatenated into the SQL text.
                        Varias.Cargo_Combo(comboCasadoCon, "select ID_PARTE AS C_ID, LTRIM(RTRIM(partes.apellido))+' '+LTRIM(RTRIM(partes.nombres)) AS DESCRIPCION from PARTES " +
                                                                            "WHERE PARTES.C_ASUNTO= " + NumeroAsunto + " AND PARTES.C_PARTE = " + frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["ParteTipoP"].Value.ToString() +
                                                                            " AND PARTES.ID_PARTE <> " + frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["id_parte"].Value.ToString() + " ORDER BY DESCRIPCION", "EstadoCivil");
                        comboNupcias.SelectedValue = Convert.ToString(filas["c_nupcias"]);
                        comboNupcias.Visible = true;
                        label16.Visible = true;
                        comboCasadoCon.Visible = true;
                        label5.Visible = true;
                    }
                    else
                    {
                        // Same candidate list as the other branch; only the visibility of the
                        // extra controls differs.
                        Varias.Cargo_Combo(comboCasadoCon, "select ID_PARTE AS C_ID, LTRIM(RTRIM(partes.apellido))+' '+LTRIM(RTRIM(partes.nombres)) AS DESCRIPCION from PARTES " +
                                                                            "WHERE PARTES.C_ASUNTO= " + NumeroAsunto + " AND PARTES.C_PARTE = " + frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["ParteTipoP"].Value.ToString() +
                                                                            " AND PARTES.ID_PARTE <> " + frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["id_parte"].Value.ToString() + " ORDER BY DESCRIPCION", "EstadoCivil");
                        comboNupcias.Visible = false;
                        label16.Visible = false;
                        comboCasadoCon.Visible = false;
                        label5.Visible = false;
                    }
                }
            }
        }
        #endregion
        #region "Confecciono  Todo y edición del label y RTB Comparecencia"

        private void Tomar_CamposComparecencia(string DocRtf)
        {

        }

        /// <summary>
        /// Cambio Ddbido a cambios en los datos del cliente
        /// </summary>
        /// <param name="DocRtf"></param>
        /// <param name="Tipo"></param>
        /// <param name="dgRTF"></param>
        private void Interprete_DOC_Grilla(string DocRtf, int Tipo, DataGridView dgRTF)
        {
        }
        /// <summary>
        /// Analiza Campo Propio.
        /// </summary>
        /// <param name="EsCondicional"></param>
        /// <param name="drTabla"></param>
        /// <param name="dgRTF"></param>
        /// <param name="CampoY"></param>
        /// <param name="CampoCo"></param>
        /// <param name="renglonCondic"></param>
        private void Analizo_CamposTablas(bool EsCondicional, DataRow drTabla, DataGridView dgRTF, string CampoY, string CampoCo, int renglonCondic)
        {
        }
        /// <summary>
        /// ANALIZA CAMPOS  PROPIOS y PONGO EN LA GRILLA EL RESULTADO
        /// </summary>
        /// <param name="EsCondicional"></param>
        /// <param name="drTabla"></param>
        /// <param name="dgRTF"></param>
        /// <param name="renglonCondic"></param>
        private void Analizo_CamposPropios(bool EsCondicional, DataRow drTabla, DataGridView dgRTF, int renglonCondic)
        {

        }

        private void GuardarDatos()
        {
        }

        private void Interprete_Compa(string DocRtf, DataGridView dgRTF, int Tipo)
        {

        }

        private void Interprete_Parcial(string DocParcial, DataGridView dgRTF, int Tipo)
        {

        }

        private void bGenerarEscrito_Click(object sender, EventArgs e)
        {
        }
        #endregion
        private void Controlo_Campos()
        {

        }
        #region "LO QUE AGREGUÉ EN V5.6"
        /// <summary>
        /// Cargo la Comparecencia con el estado Civil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAceptaCambio_Click(object sender, EventArgs e)
        {
            
            // Stays empty when chkEsConyuge is checked, for code 3, or for any code without a
            // case, so the placeholder is then removed from the text.
            string TargetEstadoCivil="";
            if (chkEsConyuge.Checked == false)
            {
                // Each clause carries PARTESX endings and bracketed field tokens for later steps;
                // comboNupcias.Text is inserted as shown.
                switch (comboECivil.SelectedValue.ToString())
                {
                    case "1":
                        TargetEstadoCivil = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de [frmEscritosWA.f1.dgPartes.CAMPOS0161] [CAMPOS0162] y [CAMPOS0163] [CAMPOS0164]";
                        break;
                    case "2":
                        TargetEstadoCivil = ", viudPARTESX de sus " + comboNupcias.Text.Trim() + " nupcias [CAMPOS0025] [CAMPOS0024]";
                        break;
                    case "3":
                        TargetEstadoCivil = "";
                        break;
                    case "4":
                        TargetEstadoCivil = ", divorciadPARTESX de sus " + comboNupcias.Text.Trim() + " nupcias de [CAMPOS0025] [CAMPOS0024], a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                        break;
                    case "5":
                        TargetEstadoCivil = ", casadPARTESX en " + comboNupcias.Text.Trim() + " nupcias con [CAMPOS0025] [CAMPOS0024]";
                        break;
                }
            }
            string rtfTextoComp = frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["CompaPath"].Value.ToString();
            // If the file at CompaPath is missing, the cached entry for this row is used
            // unchanged, which is null if nothing was read before.
            if (File.Exists(rtfTextoComp)) rtfTextComp[RowActualParte] = File.ReadAllText(rtfTextoComp);

            IDParte = Convert.ToString(frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["ID_Parte"].Value);
            int TipoParte = Convert.ToInt32(frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["ParteTipoP"].Value);
            // dgCompIni is emptied before the interpreter calls below refill it.
            frmEscritosGrilla.f3.dgCompIni.Rows.Clear();
            string strCompaRtfTreated = rtfTextComp[RowActualParte];

            // Fills the status clause before the PARTESX pass, so endings inside the clause are
            // resolved too.
            strCompaRtfTreated = strCompaRtfTreated.Replace("TEXTOESTADOCIVIL", TargetEstadoCivil);

            Tomar_CamposComparecencia(strCompaRtfTreated);


            Interprete_DOC_Grilla(strCompaRtfTreated, RowActualParte, frmEscritosGrilla.f3.dgCompIni);
            int p2_anterior = 0;
            string txtResultado = "";
            string texto = strCompaRtfTreated;
            // p2_anterior is where the next search starts and p1aux is where the uncopied text
            // starts. For "solterPARTESX, hijPARTESX" with Sexo F: a match at 6 copies "solter"
            // plus "a", p1aux becomes 13; a match at 18 copies ", hij" plus "a", p1aux becomes 25;
            // no further match ends the loop.
            int p1 = texto.IndexOf("PARTESX", 0);
            int p1aux = 0;
            int length = texto.Length;
            while ((p2_anterior != -1) && (p1 != -1))
            {
                p1 = texto.IndexOf("PARTESX", p2_anterior);
                if (p1 != -1)
                {
                    txtResultado = txtResultado + (texto.Substring(p1aux, p1 - p1aux));
                    // Only the exact value "F" gives "a"; any other value, empty included, gives
                    // "o".
                    if (Convert.ToString(frmEscritosGrilla.f3.dgPartes.Rows[RowActualParte].Cells["Sexo"].Value) == "F")
                    {
                        txtResultado = txtResultado + "a";
                    }
                    else
                    {
                        txtResultado = txtResultado + "o";
                    }
                    // 7 is the length of "PARTESX", so copying resumes just after the token.
                    p1aux = p1 + 7;
                    p2_anterior = p1 + 1;
                }
            }

            // Appends whatever follows the last token; with no token at all p1aux is 0 and the
            // whole text is kept.
            txtResultado = txtResultado + texto.Substring(p1aux, length - p1aux);
            Interprete_Compa(txtResultado, frmEscritosGrilla.f3.dgCompIni, RowActualParte);
            // The box shows Program.Variables.txtCompa for this row rather than txtResultado
            // itself.
            txtComp.Text = Program.Variables.txtCompa[RowActualParte];
        }

        private void comboECivil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the combo has no value, or while SelectedValue still reports a
            // DataRowView, as it can during binding, before a real code exists.
            if (comboECivil.SelectedValue == null) return;
            if (comboECivil.SelectedValue.ToString() == "System.Data.DataRowView") return;
            // Codes 2, 4 and 5 show the nupcias and spouse controls with their labels; any other
            // code hides all four.
            if ((comboECivil.SelectedValue.ToString()=="2") || (comboECivil.SelectedValue.ToString() == "5" || comboECivil.SelectedValue.ToString() == "4"))
            {
                comboNupcias.Visible = true;
                label16.Visible = true;
                comboCasadoCon.Visible = true;
                label5.Visible = true;
            }
            else
            {
                comboNupcias.Visible = false;
                label16.Visible = false;
                comboCasadoCon.Visible = false;
                label5.Visible = false;
            }
        }
        #endregion
    }
}
