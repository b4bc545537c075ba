/*
 * Edits one row, the row at index WR, of the dgRTFE grid reached through frmEscritosGrilla.f3.
 * Load copies that row's text into the boxes and keeps a baseline copy for the exit check. The
 * user can overwrite the content with either option box or clear it. Guardar writes the content
 * back to the grid, copies ContenidoCampoDepende into the row named by CondCampo or CondPropio,
 * and rebuilds the conditional texts of the row named by EsCondicion. Interprete_Parcial does that
 * rebuilding by expanding bracketed placeholders from other grid rows and a database table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ModelosWord.Clases;




namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosWP1 : Form
    {
        /// <summary>
        /// ROW is a row index into dgRTFE, kept in WR for every handler. Load throws if it is not a
        /// valid index.
        /// </summary>
        public frmEscritosWP1(int ROW)
        {
            InitializeComponent();
            // This placement takes effect because the designer sets StartPosition to Manual. Left
            // = screen width minus form width puts the form flush against the right edge of the
            // primary screen.
            Screen screen = Screen.PrimaryScreen;
            Left = screen.Bounds.Width - Width;
            Top = 115;
            WR = ROW;
        }

        /// <summary>
        /// Stays 0 only until the constructor body assigns ROW.
        /// </summary>
        int WR = 0;
        /// <summary>
        /// Output channel of Interprete_Parcial; callers read it right after each call.
        /// </summary>
        string ResultadoParcial = "";
        /// <summary>
        /// Field initializers run before the constructor body. These arrays are reference types, so
        /// the fields share the arrays held by frmEscritosGrilla.f3 as they were at construction.
        /// </summary>
        int[] Partes = frmEscritosGrilla.f3.Partes;
        int[] PartesF = frmEscritosGrilla.f3.PartesF;
        int[] PartesM = frmEscritosGrilla.f3.PartesM;
        /// <summary>
        /// Baseline content captured in Load, so Salir_Click can tell whether the text was edited
        /// without saving.
        /// </summary>
        string txtAux = "";

        private void Salir_Click(object sender, EventArgs e)
        {
            // An edit that returns the text to its loaded value counts as unchanged, so no prompt
            // is shown.
            if (txtAux != txtContenido.Text)
            {
                if (MessageBox.Show("El texto del campo ha cambiado y no fue resguardado. Confirma salir?", "Modificado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            // The grid is turned back on before closing, even when nothing changed.
            frmEscritosGrilla.f3.dgRTFE.Enabled = true;
            this.Close();
        }

        private void frmEscritosWP1_Load(object sender, EventArgs e)
        {
            // Each read calls Value.ToString() directly, so a null cell in any of these columns
            // throws NullReferenceException.
            this.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Descripcion"].Value.ToString();
            txtContenido.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value.ToString();
            txtAux = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value.ToString();
            string conValorX = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalConValorX"].Value.ToString();
            // The option boxes show the X columns, which hold texts already expanded by
            // Interprete_Parcial during an earlier save, trimmed.
            txtOpcion1.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalConValorX"].Value.ToString().Trim();
            string sinValorX = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalSinValorX"].Value.ToString();
            txtOpcion2.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondicionalSinValorX"].Value.ToString().Trim();
            string CampoDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString().Trim();
            string PropioDependencia = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString().Trim();
            string ContenidoCampoDepende = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString().Trim();
            string DescripCampoDepende = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["DescripcionCampoDepende"].Value.ToString().Trim();

            lblCampo.Text = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Descripcion"].Value.ToString();
            // Replaces the designer's 9.75-point regular font with 10-point bold.
            lblCampo.Font = new System.Drawing.Font(lblCampo.Font.Name, 10, FontStyle.Bold);
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            // Saved first, so the emptiness test further down sees the new content.
            frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value = txtContenido.Text;
            // Buscar stays empty when both CondCampo and CondPropio are blank.
            string Buscar = "";
            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value) != "")
            {
                Buscar = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondCampo"].Value.ToString();
            }
            // Checked second, so CondPropio wins when both are set. For example, CondCampo "A"
            // with CondPropio "B" searches for "B".
            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value) != "")
            {
                Buscar = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["CondPropio"].Value.ToString();
            }
            // Stops at the first row whose Campos or CampoPropio equals Buscar; within a row,
            // Campos is checked first.
            for (int j = 0; j < frmEscritosGrilla.f3.dgRTFE.RowCount; j++)
            {
                // Checking FormattedValue first skips rows whose cell shows blank before
                // Value.ToString() is called.
                if (!string.IsNullOrEmpty(frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["Campos"].FormattedValue.ToString()))
                {
                    if (frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["Campos"].Value.ToString() == Buscar)
                    {
                        // The target row receives row WR's ContenidoCampoDepende, not the content
                        // just typed.
                        frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["Contenido"].Value = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString();
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CampoPropio"].FormattedValue.ToString()))
                {
                    if (frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CampoPropio"].Value.ToString() == Buscar)
                    {
                        frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["Contenido"].Value = frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["ContenidoCampoDepende"].Value.ToString();
                        break;
                    }
                }
            }

            // EsCondicion holds the CampoCondicional name of the row whose conditional texts
            // depend on this one.
            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["EsCondicion"].Value) != "")
            {
                for (int j = 0; j < frmEscritosGrilla.f3.dgRTFE.RowCount; j++)
                {
                    if (!string.IsNullOrEmpty(frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CampoCondicional"].FormattedValue.ToString()))
                    {
                        if (frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CampoCondicional"].Value.ToString() == Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["EsCondicion"].Value))
                        {
                            // Empty saved content selects CondicionalSinValor; anything else
                            // selects CondicionalConValor. The other X column is cleared, so at
                            // most one of the pair holds text afterwards.
                            if (Convert.ToString(frmEscritosGrilla.f3.dgRTFE.Rows[WR].Cells["Contenido"].Value) != "")
                            {
                                // 9999 goes in as Tipo, which Interprete_Parcial only passes on to
                                // its own recursive calls.
                                Interprete_Parcial(frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalConValor"].Value.ToString(), frmEscritosGrilla.f3.dgRTFE, 9999);
                                frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                                frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalSinValorX"].Value = "";
                            }
                            else
                            {
                                Interprete_Parcial(frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalSinValor"].Value.ToString(), frmEscritosGrilla.f3.dgRTFE, 9999);
                                frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                                frmEscritosGrilla.f3.dgRTFE.Rows[j].Cells["CondicionalConValorX"].Value = "";
                            }
                            break;
                        }
                    }
                }
            }
            // Closes without asking, since the content is already written to the grid.
            this.Close();
        }

        /// <summary>
        /// Expands placeholders in brackets, such as [CAMPOS...] and [PARTES...], and leaves the
        /// result in ResultadoParcial rather than returning it. A nested call overwrites that
        /// field, so each caller has to copy it into Resultado before the next placeholder is
        /// handled. A placeholder whose tag is neither CAMPOS nor PARTES is dropped from the
        /// output, and the text before it is kept. Text after the last closing bracket is appended
        /// once the loop ends.
        /// </summary>
        private void Interprete_Parcial(string DocParcial, DataGridView dgRTF, int Tipo)
        {
            // Cleared at entry because a nested call reuses this field; the caller's partial text
            // is kept in its own local Resultado.
            ResultadoParcial = "";
            string Resultado = "";
            int pini = 0;
            int pDesde = 0;
            int PosFinal2 = -1;
            string Cadena;
            string q;

            // The connection is only given to SqlDataAdapter, whose Fill opens and closes it when
            // it is closed.
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            int i = 0;
            pini = DocParcial.IndexOf("[", 0);

            while (i != -1 && pini != -1)
            {
                pini = DocParcial.IndexOf("[", i);

                if (pini != -1)
                {
                    // A '[' with no later ']' gives PosFinal2 = -1, a negative length for the next
                    // Substring, and an ArgumentOutOfRangeException.
                    PosFinal2 = DocParcial.IndexOf("]", pini);
                    // The tag excludes the brackets: "[CAMPOS0001]" gives "CAMPOS0001". It is
                    // compared untrimmed against trimmed cell values.
                    Cadena = DocParcial.Substring(pini + 1, PosFinal2 - pini - 1);
                    // Copies the literal text between the previous closing bracket and this
                    // opening one.
                    Resultado = Resultado + DocParcial.Substring(pDesde, pini - pDesde);
                    if (Cadena.StartsWith("CAMPOS"))
                    {
                        // Only the first row whose Campos, CampoPropio or CampoCondicional equals
                        // the tag is used. If none matches, the placeholder adds nothing.
                        for (int j = 0; j < dgRTF.RowCount; j++)
                        {
                            if ((!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["Campos"].FormattedValue.ToString())
                                && dgRTF.Rows[j].Cells["Campos"].Value.ToString().Trim() == Cadena)
                                || (!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["CampoPropio"].FormattedValue.ToString())
                                && dgRTF.Rows[j].Cells["CampoPropio"].Value.ToString().Trim() == Cadena)
                                || (!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["CampoCondicional"].FormattedValue.ToString())
                                && dgRTF.Rows[j].Cells["CampoCondicional"].Value.ToString().Trim() == Cadena))
                            {
                                // A match on Campos or CampoPropio is a plain field whose content
                                // is inserted. A match only on CampoCondicional goes to the else
                                // branch, which expands one of that row's templates.
                                if ((!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["Campos"].FormattedValue.ToString())
                                    && dgRTF.Rows[j].Cells["Campos"].Value.ToString().Trim() == Cadena)
                                    || (!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["CampoPropio"].FormattedValue.ToString())
                                    && dgRTF.Rows[j].Cells["CampoPropio"].Value.ToString().Trim() == Cadena))
                                {
                                    // A null Contenido adds nothing for this placeholder.
                                    if (dgRTF.Rows[j].Cells["Contenido"].Value != null)
                                    {
                                        // Only when NumericoLetra is "NL" and the content is
                                        // numeric is it written out with Numalet.ToCardinal. The
                                        // last 12 characters of that result are cut off, and a
                                        // result shorter than 12 would make Substring throw.
                                        if ((dgRTF.Rows[j].Cells["NumericoLetra"].Value.ToString() == "NL")
                                            && Varias.EsNumero(dgRTF.Rows[j].Cells["Contenido"].Value.ToString()))
                                        {
                                            string Resul = Numalet.ToCardinal(dgRTF.Rows[j].Cells["Contenido"].Value.ToString());
                                            // A true boolean cell's ToString() gives "True", so a
                                            // checked Mayuscula column upper-cases the inserted
                                            // text.
                                            if (dgRTF.Rows[j].Cells["Mayuscula"].Value.ToString() == "True")
                                                Resultado = Resultado + Resul.Substring(0, Resul.Length - 12).ToUpper();
                                            else
                                                Resultado = Resultado + Resul.Substring(0, Resul.Length - 12);
                                        }
                                        else
                                        {
                                            if (dgRTF.Rows[j].Cells["Mayuscula"].Value.ToString() == "True")
                                                Resultado = Resultado + dgRTF.Rows[j].Cells["Contenido"].Value.ToString().ToUpper();
                                            else
                                                Resultado = Resultado + dgRTF.Rows[j].Cells["Contenido"].Value.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // HayValor chooses the template: CondicionalConValor when the
                                    // field it depends on has content, otherwise
                                    // CondicionalSinValor.
                                    bool HayValor = false;
                                    int jaux = 0;
                                    for (int k = 0; k < dgRTF.RowCount; k++)
                                    {
                                        // jaux follows k on every pass, so after the break it
                                        // indexes the matching row. If no row matches, it ends at
                                        // the last row.
                                        jaux = k;
                                        if (!string.IsNullOrEmpty(dgRTF.Rows[k].Cells["CampoCondicional"].FormattedValue.ToString()))
                                        {
                                            if (dgRTF.Rows[k].Cells["CampoCondicional"].Value.ToString().Trim() == Cadena)
                                            {
                                                // A non-blank CondCampo is looked up among Campos
                                                // names; otherwise CondPropio is looked up among
                                                // CampoPropio names.
                                                if (!string.IsNullOrEmpty(dgRTF.Rows[k].Cells["CondCampo"].FormattedValue.ToString()))
                                                {
                                                    for (int l = 0; l < dgRTF.RowCount; l++)
                                                    {
                                                        if (!string.IsNullOrEmpty(dgRTF.Rows[l].Cells["Campos"].FormattedValue.ToString()))
                                                        {
                                                            // CondCampo holds the other row's whole name, for
                                                            // example "CAMPOS0022".
                                                            if (dgRTF.Rows[l].Cells["Campos"].Value.ToString().Trim() == dgRTF.Rows[k].Cells["CondCampo"].Value.ToString().Trim())
                                                            {
                                                                // Only the first row with that name is checked;
                                                                // content that trims to "" leaves HayValor false.
                                                                if (dgRTF.Rows[l].Cells["Contenido"].Value.ToString().Trim() != "") HayValor = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Reading row j here matches row k. Row j reached
                                                    // this branch by its CampoCondicional alone, and no
                                                    // earlier row matched the tag, so it is the first
                                                    // row k can find.
                                                    if (!string.IsNullOrEmpty(dgRTF.Rows[j].Cells["CondPropio"].FormattedValue.ToString()))
                                                    {
                                                        for (int l = 0; l < dgRTF.RowCount; l++)
                                                        {
                                                            if (!string.IsNullOrEmpty(dgRTF.Rows[l].Cells["CampoPropio"].FormattedValue.ToString()))
                                                            {
                                                                if (dgRTF.Rows[l].Cells["CampoPropio"].Value.ToString().Trim() == dgRTF.Rows[k].Cells["CondPropio"].Value.ToString().Trim())
                                                                {
                                                                    if (dgRTF.Rows[l].Cells["Contenido"].Value.ToString().Trim() != "") HayValor = true;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    // The nested call expands placeholders inside the chosen
                                    // template too. The field it fills is appended at once, before
                                    // anything else can overwrite it.
                                    if (HayValor)
                                    {
                                        Interprete_Parcial(dgRTF.Rows[jaux].Cells["CondicionalConValor"].Value.ToString(), dgRTF, Tipo);
                                        Resultado = Resultado + ResultadoParcial;
                                    }
                                    else
                                    {
                                        Interprete_Parcial(dgRTF.Rows[jaux].Cells["CondicionalSinValor"].Value.ToString(), dgRTF, Tipo);
                                        Resultado = Resultado + ResultadoParcial;
                                    }
                                }
                                // Later rows with the same name are never considered.
                                break;
                            }
                        }
                    }

                    if (Cadena.StartsWith("PARTES"))
                    {
                        // Expected tag layout: "PARTES1T0005" has the part digit '1' at index 6,
                        // 'T' at index 7 and the code "0005" at indices 8 to 11. A tag shorter
                        // than 8 characters throws here, and one shorter than 12 throws on the
                        // next line.
                        if (Cadena.Substring(7, 1) == "T")
                        {
                            string CodTerminacion = Cadena.Substring(8, 4);
                            q = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @CT";

                            SqlDataAdapter da = new SqlDataAdapter(q, conn);
                            // The code is sent as a parameter, not spliced into the SQL text.
                            da.SelectCommand.Parameters.AddWithValue("@CT", CodTerminacion);
                            DataTable table = new DataTable();
                            da.Fill(table);

                            // An unknown code adds nothing; only the first returned row is read.
                            if (table.Rows.Count > 0)
                            {
                                DataRow daRow = table.Rows[0];
                                // Four slots are read from each array. Every slot whose Partes
                                // value matches the digit appends its own text, so two matching
                                // slots append twice.
                                for (int k = 0; k < 4; k++)
                                {
                                    // The value is compared as text with a single character, so
                                    // Partes values of 10 or more never match.
                                    if (Convert.ToString(Partes[k]) == Cadena.Substring(6, 1))
                                    {
                                        int t = 1;
                                        if (PartesM[k] == 1 && PartesF[k] == 0) t = 1;
                                        if (PartesM[k] == 0 && PartesF[k] == 1) t = 3;
                                        // Later tests override earlier ones. M=1, F=0 gives 1
                                        // (MS); M=0, F=1 gives 3 (FS); M=2, F=0 or M=1, F=1 gives
                                        // 2 (MP); M=0, F=3 gives 4 (FP); M=0, F=0 keeps the
                                        // default 1.
                                        if (PartesM[k] > 1 || (PartesM[k] >= 1 && PartesF[k] >= 1)) t = 2;
                                        if (PartesM[k] == 0 && PartesF[k] > 1) t = 4;
                                        switch (t)
                                        {
                                            case 1: Resultado = Resultado + Convert.ToString(daRow["MS"]); break;
                                            case 2: Resultado = Resultado + Convert.ToString(daRow["MP"]); break;
                                            case 3: Resultado = Resultado + Convert.ToString(daRow["FS"]); break;
                                            case 4: Resultado = Resultado + Convert.ToString(daRow["FP"]); break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any PARTES tag without 'T' at index 7 inserts this fixed marker
                            // instead of data.
                            Resultado = Resultado + "**********DATOS DE PARTE*********";
                        }
                    }
                    // Searching resumes after this closing bracket. The closing bracket is looked
                    // up from the opening one, so the brackets are assumed never to nest.
                    i = PosFinal2 + 1;
                    // Literal copying resumes after the closing bracket, so the tag itself never
                    // reaches the output.
                    pDesde = PosFinal2 + 1;
                    // When no further '[' is found the loop ends, and the remaining text is
                    // appended below.
                    pini = DocParcial.IndexOf("[", i);
                }
            }
            // Example: "Sr. [CAMPOS0001] dice", where row Campos "CAMPOS0001" has Contenido
            // "Pérez" and Mayuscula checked, leaves "Sr. PÉREZ dice".
            ResultadoParcial = Resultado + DocParcial.Substring(pDesde, DocParcial.Length - pDesde);
        }

        private void btnBorrarTexto_Click(object sender, EventArgs e)
        {
            // Only asks when there is something to clear.
            if (txtContenido.Text != "")
            {
                if (MessageBox.Show("Se borrará el párrafo que se encuentra en 'Contenido'. Es Correcto?", "Cambio de Párrafo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // txtAux is not updated, so leaving with Salir afterwards prompts about
                    // unsaved changes.
                    txtContenido.Text = "";
                }
            }

        }

        /// <summary>
        /// Any click in the box, including one that only places the cursor, offers to replace the
        /// content unless both texts are already equal.
        /// </summary>
        private void txtOpcion1_Click(object sender, EventArgs e)
        {
            if (txtContenido.Text != txtOpcion1.Text)
            {
                if (MessageBox.Show("Se cambiará el párrafo que se encuentra en 'Contenido'. Es Correcto?", "Cambio de Párrafo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtContenido.Text = txtOpcion1.Text;
                }
            }
        }

        /// <summary>
        /// Same behavior as txtOpcion1_Click, using the second option's text.
        /// </summary>
        private void txtOpcion2_Click(object sender, EventArgs e)
        {
            if (txtContenido.Text != txtOpcion2.Text)
            {
                if (MessageBox.Show("Se cambiará el párrafo que se encuentra en 'Contenido'. Es Correcto?", "Cambio de Párrafo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtContenido.Text = txtOpcion2.Text;
                }
            }
        }
    }
}
