/*
 * Edits the grid row numbered WR in the shared grid dgRTFE. Load copies that row's cells into the
 * text boxes. Guardar writes the content back, then updates the row named as this row's dependency
 * and any conditional row that points at it. Leaving txtCampoDepende rebuilds txtContenido from
 * the "with value" or "without value" template. Both template expanders scan for "[...]"
 * placeholders and return their text through the shared field ResultadoParcial. Nested calls
 * overwrite that field, so each caller copies it into a local right after the call, and Load must
 * run before the other handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos {
    public partial class frmEscritosWP2 : Form {
        /// <summary>
        /// Row index that every grid access in this form uses. The constructor sets it once and it
        /// never changes, so the row must still exist at that index while the form is open.
        /// </summary>
        private int WR = 0;
        /// <summary>
        /// These arrays are read once, when the form is constructed. The PARTES expansion indexes
        /// them from 0 to 3, so each must hold at least four entries. Partes[l] is compared with
        /// the party digit of a placeholder, and PartesM[l] and PartesF[l] are counts that pick the
        /// singular or plural ending and the gender.
        /// </summary>
        private int[] Partes = frmEscritosGrilla.f3.Partes;
        private int[] PartesF = frmEscritosGrilla.f3.PartesF;
        private int[] PartesM = frmEscritosGrilla.f3.PartesM;
        /// <summary>
        /// Output of both expanders. Interprete_Parcial clears it on entry, and both methods assign
        /// the final text at their end. A recursive call replaces it, so code that reads it must do
        /// so before the next expansion call.
        /// </summary>
        private string ResultadoParcial = "";
        /// <summary>
        /// Content as last loaded or saved. Salir compares it with txtContenido to find unsaved
        /// edits. Guardar resets it.
        /// </summary>
        private string txtAux = "";
        /// <summary>
        /// ROW must be a valid row index of dgRTFE by the time Load runs. The form is placed flush
        /// with the right edge of the primary screen at a fixed Top of 115. For example, a screen
        /// 1920 wide and a form 560 wide give Left = 1360. The designer sets StartPosition to
        /// Manual, so these coordinates are kept when the form is shown.
        /// </summary>
        public frmEscritosWP2(int ROW) {
            InitializeComponent();
            WR = ROW;
            Screen sc = Screen.PrimaryScreen;
            Left = sc.Bounds.Width - Width;
            Top = 115;
        }

        /// <summary>
        /// Asks for confirmation only when txtContenido differs from txtAux. Answering No returns
        /// before the grid is re-enabled and leaves the form open.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e) {
            if (txtAux != txtContenido.Text) {
                if (
                    MessageBox.Show(
                        "El texto del campo ha cambiado y no fue resguardado. Confirma salir?", "Modificado",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            // The grid is re-enabled only on the path that actually closes the form.
            frmEscritosGrilla.f3.dgRTFE.Enabled = true;
            Close();
        }

        /// <summary>
        /// Copies the cells of row WR into the controls. Each cell read here must hold a non-null
        /// value, because ToString is called on Value directly.
        /// </summary>
        private void frmEscritosWP2_Load(object sender, EventArgs e) {
            Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Descripcion"].Value.ToString();
            txtContenido.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value.ToString();
            txtAux = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value.ToString();
            // The conditional templates are trimmed when shown, while Contenido is shown exactly
            // as stored.
            txtConValor.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalConValor"].Value.ToString().Trim();
            txtSinValor.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalSinValor"].Value.ToString().Trim();
            string conValorX = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalConValorX"].Value.ToString();
            string sinValorX = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalSinValorX"].Value.ToString();
            string CampoDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString().Trim();
            // The label shows CondCampo by default. A non-blank CondPropio replaces it. For
            // example, CondCampo "CAMPOS0022" with an empty CondPropio shows "CAMPOS0022".
            lblDepende.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString().Trim();
            string PropioDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString().Trim();
            if (PropioDependencia != "") lblDepende.Text = PropioDependencia;
            string ContenidoCampoDepende =
                frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString().Trim();
            txtCampoDepende.Text =
                frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString().Trim();
            string DescripCampoDepende =
                frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["DescripcionCampoDepende"].Value.ToString().Trim();
            lblDescripDependencia.Text = DescripCampoDepende;
            // Font sizes are set in code to 10 point bold, which overrides the 9.75 point fonts
            // set in the designer.
            lblDescripDependencia.Font = new Font(lblDescripDependencia.Font.Name, 10, FontStyle.Bold);
            lblCampo.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Descripcion"].Value.ToString();
            lblCampo.Font = new Font(lblCampo.Font.Name, 10, FontStyle.Bold);
        }

        /// <summary>
        /// Saves in three steps: store the content in row WR, copy the stored dependency value into
        /// the row it names, and re-expand the templates of the conditional row that this row
        /// drives.
        /// </summary>
        private void Guardar_Click(object sender, EventArgs e) {
            // This must be written first, because the conditional check further down reads this
            // same Contenido cell to choose a template.
            frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value = txtContenido.Text;
            // Syncing txtAux stops Salir from asking about changes that are now saved.
            txtAux = txtContenido.Text;
            // When both CondCampo and CondPropio are set, CondPropio wins because it is checked
            // second. When neither is set, sDependencia stays empty.
            string sDependencia = "";
            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value) != "")
                sDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString();

            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value) != "")
                sDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString();

            // Finds the first row whose Campos or CampoPropio equals sDependencia exactly. This
            // comparison does not trim. Rows whose cell displays as empty are skipped. Only the
            // first match is updated, because each branch breaks.
            for (int i = 0; i < frmEscritosGrilla.f3.dgRTFE.RowCount; i++) {
                if (
                    !string.IsNullOrEmpty(
                        frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["Campos"].FormattedValue.ToString()) &&
                    frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["Campos"].Value.ToString() == sDependencia) {
                    // Copies the value stored in ContenidoCampoDepende, which
                    // txtCampoDepende_Validated writes, not the text box itself. A value typed
                    // without leaving the box is therefore not yet in the cell.
                    frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["Contenido"].Value =
                        frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString();
                    break;
                } else if (
                    !string.IsNullOrEmpty(
                        frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CampoPropio"].FormattedValue.ToString()) &&
                    frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CampoPropio"].Value.ToString() == sDependencia) {
                    frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["Contenido"].Value =
                        frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString();
                    break;
                }
            }

            // Runs only when this row has a non-blank EsCondicion. It looks for the first row
            // whose CampoCondicional equals that value, then refreshes that row's expanded texts.
            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["EsCondicion"].Value) != "") {
                for (int i = 0; i < frmEscritosGrilla.f3.dgRTFE.RowCount; i++) {
                    if (
                        !string.IsNullOrEmpty(
                            frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CampoCondicional"].FormattedValue.ToString()) &&
                        frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CampoCondicional"].Value.ToString() ==
                        Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["EsCondicion"].Value)) {
                        // Convert.ToString turns a null cell into "", so null and empty content
                        // both take the "without value" branch. For example, content "Juan"
                        // expands CondicionalConValor into CondicionalConValorX and clears
                        // CondicionalSinValorX. Empty content does the opposite.
                        if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value) != "") {
                            Interprete_Parcial(frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalConValor"].Value.ToString(),
                                frmEscritosGrilla.f3.dgRTFE, 9999);
                            // Copied immediately, since any later expansion would overwrite
                            // ResultadoParcial.
                            frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                            frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalSinValorX"].Value = "";
                        } else {
                            Interprete_Parcial(frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalSinValor"].Value.ToString(),
                                frmEscritosGrilla.f3.dgRTFE, 9999);
                            frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                            frmEscritosGrilla.f3.dgRTFE.Rows[i].Cells["CondicionalConValorX"].Value = "";
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Expands every bracketed placeholder in DocParcial and leaves the text in
        /// ResultadoParcial. A placeholder is the text between "[" and the next "]". Its first six
        /// characters choose the kind: "CAMPOS" puts in a field's value or one of its conditional
        /// texts, and "PARTES" puts in a gendered word ending. Example: "Sr. [X] vive" copies "Sr.
        /// ", appends what [X] expands to, then copies " vive". A placeholder of any other kind
        /// adds nothing.
        /// </summary>
        private void Interprete_Parcial(string DocParcial, DataGridView dgRTF,int Tipo) {
            // Clearing the field on entry also happens in each recursive call. That is why the
            // text built so far lives in the local sCompleto and not in the field.
            ResultadoParcial = "";
            string sCompleto = "";
            // i is the position of "[", k the following "]", j where the next search starts, and
            // iFinal where uncopied literal text begins. For "Sr. [X] vive": i=4, k=6, "Sr. "
            // (characters 0 to 3) is copied, sACampo is "X", and then j and iFinal become 7.
            int i = 0;
            int iFinal = 0;
            int j = i;
            int k = -1;
            string TextoSQL = "";
            // One connection is created per call and used by every PARTES lookup in this call.
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Every "[" must be followed later by a "]". Otherwise k is -1 and Substring throws
            // ArgumentOutOfRangeException. A placeholder ends at the first "]", so brackets do not
            // nest: "[A[B]]" yields "A[B" followed by the literal "]".
            while (j != -1 && i != -1)
            {
                i = DocParcial.IndexOf("[", j);
                if (i != -1)
                {
                    k = DocParcial.IndexOf("]", i);
                    string sACampo = DocParcial.Substring(i + 1, k - i - 1);
                    sCompleto = sCompleto + DocParcial.Substring(iFinal, i - iFinal);
                    // Cell values are trimmed before comparing, but sACampo is not, so spaces
                    // inside the brackets prevent a match. The first matching row wins because of
                    // the break further down. A CAMPOS placeholder with no matching row adds
                    // nothing.
                    if (sACampo.StartsWith("CAMPOS"))
                    {
                        for (int p = 0; p < dgRTF.RowCount; p++)
                        {
                            if ((!string.IsNullOrEmpty(dgRTF.Rows[p].Cells["Campos"].FormattedValue.ToString())
                                 && dgRTF.Rows[p].Cells["Campos"].Value.ToString().Trim() == sACampo)
                                ||
                                (!string.IsNullOrEmpty(dgRTF.Rows[p].Cells["CampoPropio"].FormattedValue.ToString())
                                 && dgRTF.Rows[p].Cells["CampoPropio"].Value.ToString().Trim() == sACampo)
                                ||
                                (!string.IsNullOrEmpty(dgRTF.Rows[p].Cells["CampoCondicional"].FormattedValue.ToString())
                                 && dgRTF.Rows[p].Cells["CampoCondicional"].Value.ToString().Trim() == sACampo))

                            {
                                // A match on Campos or CampoPropio inserts the row's own value. A
                                // row matched only through CampoCondicional inserts one of its
                                // conditional templates instead.
                                if ((!string.IsNullOrEmpty(dgRTF.Rows[p].Cells["Campos"].FormattedValue.ToString())
                                     && dgRTF.Rows[p].Cells["Campos"].Value.ToString().Trim() == sACampo)
                                    ||
                                    (!string.IsNullOrEmpty(dgRTF.Rows[p].Cells["CampoPropio"].FormattedValue.ToString())
                                     && dgRTF.Rows[p].Cells["CampoPropio"].Value.ToString().Trim() == sACampo))
                                {
                                    // A null Contenido adds nothing. The NumericoLetra and
                                    // Mayuscula cells must be non-null here.
                                    if (dgRTF.Rows[p].Cells["Contenido"].Value != null)
                                    {
                                        // When NumericoLetra is "NL" and the content is numeric,
                                        // the value goes in as words from Numalet.ToCardinal,
                                        // minus that text's last 12 characters. The words must
                                        // therefore be at least 12 characters long.
                                        if (dgRTF.Rows[p].Cells["NumericoLetra"].Value.ToString() == "NL" && Clases.Varias.EsNumero(dgRTF.Rows[p].Cells["Contenido"].Value.ToString()))
                                        {
                                            string NumerosConvertidos = Clases.Numalet.ToCardinal(dgRTF.Rows[p].Cells["Contenido"].Value.ToString());
                                            // Compared as a string, so a boolean cell whose
                                            // ToString gives "True" turns on uppercasing. For
                                            // example, "abc" is inserted as "ABC".
                                            if (dgRTF.Rows[p].Cells["Mayuscula"].Value.ToString() == "True")
                                                sCompleto = sCompleto + NumerosConvertidos.Substring(0, NumerosConvertidos.Length - 12).ToUpper();
                                            else sCompleto = sCompleto + NumerosConvertidos.Substring(0, NumerosConvertidos.Length - 12);
                                        }
                                        else
                                        {
                                            if (dgRTF.Rows[p].Cells["Mayuscula"].Value.ToString() == "True")
                                                sCompleto = sCompleto + dgRTF.Rows[p].Cells["Contenido"].Value.ToString().ToUpper();
                                            else sCompleto = sCompleto + dgRTF.Rows[p].Cells["Contenido"].Value.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // VacioOno becomes true only when the controlling row is found
                                    // and its trimmed Contenido is non-blank. If the controlling
                                    // row is missing, the "without value" template is used.
                                    bool VacioOno = false;
                                    int renglonCondic = 0;
                                    for (int q = 0; q < dgRTF.RowCount; q++)
                                    {
                                        // renglonCondic follows the scan. After the break it points
                                        // at the row whose CampoCondicional matches. When no row
                                        // matches, renglonCondic ends on the last row, and that
                                        // row's conditional text is used.
                                        renglonCondic = q;
                                        if (!string.IsNullOrEmpty(dgRTF.Rows[q].Cells["CampoCondicional"].FormattedValue.ToString()))
                                        {
                                            if (dgRTF.Rows[q].Cells["CampoCondicional"].Value.ToString().Trim() == sACampo)
                                            {
                                                // When CondCampo is set, the controlling row is
                                                // found by its Campos value. Only the first such row
                                                // is checked.
                                                if (!string.IsNullOrEmpty(dgRTF.Rows[q].Cells["CondCampo"].FormattedValue.ToString()))
                                                {
                                                    for (int r = 0; r < dgRTF.RowCount; r++)
                                                    {
                                                        // CondCampo holds the field's whole name, for
                                                        // example "CAMPOS0022".
                                                        if ((!string.IsNullOrEmpty(
                                                            dgRTF.Rows[r].Cells["Campos"].FormattedValue.ToString()))
                                                            &&
                                                            (dgRTF.Rows[r].Cells["Campos"].Value.ToString().Trim() ==
                                                             dgRTF.Rows[q].Cells["CondCampo"].Value.ToString().Trim()))
                                                        {
                                                            if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Trim() != "")
                                                                VacioOno = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        !string.IsNullOrEmpty(
                                                            dgRTF.Rows[p].Cells["CondPropio"].FormattedValue.ToString()))
                                                    {
                                                        // Looks for the row whose CampoPropio equals the
                                                        // conditional row's CondPropio. Its trimmed content
                                                        // decides VacioOno just as in the CondCampo case.
                                                        for (int r = 0; r < dgRTF.RowCount; r++)
                                                        {
                                                            if ((!string.IsNullOrEmpty(
                                                                dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()))
                                                                &&
                                                                (dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString().Trim() ==
                                                                 dgRTF.Rows[q].Cells["CondPropio"].Value.ToString().Trim()))
                                                            {
                                                                if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Trim() != "")
                                                                    VacioOno = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Stops at the first matching conditional row, so
                                                // renglonCondic stays on it.
                                                break;
                                            }
                                        }
                                    }
                                    // Templates may themselves contain placeholders, so they are
                                    // expanded recursively with the same grid. A template must not
                                    // refer back to itself, directly or through other templates,
                                    // because every reference is expanded again.
                                    if (VacioOno)
                                    {
                                        Interprete_Parcial(dgRTF.Rows[renglonCondic].Cells["CondicionalConValor"].Value.ToString(), dgRTF,Tipo);
                                        sCompleto = sCompleto + ResultadoParcial;
                                    }
                                    else
                                    {
                                        Interprete_Parcial(dgRTF.Rows[renglonCondic].Cells["CondicionalSinValor"].Value.ToString(), dgRTF, Tipo);
                                        sCompleto = sCompleto + ResultadoParcial;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    // "CAMPOS" and "PARTES" prefixes exclude each other, so at most one branch
                    // runs. Character 6 is the party digit, character 7 selects the kind, and
                    // characters 8 to 11 are the ending code. For example, "PARTES1T0001" gives
                    // party "1" and code "0001". Placeholders must be at least 8 characters, or 12
                    // when character 7 is "T".
                    if (sACampo.StartsWith("PARTES"))
                    {
                        if (sACampo.Substring(7, 1) == "T")
                        {
                            string CodTerminacion = sACampo.Substring(8, 4);
                            // The code is passed as a parameter. Each "T" placeholder costs one
                            // query, and only the first returned row is used.
                            TextoSQL = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @C_T";
                            SqlDataAdapter da = new SqlDataAdapter(TextoSQL, Conexion);
                            da.SelectCommand.Parameters.AddWithValue("@C_T", CodTerminacion);
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            DataRow TerminacionesCompletas = dt.Rows.Count > 0 ? dt.Rows[0] : null;
                            // An unknown code returns no rows, and the placeholder then adds
                            // nothing.
                            if (dt.Rows.Count > 0)
                            {
                                // Every l whose Partes[l] matches the digit appends an ending. Two
                                // matching entries therefore append two endings.
                                for (int l = 0; l < 4; l++)
                                {
                                    if (Convert.ToString(Partes[l]) == sACampo.Substring(6, 1))
                                    {
                                        // The tests run in order and later ones override earlier
                                        // ones. M=1,F=0 gives 1 (MS). M=0,F=1 gives 3 (FS).
                                        // M=2,F=0 and M=1,F=1 give 2 (MP). M=0,F=3 gives 4 (FP).
                                        // M=0,F=0 keeps the default of 1.
                                        int pluralOsingular = 1;
                                        if (PartesM[l] == 1 && PartesF[l] == 0)// UN MASCULINO
                                            pluralOsingular = 1;
                                        if (PartesM[l] == 0 && PartesF[l] == 1)// UNA FEMENINA
                                            pluralOsingular = 3;
                                        if (PartesM[l] > 1 || (PartesM[l] >= 1 && PartesF[l] >= 1))// DOS O MAS MASCULINOS _ _ O _ FEMENINOS
                                            pluralOsingular = 2;
                                        if (PartesM[l] == 0 && PartesF[l] > 1)// DOSO MAS FEMENINO
                                            pluralOsingular = 4;

                                        // A database null in the chosen column becomes "" through
                                        // Convert.ToString.
                                        switch (pluralOsingular)
                                        {
                                            case 1:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["MS"]);
                                                break;
                                            case 2:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["MP"]);
                                                break;
                                            case 3:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["FS"]);
                                                break;
                                            case 4:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["FP"]);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any character other than "T" in position 7 inserts this fixed marker
                            // text, and no query runs.
                            sCompleto = sCompleto + "**********DATOS DE PARTE*********";
                        }
                    }
                    // Moves past "]". Literal copying resumes right after the placeholder.
                    j = k + 1;
                    iFinal = k + 1;
                    i = DocParcial.IndexOf("[", j);
                }
            }
            // Appends the literal text after the last "]". Text with no "[" comes back unchanged;
            // for example, "sin marcas" becomes ResultadoParcial "sin marcas".
            ResultadoParcial = sCompleto + DocParcial.Substring(iFinal, DocParcial.Length - iFinal);
        }

        /// <summary>
        /// Moves focus to the content box. When focus leaves txtCampoDepende, its Validated handler
        /// can run and rebuild the content.
        /// </summary>
        private void txtCampoDepende_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) {
                txtContenido.Focus();
            }
        }

        /// <summary>
        /// Picks the template by whether any dependency text was typed. For example, "3" uses
        /// txtConValor and "" uses txtSinValor. The result replaces txtContenido, including any
        /// manual edits. txtAux is left unchanged, so Salir will report the difference until
        /// Guardar runs.
        /// </summary>
        private void txtCampoDepende_Validated(object sender, EventArgs e) {
            if (txtCampoDepende.Text != "") {
                Interprete_Parcial_Campo(txtConValor.Text);
                txtContenido.Text = ResultadoParcial;
            } else {
                Interprete_Parcial_Campo(txtSinValor.Text);
                txtContenido.Text = ResultadoParcial;
            }
            // Stores the typed value in the row, where Guardar later copies it to the controlling
            // field.
            frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value = txtCampoDepende.Text;
        }

        /// <summary>
        /// Scans the same way as Interprete_Parcial but reads dgRTFE directly and does not clear
        /// ResultadoParcial on entry. For the field named by this row's CondCampo or CondPropio, it
        /// inserts the typed txtCampoDepende text instead of the grid content. Placeholders for any
        /// other plain field add nothing.
        /// </summary>
        private void Interprete_Parcial_Campo(string DocParcial) {
            int j = 0;
            // This first search only decides whether the loop is entered. The loop repeats the
            // search from j.
            int i = DocParcial.IndexOf("[", 0);
            int iFinal = 0;
            int k = 0;
            string sACampo = "";
            string sCompleto = "";
            while (j != -1 && i != -1) {
                i = DocParcial.IndexOf("[", j);
                if (i != -1) {
                    k = DocParcial.IndexOf("]", i);
                    sACampo = DocParcial.Substring(i + 1, k - i - 1);
                    sCompleto = sCompleto + DocParcial.Substring(iFinal, i - iFinal);
                    if (sACampo.StartsWith("CAMPOS")) {
                        for (int p = 0; p < frmEscritosGrilla.f3.dgRTFE.RowCount; p++) {
                            if ((!
                                 string.IsNullOrEmpty(
                                     frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Campos"].FormattedValue.ToString()) &&
                                 frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Campos"].Value.ToString().Trim() ==
                                 sACampo) ||
                                (!
                                 string.IsNullOrEmpty(
                                     frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoPropio"].FormattedValue.ToString()) &&
                                 frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoPropio"].Value.ToString().Trim() ==
                                 sACampo) ||
                                (!
                                 string.IsNullOrEmpty(
                                     frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoCondicional"].FormattedValue.ToString()) &&
                                 frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoCondicional"].Value.ToString().Trim() ==
                                 sACampo)) {
                                if ((!
                                     string.IsNullOrEmpty(
                                         frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Campos"].FormattedValue.ToString()) &&
                                     frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Campos"].Value.ToString().Trim() ==
                                     sACampo) ||
                                    (!
                                     string.IsNullOrEmpty(
                                         frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoPropio"].FormattedValue.ToString()) &&
                                     frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoPropio"].Value.ToString().Trim() ==
                                     sACampo)) {
                                    // && binds tighter than ||, so row p qualifies if it matches
                                    // CondCampo through Campos or CondPropio through CampoPropio.
                                    // Here the comparison does not trim. For example, with
                                    // CondCampo "CAMPOS0022", row Campos "CAMPOS0022" and typed
                                    // "12", the result is "12", or words when NumericoLetra is
                                    // "NL". Empty typed text adds nothing.
                                    if (txtCampoDepende.Text != "" &&
                                        (frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString() != "" &&
                                         frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString() ==
                                         frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Campos"].Value.ToString() ||
                                         frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString() != "" &&
                                         frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString() ==
                                         frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CampoPropio"].Value.ToString())) {
                                        // Same numeric and uppercase rules as Interprete_Parcial,
                                        // applied to the typed text. The words must again be at
                                        // least 12 characters long.
                                        if (frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["NumericoLetra"].Value.ToString() == "NL" && Clases.Varias.EsNumero(txtCampoDepende.Text))
                                        {
                                            string NumerosConvertidos = Clases.Numalet.ToCardinal(txtCampoDepende.Text);
                                            if (frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Mayuscula"].Value.ToString() == "True")
                                                sCompleto = sCompleto + NumerosConvertidos.Substring(0, NumerosConvertidos.Length - 12).ToUpper();
                                            else sCompleto = sCompleto + NumerosConvertidos.Substring(0, NumerosConvertidos.Length - 12);
                                        }
                                        else
                                        {
                                            if (frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["Mayuscula"].Value.ToString() == "True")
                                                sCompleto = sCompleto + txtCampoDepende.Text.ToUpper();
                                            else sCompleto = sCompleto + txtCampoDepende.Text;
                                        }
                                    }
                                } else {
                                    // VacioOno is decided from the controlling row's stored grid
                                    // content, not from the typed text. Recursion stays in this
                                    // method, so nested templates also see the typed value.
                                    bool VacioOno = false;
                                    int renglonCondic = 0;
                                    for (int q = 0; q < frmEscritosGrilla.f3.dgRTFE.RowCount; q++) {
                                        // Same as in Interprete_Parcial: renglonCondic ends on the
                                        // matching conditional row, or on the last row when none
                                        // matches.
                                        renglonCondic = q;
                                        if (!
                                            string.IsNullOrEmpty(
                                                frmEscritosGrilla.f3.dgRTFE.Rows[q].Cells["CampoCondicional"].FormattedValue.
                                                    ToString()) &&
                                            frmEscritosGrilla.f3.dgRTFE.Rows[q].Cells["CampoCondicional"].Value.ToString().Trim() ==
                                            sACampo) {
                                            // Same controlling-row lookup as Interprete_Parcial:
                                            // by Campos when CondCampo is set, otherwise by
                                            // CampoPropio.
                                            if (!
                                                string.IsNullOrEmpty(
                                                    frmEscritosGrilla.f3.dgRTFE.Rows[q].Cells["CondCampo"].FormattedValue.
                                                        ToString())) {
                                                for (int r = 0; r < frmEscritosGrilla.f3.dgRTFE.RowCount; r++) {
                                                    if ((!
                                                         string.IsNullOrEmpty(
                                                             frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["Campos"].FormattedValue.ToString
                                                                 ())) &&
                                                        (frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["Campos"].Value.ToString().
                                                             Trim() == frmEscritosGrilla.f3.dgRTFE.Rows[q].Cells["CondCampo"].Value.
                                                                           ToString().Trim())) {
                                                        if (frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["Contenido"].Value.ToString().
                                                                Trim() != "")
                                                            VacioOno = true;
                                                        break;
                                                    }
                                                }
                                            } else {
                                                if (!
                                                    string.IsNullOrEmpty(
                                                        frmEscritosGrilla.f3.dgRTFE.Rows[p].Cells["CondPropio"].
                                                            FormattedValue.ToString())) {
                                                    for (int r = 0; r < frmEscritosGrilla.f3.dgRTFE.RowCount; r++) {
                                                        if ((!
                                                             string.IsNullOrEmpty(
                                                                 frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["CampoPropio"].
                                                                     FormattedValue.ToString())) &&
                                                            (frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["CampoPropio"].Value.
                                                                                       ToString().Trim() ==
                                                             frmEscritosGrilla.f3.dgRTFE.Rows[q].Cells["CondPropio"].Value.ToString().
                                                                 Trim())) {
                                                            if (frmEscritosGrilla.f3.dgRTFE.Rows[r].Cells["Contenido"].Value.ToString().
                                                                    Trim() != "")
                                                                VacioOno = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            // Stops at the first matching conditional row, so
                                            // renglonCondic stays on it.
                                            break;
                                        }
                                    }
                                    // Each result is copied into sCompleto right away, since the
                                    // next call overwrites ResultadoParcial.
                                    if (VacioOno) {
                                        Interprete_Parcial_Campo(frmEscritosGrilla.f3.dgRTFE.Rows[renglonCondic].Cells["CondicionalConValor"].
                                                                     Value.ToString());
                                        sCompleto = sCompleto + ResultadoParcial;
                                    } else {
                                        Interprete_Parcial_Campo(frmEscritosGrilla.f3.dgRTFE.Rows[renglonCondic].Cells["CondicionalSinValor"].
                                                                     Value.ToString());
                                        sCompleto = sCompleto + ResultadoParcial;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    // Same layout and length rules for PARTES placeholders as in
                    // Interprete_Parcial.
                    if (sACampo.StartsWith("PARTES")) {
                        if (sACampo.Substring(7, 1) == "T") {
                            // Here a connection is created for each "T" placeholder rather than
                            // once per call.
                            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                            string CodTerminacion = sACampo.Substring(8, 4);
                            string TextoSQL = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @C_T";

                            SqlDataAdapter da = new SqlDataAdapter(TextoSQL, Conexion);
                            da.SelectCommand.Parameters.AddWithValue("@C_T", CodTerminacion);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            DataRow TerminacionesCompletas = dt.Rows.Count > 0 ? dt.Rows[0] : null;
                            if (dt.Rows.Count > 0) {
                                for (int l = 0; l < 4; l++) {
                                    // Same gender and number classification as in
                                    // Interprete_Parcial. Every matching l appends an ending.
                                    if (Convert.ToString(Partes[l]) == sACampo.Substring(6, 1)) {
                                        int pluralOsingular = 1;
                                        if (PartesM[l] == 1 && PartesF[l] == 0) // UN MASCULINO
                                            pluralOsingular = 1;
                                        if (PartesM[l] == 0 && PartesF[l] == 1) // UNA FEMENINA
                                            pluralOsingular = 3;
                                        if (PartesM[l] > 1 || (PartesM[l] >= 1 && PartesF[l] >= 1)) // DOS O MAS MASCULINOS _ _ O _ FEMENINOS
                                            pluralOsingular = 2;
                                        if (PartesM[l] == 0 && PartesF[l] > 1) // DOSO MAS FEMENINO
                                            pluralOsingular = 4;

                                        switch (pluralOsingular) {
                                            case 1:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["MS"]);
                                                break;
                                            case 2:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["MP"]);
                                                break;
                                            case 3:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["FS"]);
                                                break;
                                            case 4:
                                                sCompleto = sCompleto + Convert.ToString(TerminacionesCompletas["FP"]);
                                                break;
                                        }
                                    }
                                }
                            }
                        } else {
                            sCompleto = sCompleto + "**********DATOS DE PARTE*********";
                        }
                    }
                    // Moves past "]" and resumes literal copying after the placeholder.
                    j = k + 1;
                    iFinal = k + 1;
                    i = DocParcial.IndexOf("[", j);
                }
            }
            // Appends the trailing literal text. Text without "[" comes back unchanged.
            ResultadoParcial = sCompleto + DocParcial.Substring(iFinal, DocParcial.Length - iFinal);
        }
    }
}
