using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosGrilla : Form
    {
        public static bool FormAbierto1;
        public static bool FormAbierto2;
        public static bool FormAbierto3;
        public static bool FormAbierto4;

        /// <summary>
        /// Static reference to the most recently constructed instance, set in the constructor.
        /// </summary>
        public static frmEscritosGrilla f3;
        /// <summary>
        /// DataTAnt holds the TITULO/LIBRO pairs copied from dgT at load and is the data source of
        /// dtGAnt; DataSetAnt holds it only until Tables.Clear in Load.
        /// </summary>
        DataSet DataSetAnt = new DataSet();
        DataTable DataTAnt = new DataTable();

        /// <summary>
        /// Asunto number from the constructor. With 0, Verifico_Cant_Inmuebles is skipped and
        /// Interprete_Compa prints empty fields as "[Descripcion]" placeholders; the number also
        /// names the output files and their DOCUMENTOS record.
        /// </summary>
        private int NumeroAsunto = 0;
        private int WNotario = 0;
        private int W_Jurisdiccion = 0;
        private int W_Registro = 0;
        private int WActo = 0;
        private int WEscrito = 0;
        private int CantPartes = 0;
        private string WActoTexto = "";
        private string WNotarioTexto = "";
        private int WJurisdiccion = 0;
        private bool CargaCombo = false;
        public string NombreTxt;
        public string TextoTxt;
        public string TextoName;
        private string rtfText = "";
        /// <summary>
        /// Template path built by SeleccionEscrito and used again by Formularios_FormClosed to copy
        /// the template before it is expanded.
        /// </summary>
        string DocRtfPath = "";
        /// <summary>
        /// Comparecencia template texts, one slot per dgPartes row index r in Genero_Partes.
        /// </summary>
        string[] rtfTextComp = new string[20];
        /// <summary>
        /// Part codes in first-come slots, where 0 marks a free slot. They are filled by
        /// Genero_Partes and by PARTES markers in Interprete_DOC_Grilla. PartesF and PartesM count
        /// the female and male parties of the same slot, and these counts choose the MS, MP, FS or
        /// FP ending.
        /// </summary>
        internal int[] Partes = new int[5];
        internal int[] PartesF = new int[5];
        internal int[] PartesM = new int[5];
        string[] txtCom = new string[5];
        string[] txtCom1 = new string[5];
        DataGridView[] dgComp = new DataGridView[5];
        /// <summary>
        /// ID_Parte of the party last handled by Genero_Partes. Analizo_CamposTablas reads it to
        /// decide which parties a PARTES query covers, and sets it to "0" itself when it is empty.
        /// </summary>
        string IDParte = "";
        /// <summary>
        /// Output of Interprete_Parcial. Every call overwrites it, including nested calls, so each
        /// caller copies it right after the call.
        /// </summary>
        internal string ResultadoParcial = "";
        /// <summary>
        /// Index of the row most recently added to the grid being built, shared by
        /// Interprete_DOC_Grilla and both Analizo methods. renglon1 and renglon2 are the last rows
        /// Genero_Partes added to dgPartes and dgCompa.
        /// </summary>
        int renglon = 0;
        int renglon1 = 0;
        int renglon2 = 0;
        /// <summary>
        /// Row under the mouse in dgRTFE, or -1 over the header; RowActual1 is the same for
        /// dgCompIni.
        /// </summary>
        int RowActual = 0;
        int RowActual1 = 0;
        int RowActualParte = 0;
        int CantInmuebles = 0;
        /// <summary>
        /// Output file number chosen by Formularios_FormClosed; Interprete_DOC passes it to
        /// Interprete_Compa, which uses it to name the file it writes.
        /// </summary>
        int nroFile = 0;
        /// <summary>
        /// Set to 1 when the template file does not exist; SeleccionEscrito then builds no field
        /// rows.
        /// </summary>
        int W_ERROR = 0;
        string[] CamposC = new string[1000];
        /// <summary>
        /// Marker codes and their part codes, filled from slot 1 by Tomar_Marcadores or
        /// Tomar_CamposComparecencia, with CantCampos the last slot used. Interprete_DOC_Grilla
        /// walks slots 1 to CantCampos; slot 0 stays unused.
        /// </summary>
        string[] CamposT = new string[1000];
        string[] PartesT = new string[1000];
        int CantCampos = 0;
        /// <summary>
        /// Description of the field a conditional depends on, as left by the last lookup in
        /// Interprete_DOC_Grilla or an Analizo method.
        /// </summary>
        string DependeDe = "";
        int WR = 0;
        /// <summary>
        /// Set by Verifico_Cant_Inmuebles from the first unit row of the asunto's properties; true
        /// when there is no such row.
        /// </summary>
        bool EsFinca = true;
        bool CargaDatos = false;
        bool Verifico_Inmuebles = false;
        bool Verifico_Clientes = false;
        bool Verifico_Seguimiento = false;
        /// <summary>
        /// Set by Controlo_Campos when a number-to-words field holds a dot; bWord_Click stops when
        /// it is set.
        /// </summary>
        bool ErrorCampo = false;

        /// <summary>
        /// Marker code and part code being processed. Analizo_CamposTablas and
        /// Analizo_CamposPropios read these fields, not parameters, so callers set them before
        /// calling. Interprete_DOC_Grilla loads them from CamposT and PartesT on each pass.
        /// </summary>
        string Campo;
        string Parte;
        int C_Cli = 0;
        int ID_Par = 0;

        /// <summary>
        /// Set once the document has been generated, just before the form closes.
        /// </summary>
        bool Saliendo = false;
        /// <summary>
        /// Per-party detail rows that Genero_Partes reads by the columns PParte, PCod_Parte,
        /// PDetalle and PDato. The table starts with no columns or rows, and Genero_Partes skips
        /// its scan while it has no rows.
        /// </summary>
        DataSet DataSetPartes = new DataSet();
        DataTable DataTPartes = new DataTable();

        /// <summary>
        /// Flags per part number, indexed by Convert.ToInt32(Parte) with slots 0 to 5.
        /// Analizo_CamposTablas sets the flag when a party of that part meets the test of code 0301
        /// to 0305. Interprete_DOC_Grilla reads slots 1 and 2 to switch conditionals 03x2 to 03x5.
        /// </summary>
        bool[] Hay301 = new bool[6];
        bool[] Hay302 = new bool[6];
        bool[] Hay303 = new bool[6];
        bool[] Hay304 = new bool[6];
        bool[] Hay305 = new bool[6];

        /// <summary>
        /// When true, Load builds nothing: dtGAnt stays unbound and SeleccionEscrito is not run.
        /// </summary>
        bool CargaAnterior = false;

        /// <summary>
        /// Keeps the asunto number and the load flag, and publishes this instance through f3.
        /// </summary>
        public frmEscritosGrilla(int WC_Asunto, int WC_Jurisdiccion, int WC_Registro, bool WCargaAnterior)
        {
            InitializeComponent();
            f3 = this;
            NumeroAsunto = WC_Asunto;
            CargaAnterior = WCargaAnterior;
        }

        /// <summary>
        /// Fills the side list with dgT's concept/value pairs and builds the field grid, unless
        /// CargaAnterior is set.
        /// </summary>
        private void frmEscritosGrilla_Load(object sender, EventArgs e)
        {
            // The table goes into DataSetAnt and is removed again by Tables.Clear below; dtGAnt
            // binds to DataTAnt directly, so the set plays no part in what is shown.
            DataSetAnt.Tables.Add(DataTAnt);

            DataTAnt.Columns.Add("TITULO", typeof(string));
            DataTAnt.Columns.Add("LIBRO", typeof(string));

            DataSetAnt.Tables.Clear();
            DataTAnt.Clear();

            // From here on dgT, dgPartes and dgPartesPlural refer to frmEscritosW.f1's grids, so
            // every read and write of them in this class goes to that form. frmEscritosW.f1 must
            // therefore exist before this form loads. This form's own hidden grids of the same
            // names stay in its panels and are not touched.
            dgT = frmEscritosW.f1.dgT;
            dgPartes = frmEscritosW.f1.dgPartes;
            dgPartesPlural = frmEscritosW.f1.dgPartesPlural;

            dgT = frmEscritosW.f1.dgT;
            dgPartes = frmEscritosW.f1.dgPartes;
            dgPartesPlural = frmEscritosW.f1.dgPartesPlural;
            if (!CargaAnterior)
            {
                foreach (DataGridViewRow item in dgT.Rows)
                {
                    // A null Dato becomes "" so the ToString on the next line cannot throw.
                    // Concepto has no such guard, so it must hold a value in every dgT row.
                    if (dgT.Rows[item.Index].Cells["Dato"].Value == null) dgT.Rows[item.Index].Cells["Dato"].Value = "";
                    // Each dgT row becomes one DataTAnt row, TITULO from Concepto and LIBRO from
                    // Dato, in dgT's row order.
                    DataTAnt.Rows.Add(dgT.Rows[item.Index].Cells["Concepto"].Value.ToString(), dgT.Rows[item.Index].Cells["Dato"].Value.ToString());
                }
                // Binding generates the two columns, so the style lines that follow can index them
                // as 0 and 1 only after this assignment.
                dtGAnt.DataSource = DataTAnt;
                dtGAnt.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGAnt.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGAnt.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtGAnt.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


                // SeleccionEscrito needs dgT, dgPartes and dgPartesPlural already pointing at
                // frmEscritosW.f1's grids, because Interprete_DOC_Grilla and Genero_Partes read
                // them.
                SeleccionEscrito();
            }

        }

        /// <summary>
        /// Opens the comparecencia editor frmEscritosWP4 for the clicked part row, after closing
        /// the first open WP1 to WP4 editor so that the new one replaces it.
        /// </summary>
        private void dgCompa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "frmEscritosWP1" ||
                    frm.Name == "frmEscritosWP2" ||
                    frm.Name == "frmEscritosWP3" ||
                    frm.Name == "frmEscritosWP4")
                {
                    frm.Close();
                    // The loop ends at once after Close, since Close removes the form from
                    // Application.OpenForms, the collection being enumerated.
                    break;
                }
            }

            // CurrentCell is the clicked cell here. Its row index is passed to the editor together
            // with that row's CDescripcion, the asunto and dgCompa itself.
            int renglonActual = dgCompa.CurrentCell.RowIndex;
            frmEscritosWP4 f4 = new frmEscritosWP4(renglonActual, dgCompa.Rows[renglonActual].Cells["CDescripcion"].Value.ToString(), NumeroAsunto, dgCompa);
            f4.Show();
        }

        /// <summary>
        /// Every click in the field grid goes through Control_Celda, which picks the editor that
        /// fits the row.
        /// </summary>
        private void dgRTFE_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Control_Celda();
        }

        /// <summary>
        /// Picks an editor form for the current dgRTFE row from its code columns. A table or own
        /// field (Campos or CampoPropio set) opens frmEscritosWP3. A conditional with CondSiNo "N"
        /// opens frmEscritosWP2 and one with "S" opens frmEscritosWP1. Heading rows, whose code
        /// columns are empty, open nothing.
        /// </summary>
        private void Control_Celda()
        {
            {
                int renglonActual = dgRTFE.CurrentCell.RowIndex;
                // Null cells in the row become "" so the ToString calls below cannot throw on
                // cells never written.
                for (int i = 0; i < dgRTFE.Columns.Count; i++)
                {
                    if (dgRTFE.Rows[renglonActual].Cells[i].Value == null) dgRTFE.Rows[renglonActual].Cells[i].Value = "";
                }

                // Closes the first open editor it finds, so the one opened below takes its place.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == "frmEscritosWP1" ||
                        frm.Name == "frmEscritosWP2" ||
                        frm.Name == "frmEscritosWP3" ||
                        frm.Name == "frmEscritosWP4")
                    {
                        frm.Close();
                        break;
                    }
                }

                renglonActual = dgRTFE.CurrentCell.RowIndex;
                if (dgRTFE.Rows[renglonActual].Cells["Campos"].Value.ToString() != "" || dgRTFE.Rows[renglonActual].Cells["CampoPropio"].Value.ToString() != "")
                {
                    // This local f3 hides the static field f3 inside this block.
                    frmEscritosWP3 f3 = new frmEscritosWP3(renglonActual);
                    f3.Show();
                }
                else
                {
                    if (dgRTFE.Rows[renglonActual].Cells["CampoCondicional"].Value.ToString() != "" && dgRTFE.Rows[renglonActual].Cells["CondSiNo"].Value.ToString() == "N")
                    {
                        frmEscritosWP2 f2 = new frmEscritosWP2(renglonActual);
                        f2.Show();
                    }
                    else
                    {
                        if (dgRTFE.Rows[renglonActual].Cells["CampoCondicional"].Value.ToString() != "" && dgRTFE.Rows[renglonActual].Cells["CondSiNo"].Value.ToString() == "S")
                        {
                            frmEscritosWP1 f1 = new frmEscritosWP1(renglonActual);
                            f1.Show();
                        }
                        else
                        {
                        }
                    }
                }
            }
        }

        private void dgRTFE_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Records the hovered row; over the header e.RowIndex is -1.
            RowActual = e.RowIndex;
        }

        /// <summary>
        /// When a row that feeds a condition is validated, the conditional text it carries is
        /// expanded again. If the row's Contenido is non-empty, the CondicionalConValor text goes
        /// into CondicionalConValorX and CondicionalSinValorX is cleared; otherwise the
        /// CondicionalSinValor text goes into CondicionalSinValorX and the other is cleared.
        /// </summary>
        private void dgRTFE_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // -1 is the header row; there is nothing to expand there.
            if (e.RowIndex == -1) return;

            // On a source row, EsCondicion holds the code of the conditional that depends on it.
            // Convert.ToString turns a null cell into "", so rows never linked are skipped.
            if (Convert.ToString(dgRTFE.Rows[e.RowIndex].Cells["EsCondicion"].Value) != "")
            {
                if (Convert.ToString(dgRTFE.Rows[e.RowIndex].Cells["Contenido"].Value) != "")
                {
                    // 9999 is only handed on to nested Interprete_Parcial calls. The source row
                    // holds the conditional's texts when Analizo_CamposPropios or the placeholder
                    // path of Analizo_CamposTablas created it for that conditional; otherwise they
                    // are "" after SeleccionEscrito's null fill, and the result is "".
                    Interprete_Parcial(dgRTFE.Rows[e.RowIndex].Cells["CondicionalConValor"].Value.ToString(), dgRTFE,9999);
                    dgRTFE.Rows[e.RowIndex].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                    dgRTFE.Rows[e.RowIndex].Cells["CondicionalSinValorX"].Value = "";

                    for (int i = 0; i < dgRTFE.RowCount; i++)
                    {
                        if (dgRTFE.Rows[i].Cells["CampoCondicional"].Value == Convert.ToString(dgRTFE.Rows[e.RowIndex].Cells["EsCondicion"].Value))
                        {
                            dgRTFE.Rows[i].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                            dgRTFE.Rows[i].Cells["CondicionalSinValorX"].Value = "";
                            break;
                        }
                    }
                }
                else
                {
                    Interprete_Parcial(dgRTFE.Rows[e.RowIndex].Cells["CondicionalSinValor"].Value.ToString(), dgRTFE,9999);
                    dgRTFE.Rows[e.RowIndex].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                    dgRTFE.Rows[e.RowIndex].Cells["CondicionalConValorX"].Value = "";

                    for (int i = 0; i < dgRTFE.RowCount; i++)
                    {
                        if (dgRTFE.Rows[i].Cells["CampoCondicional"].Value == Convert.ToString(dgRTFE.Rows[e.RowIndex].Cells["EsCondicion"].Value))
                        {
                            dgRTFE.Rows[i].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                            dgRTFE.Rows[i].Cells["CondicionalConValorX"].Value = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds dgRTFE from the model named in Program.Variables.NombreModelo. Parties and
        /// comparecencias come first, then the template's markers, then one grid row per field.
        /// </summary>
        private void SeleccionEscrito()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            dgRTFE.Visible = true;

            dgRTFE.Rows.Clear();
            W_ERROR = 0;
            // The template path is <exe folder>\DocMG\<NombreModelo>.doc; it is also kept in
            // DocRtfPath for generation.
            string NA_RTF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            NA_RTF = NA_RTF + System.Convert.ToString(@"\DocMG\" + Program.Variables.NombreModelo + ".doc");
            DocRtfPath = NA_RTF;
            if (NA_RTF != "")
            {

                if (NumeroAsunto != 0)
                {
                    // The property count and EsFinca are read only when there is an asunto; with
                    // NumeroAsunto 0 they keep their current values.
                    Verifico_Cant_Inmuebles();

                    // Genero_Partes must run before Tomar_Marcadores. It reuses CamposT, PartesT
                    // and CantCampos for each party's comparecencia, and Tomar_Marcadores then
                    // refills them with the template markers that Interprete_DOC_Grilla walks.
                    Genero_Partes();
                    Tomar_Marcadores(NA_RTF);
                    if (W_ERROR == 0)
                    {
                        // Tipo 9999 marks the main grid: Interprete_DOC_Grilla then recounts the
                        // part genders and adds the two heading rows.
                        Interprete_DOC_Grilla(NA_RTF,9999, dgRTFE);
                    }
                }
                else
                {
                    Genero_Partes();
                    Tomar_Marcadores(NA_RTF);
                    if (W_ERROR == 0)
                    {
                        Interprete_DOC_Grilla(NA_RTF,9999, dgRTFE);
                    }
                }
                // Every cell left null becomes "". The click, validation and generation code call
                // ToString on cells and depend on this.
                for (int i = 0; i < dgRTFE.RowCount; i++)
                {
                    for (int j = 0; j < dgRTFE.ColumnCount; j++)
                    {
                        if (dgRTFE.Rows[i].Cells[j].Value == null) dgRTFE.Rows[i].Cells[j].Value = "";
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Counts the asunto's INMPBA properties into CantInmuebles and sets EsFinca from the first
        /// unit row joined to them: true when its C_UF_UC is "1" or when there is no unit row,
        /// false otherwise.
        /// </summary>
        private void Verifico_Cant_Inmuebles()
        {
            CantInmuebles = 0;
            EsFinca = true;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string sSQL = "SELECT count(*) as Cant FROM INMPBA WHERE C_ASUNTO = " + NumeroAsunto;
            SqlDataAdapter da = new SqlDataAdapter(sSQL, cnn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // count(*) always returns one row, so this branch runs even with no properties, and
            // the count is then 0.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                CantInmuebles = Convert.ToInt32(dr["Cant"]);
                sSQL = "select INMPBA_UF_UC.C_UF_UC from INMPBA,INMPBA_UF_UC WHERE INMPBA.C_INMUEBLE=INMPBA_UF_UC.C_INMUEBLE AND INMPBA.C_ASUNTO=" + NumeroAsunto;
                SqlDataAdapter da1 = new SqlDataAdapter(sSQL, cnn);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    DataRow dr1 = dt1.Rows[0];
                    // DataRow lookups by column name ignore case when no two columns differ only
                    // in case, so "c_uf_uc" finds C_UF_UC.
                    if (dr1["c_uf_uc"].ToString() == "1") EsFinca = true;
                    else EsFinca = false;
                }
            }
        }

        /// <summary>
        /// Resets the per-build counters, part slots, field lists, comparecencia texts and Hay30x
        /// flags to their starting values.
        /// </summary>
        private void Vacio_Variables()
        {
            ResultadoParcial = "";
            RowActual = 0;
            RowActual1 = 0;
            RowActualParte = 0;

            IDParte = "";
            CantInmuebles = 0;
            renglon = 0;
            renglon1 = 0;
            renglon2 = 0;
            Array.Clear(Partes, 0, 5);
            Array.Clear(PartesF, 0, 5);
            Array.Clear(PartesM, 0, 5);

            Array.Clear(PartesT, 0, 999);
            Array.Clear(CamposT, 0, 999);

            Array.Clear(txtCom, 0, 5);
            for (int i = 0; i < 6; i++)
            {
                Hay301[i] = false;
                Hay302[i] = false;
                Hay303[i] = false;
                Hay304[i] = false;
                Hay305[i] = false;
            }
        }

        /// <summary>
        /// Turns the collected markers (CamposT and PartesT, slots 1 to CantCampos) into rows of
        /// dgRTF, then resolves conditional texts, hides rows and sorts by Orden. It is used for
        /// dgRTFE with Tipo 9999 and for dgCompIni with Tipo set to the party row index; the
        /// markers must already be collected.
        /// </summary>
        private void Interprete_DOC_Grilla(String DocRtf, int Tipo, DataGridView dgRTF)
        {
            string TextoRet = "";
            int o = 0;
            string[] a = new string[15];
            // Names follow column position, so both grids answer to the same names whatever their
            // designer names are; positions 0 to 20 must exist.
            dgRTF.Columns[0].Name = "Descripcion";
            dgRTF.Columns[1].Name = "Inmueble";
            dgRTF.Columns[2].Name = "Contenido";
            dgRTF.Columns[3].Name = "SiNo";
            dgRTF.Columns[4].Name = "SQL";
            dgRTF.Columns[5].Name = "Campos";
            dgRTF.Columns[6].Name = "CampoPropio";
            dgRTF.Columns[7].Name = "CampoCondicional";
            dgRTF.Columns[8].Name = "CondicionalConValor";
            dgRTF.Columns[9].Name = "CondicionalSinValor";
            dgRTF.Columns[10].Name = "CondicionalConValorX";
            dgRTF.Columns[11].Name = "CondicionalSinValorX";
            dgRTF.Columns[12].Name = "CondCampo";
            dgRTF.Columns[13].Name = "CondPropio";
            dgRTF.Columns[14].Name = "Mayuscula";
            dgRTF.Columns[15].Name = "CondSiNo";
            dgRTF.Columns[16].Name = "NumericoLetra";
            dgRTF.Columns[17].Name = "ParteTipo";
            dgRTF.Columns[18].Name = "EsCondicion";
            dgRTF.Columns[19].Name = "Orden";
            dgRTF.Columns[20].Name = "ContenidoCampoDepende";

            // DescripcionCampoDepende, CondicionPrevia and VerEnGrilla are appended as hidden
            // columns on each call. This gives the names read below to dgCompIni, whose designer
            // columns stop at ContenidoCampoDepende.
            DataGridViewColumn Col = new DataGridViewTextBoxColumn();
            Col.DataPropertyName = "Name";
            Col.Name = "DescripcionCampoDepende";
            Col.Visible = false;
            dgRTF.Columns.Add(Col);

            Col = new DataGridViewTextBoxColumn();
            Col.DataPropertyName = "Name";
            Col.Name = "CondicionPrevia";
            Col.Visible = false;
            dgRTF.Columns.Add(Col);

            Col = new DataGridViewTextBoxColumn();
            Col.DataPropertyName = "Name";
            Col.Name = "VerEnGrilla";
            Col.Visible = false;
            dgRTF.Columns.Add(Col);



            SqlConnection cnn1 = new SqlConnection(Program.Variables.WBaseMG);
            int Reng = 1;
            // Slot 0 of CamposT is never filled; the markers start at 1.
            while (Reng <= CantCampos)
            {
                Campo = CamposT[Reng];
                Parte = PartesT[Reng];
                // Only CAMPOS and PARTES markers are handled here; other prefixes collected by
                // Tomar_Marcadores add no row.
                if (Campo.Substring(0, 6) == "CAMPOS")
                {
                    bool EstaCampo = false;
                    for (int r = 0; r < dgRTF.RowCount; r++)
                    {
                        if (string.IsNullOrEmpty(dgRTF.Rows[r].Cells["Campos"].FormattedValue.ToString()) ||
                            (dgRTF.Rows[r].Cells["Campos"].Value.ToString() != Campo &&
                            (dgRTF.Rows[r].Cells["Campos"].Value.ToString().Substring(0, 10) != Campo.Substring(0, 10) ||
                             Campo.Substring(6, 4) == "0042" ||
                             Campo.Substring(6, 3) == "030" ||
                             Campo.Substring(6, 4) == "0203")) ||
                             (dgRTF.Rows[r].Cells["Campos"].Value.ToString() == Campo &&
                            (Campo.Substring(6, 4) == "0042" ||
                            Campo.Substring(6, 3) == "030" ||
                            Campo.Substring(6, 4) == "0203")))
                            if (string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()) ||
                                (dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString() != Campo && dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString().Substring(0, 10) != Campo.Substring(0, 10)))
                                if (string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoCondicional"].FormattedValue.ToString()) ||
                                    (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString() != Campo && dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(0, 10) != Campo.Substring(0, 10)))
                                {
                                }
                        // EstaCampo is set only here: a row that already holds this code as
                        // CampoCondicional counts as present. Because && binds tighter than ||,
                        // Parte "0" matches any row's ParteTipo, even an empty one; another part
                        // code must equal the row's ParteTipo.
                        if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoCondicional"].FormattedValue.ToString()) &&
                            dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString() == Campo)
                        {
                            if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["ParteTipo"].FormattedValue.ToString()) &&
                                (Parte != "0" && Parte == dgRTF.Rows[r].Cells["ParteTipo"].Value.ToString()) || (Parte == "0"))
                            {
                                EstaCampo = true;
                                break;
                            }
                        }
                    }

                    // The code is looked up by the four digits after "CAMPOS", so "CAMPOS0017"
                    // queries C_CAMPO "0017". TIPO then picks the builder: C runs the stored SQL,
                    // P takes fixed text, and D builds a conditional row here.
                    if (!EstaCampo)
                    {
                        string W_CampoP = Campo.Substring(6, 4);
                        int W_CampoPP = 0;
                        if (W_CampoP == "0129") W_CampoPP = 0;
                        TextoRet = "SELECT * FROM ESCRITOS_CAMPOS WHERE C_CAMPO= @CCampo";
                        SqlDataAdapter da2 = new SqlDataAdapter(TextoRet, cnn1);
                        da2.SelectCommand.Parameters.AddWithValue("@CCampo", W_CampoP);
                        DataTable dt2 = new DataTable();
                        da2.Fill(dt2);
                        // A code missing from ESCRITOS_CAMPOS adds no row.
                        DataRow dr2 = dt2.Rows.Count > 0 ? dt2.Rows[0] : null;
                        if (dt2.Rows.Count > 0)
                        {
                            switch (dr2["TIPO"].ToString())
                            {
                                case "C":
                                    Analizo_CamposTablas(false, dr2, dgRTF, W_CampoP, "", 0);
                                    break;
                                case "P":
                                    Analizo_CamposPropios(false, dr2, dgRTF, 0);
                                    break;
                                // A conditional row. Its shown value is chosen later from
                                // CondicionalConValor or CondicionalSinValor, either by whether
                                // the field it depends on has content (CondSiNo "N") or by its own
                                // yes/no box (CondSiNo "S").
                                case "D":
                                    // DependeDe starts empty for each conditional and is filled
                                    // only when the dependency is found or looked up below.
                                    DependeDe = "";
                                    renglon = dgRTF.Rows.Add();
                                    if (Campo == "CAMPOS0119") dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = Campo;
                                    dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = Campo;
                                    dgRTF.Rows[renglon].Cells["Mayuscula"].Value = Convert.ToString(dr2["Mayuscula"]);
                                    dgRTF.Rows[renglon].Cells["NumericoLetra"].Value = Convert.ToString(dr2["Numericoletra"]);
                                    dgRTF.Rows[renglon].Cells["CondicionPrevia"].Value = Convert.ToString(dr2["Cond_Previa"]);

                                    bool esTabla = false;
                                    dgRTF.Rows[renglon].Cells["Descripcion"].Value = Convert.ToString(dr2["Descripcion"]);

                                    dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = Convert.ToString(dr2["CON_VALOR"]);
                                    dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = Convert.ToString(dr2["SIN_VALOR"]);
                                    dgRTF.Rows[renglon].Cells["VerEnGrilla"].Value = Convert.ToInt32(dr2["Ver_En_Grilla"]);
                                    // With Orden 9998 the conditional rows sort after the heading
                                    // rows and after every field with a lower Orden.
                                    dgRTF.Rows[renglon].Cells["Orden"].Value = 9998;

                                    // The conditional's index is kept because the Analizo methods
                                    // add rows and move renglon on.
                                    int renglonCondic = renglon;
                                    // A DB null reads as "" through ToString, so it is the Trim
                                    // test that treats a null dependency as none.
                                    if (dr2["C_CAMPO_DEPENDE"] != null && dr2["C_CAMPO_DEPENDE"].ToString().Trim() != "")
                                    {
                                        dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";
                                        dgRTF.Rows[renglon].Cells["SiNo"].Value = false;

                                        // TIPO_DEPENDE "C" puts the dependency's code in
                                        // CondCampo, matched against Campos rows, and "P" puts it
                                        // in CondPropio, matched against CampoPropio rows. Any
                                        // other type makes the row a yes/no condition shown with
                                        // its box ticked.
                                        if (dr2["TIPO_DEPENDE"].ToString() == "C")
                                        {
                                            dgRTF.Rows[renglon].Cells["CondCampo"].Value = Convert.ToString(dr2["C_CAMPO_DEPENDE"]);
                                            esTabla = true;
                                        }
                                        else
                                        {
                                            if (dr2["TIPO_DEPENDE"].ToString() == "P")
                                            {
                                                dgRTF.Rows[renglon].Cells["CondPropio"].Value = Convert.ToString(dr2["C_CAMPO_DEPENDE"]);
                                                esTabla = false;
                                            }
                                            else
                                            {
                                                dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "S";
                                                dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                                                dgRTF.Rows[renglon].Visible = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a dependency, type "V" is a yes/no condition.
                                        // Its box starts ticked unless Cond_Previa names a dgT row
                                        // by DatoClave; then it is ticked only when that row's
                                        // Indice is "T", and the last matching dgT row wins.
                                        if (dr2["TIPO_DEPENDE"].ToString() == "V")
                                        {
                                            dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                                            if (dr2["Cond_Previa"].ToString() != "0")
                                            {
                                                for (int r1 = 0; r1 < dgT.RowCount; r1++)
                                                {
                                                    // "datoclave" finds the DatoClave column because
                                                    // DataGridView column lookups by name ignore case.
                                                    // The cell must hold an integer string, or
                                                    // Convert.ToInt32 throws.
                                                    if (Convert.ToInt32(dgT.Rows[r1].Cells["datoclave"].Value.ToString()) == Convert.ToInt32(dr2["Cond_Previa"]))
                                                    {
                                                        if (dgT.Rows[r1].Cells["Indice"].Value.ToString() == "T") dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                                                        else dgRTF.Rows[renglon].Cells["SiNo"].Value = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                                            }
                                            dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "S";
                                            dgRTF.Rows[renglon].Visible = true;
                                        }
                                        else
                                        {
                                            // Any other row without a dependency is a plain
                                            // conditional with CondSiNo "N". Its
                                            // ContenidoCampoDepende stays empty, so the pass below
                                            // shows its CondicionalSinValor text.
                                            dgRTF.Rows[renglon].Cells["CondCampo"].Value = "";
                                            dgRTF.Rows[renglon].Cells["CondPropio"].Value = "";
                                            dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";
                                            dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                                            dgRTF.Rows[renglon].Visible = true;
                                        }
                                    }
                                    EstaCampo = false;

                                    // Links the conditional to its dependency. If a row for that
                                    // code already exists, its Contenido and Descripcion are
                                    // copied into this row, and its EsCondicion points back here;
                                    // that later hides the source row and lets cell validation
                                    // expand the conditional again.
                                    if (dr2["C_CAMPO_DEPENDE"] != null && dr2["C_CAMPO_DEPENDE"].ToString().Trim() != "")
                                    {

                                        for (int r = 0; r < dgRTF.RowCount; r++)
                                        {
                                            if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["Campos"].FormattedValue.ToString()) &&
                                                dgRTF.Rows[r].Cells["Campos"].Value.ToString() == dr2["C_CAMPO_DEPENDE"].ToString())
                                            {
                                                DependeDe = dgRTF.Rows[r].Cells["Descripcion"].Value.ToString();
                                                dgRTF.Rows[r].Cells["EsCondicion"].Value = Campo;
                                                dgRTF.Rows[renglon].Cells["ContenidoCampoDepende"].Value = dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                dgRTF.Rows[renglon].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[r].Cells["Descripcion"].Value.ToString();
                                                EstaCampo = true;
                                                break;
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()) &&
                                                    dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString() == dr2["C_CAMPO_DEPENDE"].ToString())
                                                {
                                                    DependeDe = dgRTF.Rows[r].Cells["Descripcion"].Value.ToString();
                                                    dgRTF.Rows[r].Cells["EsCondicion"].Value = Campo;
                                                    dgRTF.Rows[renglon].Cells["ContenidoCampoDepende"].Value = dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                    dgRTF.Rows[renglon].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[r].Cells["Descripcion"].Value.ToString();
                                                    EstaCampo = true;
                                                    break;
                                                }
                                            }
                                        }

                                        // The dependency has no row yet, so one is built now with
                                        // EsCondicional true. Campo is switched to the dependency
                                        // code because the Analizo methods store the field Campo;
                                        // the next pass of the while loop reloads Campo from
                                        // CamposT.
                                        if (!EstaCampo)
                                        {
                                            string W_CampoY = Campo;
                                            // C_CAMPO_DEPENDE holds a full code such as
                                            // "CAMPOS0017", so its four digits at offset 6 are the
                                            // lookup key.
                                            W_CampoP = dr2["C_CAMPO_DEPENDE"].ToString().Substring(6, 4);
                                            Campo = dr2["C_CAMPO_DEPENDE"].ToString();
                                            TextoRet = "SELECT * FROM ESCRITOS_CAMPOS WHERE C_CAMPO= @CCampo";
                                            SqlDataAdapter da3 = new SqlDataAdapter(TextoRet, cnn1);
                                            da3.SelectCommand.Parameters.AddWithValue("@CCampo", W_CampoP);
                                            DataTable dt3 = new DataTable();
                                            da3.Fill(dt3);
                                            DataRow dr3 = dt3.Rows.Count > 0 ? dt3.Rows[0] : null;
                                            if (dt3.Rows.Count > 0)
                                            {
                                                switch (dr3["TIPO"].ToString())
                                                {
                                                    case "C":
                                                        // CampoY gets the dependency's four digits and
                                                        // CampoCo the conditional's full code; a placeholder
                                                        // row copies CampoCo into its EsCondicion.
                                                        Analizo_CamposTablas(true, dr3, dgRTF, W_CampoP, W_CampoY, renglonCondic);
                                                        break;
                                                    case "P":
                                                        Analizo_CamposPropios(true, dr3, dgRTF, renglonCondic);
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // PARTES markers only register their part digit: "PARTES1…" puts 1 in the
                    // first free Partes slot unless a slot already holds 1. Digit 9 is not
                    // registered.
                    if (Campo.Substring(0, 6) == "PARTES")
                    {
                        if (Campo.Substring(6, 1) != "9")
                            for (int r = 0; r < 5; r++)
                            {
                                if (Partes[r] == 0)
                                {
                                    Partes[r] = Convert.ToInt32(Campo.Substring(6, 1));
                                    break;
                                }
                                else
                                {
                                    if (Partes[r] == Convert.ToInt32(Campo.Substring(6, 1)))
                                    {
                                        break;
                                    }
                                }
                            }
                    }
                }

                Reng++;
            } //while

            // Only the main grid recomputes the gender counts, since the comparecencia calls pass
            // the party row index as Tipo.
            if (Tipo == 9999)
            {
                // With no plural rows, each registered part counts its dgPartes rows by Sexo: "F"
                // adds to PartesF, anything else to PartesM. The counts are added to what the
                // arrays already hold.
                if (dgPartesPlural.RowCount <= 0)
                {
                    for (int a1 = 0; a1 <= 4; a1++)
                    {
                        if (Partes[a1] != 0)
                        {
                            for (int r1 = 0; r1 < dgPartes.RowCount; r1++)
                            {
                                if (Convert.ToInt32(dgPartes.Rows[r1].Cells["Tipo"].Value) == Partes[a1])
                                {
                                    if (dgPartes.Rows[r1].Cells["Sexo"].Value.ToString() == "F") PartesF[a1] = PartesF[a1] + 1;
                                    else PartesM[a1] = PartesM[a1] + 1;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise the choices in dgPartesPlural decide. Genero_Partes stores opc-1,
                    // and here "0" gives M=1,F=0, "1" gives M=2,F=0, "2" gives M=0,F=1 and "3"
                    // gives M=0,F=2. Fed to the opc rules, these pick MS, MP, FS and FP, the same
                    // endings the stored value came from.
                    for (int r = 0; r < dgPartesPlural.RowCount; r++)
                    {
                        Partes[r] = Convert.ToInt32(dgPartesPlural.Rows[r].Cells["PTipoParte"].Value);
                        switch (dgPartesPlural.Rows[r].Cells["PCantidad"].Value.ToString())
                        {
                            case "0":
                                PartesM[r] = 1;
                                PartesF[r] = 0;
                                break;
                            case "1":
                                PartesM[r] = 2;
                                PartesF[r] = 0;
                                break;
                            case "2":
                                PartesM[r] = 0;
                                PartesF[r] = 1;
                                break;
                            case "3":
                                PartesM[r] = 0;
                                PartesF[r] = 2;
                                break;
                        }
                    }
                }
            }


            SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
            DataTable dt5 = new DataTable();
            // Final pass over every row. It resolves conditional texts into Contenido, colours
            // their description, and hides rows by their role and by VerEnGrilla.
            for (int r = 0; r < dgRTF.RowCount; r++)
            {
                if (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Trim() != "")
                {
                    if (dgRTF.Rows[r].Cells["ContenidoCampoDepende"].Value == null) dgRTF.Rows[r].Cells["ContenidoCampoDepende"].Value = "";

                    // Codes 03x2..03x5 switch on only when the matching Hay30n flag is set for
                    // part x, where x is 1 or 2. The next block forces those codes' SiNo to false
                    // otherwise, so these two blocks must stay together.
                    if ((dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0312" && Hay302[1]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0313" && Hay303[1]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0314" && Hay304[1]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0315" && Hay305[1]))
                        dgRTF.Rows[r].Cells["SiNo"].Value = true;

                    if (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 3) == "031" &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0312" && Hay302[1]) &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0313" && Hay303[1]) &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0314" && Hay304[1])&&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0315" && Hay305[1]))
                        dgRTF.Rows[r].Cells["SiNo"].Value = false;

                    if ((dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0322" && Hay302[2]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0323" && Hay303[2]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0324" && Hay304[2]) ||
                        (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0325" && Hay305[2]))
                        dgRTF.Rows[r].Cells["SiNo"].Value = true;

                    if (dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 3) == "032" &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0322" && Hay302[2]) &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0323" && Hay303[2]) &&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0324" && Hay304[2])&&
                        !(dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Substring(6, 4) == "0325" && Hay305[2]))
                        dgRTF.Rows[r].Cells["SiNo"].Value = false;

                    // Both texts are expanded once here, with Tipo 0, from the grid as it stands
                    // after all rows were added. With CondSiNo "N" the dependency's content picks
                    // the text: a non-empty ContenidoCampoDepende shows the CondicionalConValor
                    // result and an empty one the CondicionalSinValor result. With "S" the SiNo
                    // box decides; SiNo holds a bool, whose ToString is "True" or "False".
                    Interprete_Parcial(dgRTF.Rows[r].Cells["CondicionalConValor"].Value.ToString(), dgRTF, 0);
                    dgRTF.Rows[r].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                    if (dgRTF.Rows[r].Cells["ContenidoCampoDepende"].Value.ToString().Trim() != "" && dgRTF.Rows[r].Cells["CondSiNo"].Value.ToString() == "N")
                        dgRTF.Rows[r].Cells["Contenido"].Value = ResultadoParcial;
                    else
                    {
                        if (dgRTF.Rows[r].Cells["CondSiNo"].Value.ToString() == "S" && dgRTF.Rows[r].Cells["SiNo"].Value.ToString() == "True")
                            dgRTF.Rows[r].Cells["Contenido"].Value = ResultadoParcial;
                    }
                    Interprete_Parcial(dgRTF.Rows[r].Cells["CondicionalSinValor"].Value.ToString(), dgRTF,0);
                    dgRTF.Rows[r].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                    if (dgRTF.Rows[r].Cells["ContenidoCampoDepende"].Value.ToString().Trim() == "" && dgRTF.Rows[r].Cells["CondSiNo"].Value.ToString() == "N")
                        dgRTF.Rows[r].Cells["Contenido"].Value = ResultadoParcial;
                    else
                    {
                        if (dgRTF.Rows[r].Cells["CondSiNo"].Value.ToString() == "S" && dgRTF.Rows[r].Cells["SiNo"].Value.ToString() == "False")
                            dgRTF.Rows[r].Cells["Contenido"].Value = ResultadoParcial;
                    }

                    // Light gray marks conditionals driven by another field, slate gray those
                    // driven by their own yes/no box.
                    if (dgRTF.Rows[r].Cells["CondSiNo"].Value.ToString() == "N" ||
                        dgRTF.Rows[r].Cells["CondSiNo"].Value == null ||
                        dgRTF.Rows[r].Cells["CondSiNo"].Value == "")
                        dgRTF.Rows[r].Cells["Descripcion"].Style.BackColor = Color.LightGray;
                    else
                        dgRTF.Rows[r].Cells["Descripcion"].Style.BackColor = Color.LightSlateGray;
                }

                // A row that feeds a conditional is hidden; the user sees its value through the
                // conditional row.
                if (Convert.ToString(dgRTF.Rows[r].Cells["EsCondicion"].Value) != "")
                {
                    dgRTF.Rows[r].Visible = false;
                }

                if (Convert.ToString(dgRTF.Rows[r].Cells["Campos"].Value).Trim() == "CAMPOS0118") o = 0;
                // VerEnGrilla 1 always hides the row, and 2 hides it while Contenido is empty.
                // Other values leave the row visible, and so do cells never set, which
                // Convert.ToInt32 reads as 0.
                if ((Convert.ToString(dgRTF.Rows[r].Cells["Contenido"].Value).Trim() == "" && Convert.ToInt32(dgRTF.Rows[r].Cells["VerEnGrilla"].Value) == 2) ||
                     Convert.ToInt32(dgRTF.Rows[r].Cells["VerEnGrilla"].Value) == 1)
                {
                    dgRTF.Rows[r].Visible = false;
                }
            }
            // The main grid gets two read-only gray heading rows with Orden 20 and 30. After the
            // sort they divide the fields by Orden: for example, a field with Orden 25 lands
            // between "Datos Escribanía" and "Datos".
            if (Tipo == 9999)
            {
                renglon = dgRTF.Rows.Add();
                dgRTF.Rows[renglon].Cells["Descripcion"].Value = "";
                dgRTF.Rows[renglon].Cells["Descripcion"].Style.BackColor = Color.Gray;
                dgRTF.Rows[renglon].Cells["Contenido"].Value = "Datos Escribanía";
                dgRTF.Rows[renglon].Cells["Contenido"].ReadOnly = true;
                dgRTF.Rows[renglon].Cells["Contenido"].Style.BackColor = Color.Gray;
                dgRTF.Rows[renglon].Cells["Orden"].Value = 20;

                renglon = dgRTF.Rows.Add();
                dgRTF.Rows[renglon].Cells["Descripcion"].Value = "";
                dgRTF.Rows[renglon].Cells["Descripcion"].Style.BackColor = Color.Gray;
                dgRTF.Rows[renglon].Cells["Contenido"].Value = "Datos";
                dgRTF.Rows[renglon].Cells["Contenido"].ReadOnly = true;
                dgRTF.Rows[renglon].Cells["Contenido"].Style.BackColor = Color.Gray;
                dgRTF.Rows[renglon].Cells["Orden"].Value = 30;

            }
            dgRTF.Sort(dgRTF.Columns["Orden"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Expands the bracket tokens of a conditional text against the rows of dgRTF and leaves
        /// the result in ResultadoParcial. The whole bracket content is the token, so
        /// "[CAMPOS0017]" is looked up as CAMPOS0017, and the text between tokens is kept as it is.
        /// Tipo is only handed on to nested calls.
        /// </summary>
        internal void Interprete_Parcial(string DocParcial, DataGridView dgRTF, int Tipo)
        {
            ResultadoParcial = "";
            string TextoRet = "";
            int o = 0, RetornoactoDerecha = 0, inicio = 0;
            string Campo;
            string TextoSQL = "";
            int y = -1;
            string[] a = new string[15];
            bool sigue = false;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            int x = 0;
            if (DocParcial != "") x = 0;
            int Actual = 0;
            o = DocParcial.IndexOf("[", 0);
            inicio = DocParcial.Length;
            // Actual and RetornoactoDerecha both move past each "]", so TextoRet collects the text
            // between tokens, and the tail is added after the loop.
            while ((Actual != -1) && o != -1)
            {
                o = DocParcial.IndexOf("[", Actual);

                if (o != -1)
                {
                    // Assumes every "[" has a later "]", looked up from the "[" itself, so a stray
                    // "]" before it stays as text.
                    y = DocParcial.IndexOf("]", o);
                    Campo = DocParcial.Substring(o + 1, y - o - 1);
                    // The text between the previous token and this "[" is copied before the
                    // token's value.
                    TextoRet += DocParcial.Substring(RetornoactoDerecha, o - RetornoactoDerecha);
                    if (Campo.StartsWith("CAMPOS"))
                    {
                        sigue = false;
                        for (int r = 0; r < dgRTF.RowCount; r++)
                        {
                            // The first row holding the code in any of the three code columns
                            // decides, and its kind chooses how the value is produced.
                            if ((!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["Campos"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["Campos"].Value.ToString().Trim() == Campo) ||
                                (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString().Trim() == Campo) ||
                                (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoCondicional"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString().Trim() == Campo)
                                )
                            {
                                sigue = true;
                                if ((!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["Campos"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["Campos"].Value.ToString().Trim() == Campo) ||
                                   (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString().Trim() == Campo)
                                   )
                                {

                                    // A table or own field gives its Contenido. NumericoLetra "NL"
                                    // with a numeric value is written in words by
                                    // Clases.Numalet.ToCardinal, without the last 12 characters of
                                    // its text. Mayuscula "True" upper-cases the result.
                                    if (dgRTF.Rows[r].Cells["Contenido"].Value != null)
                                    {
                                        if (dgRTF.Rows[r].Cells["NumericoLetra"].Value.ToString() == "NL" && Clases.Varias.EsNumero(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                        {
                                            string nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString());
                                            if (dgRTF.Rows[r].Cells["Mayuscula"].Value.ToString() == "True")
                                                TextoRet += nro.Substring(0, nro.Length - 12).ToUpper();
                                            else
                                                TextoRet += nro.Substring(0, nro.Length - 12);
                                        }
                                        else
                                        {
                                            if (dgRTF.Rows[r].Cells["Mayuscula"].Value.ToString() == "True")
                                                TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString().ToUpper();
                                            else
                                                TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // A conditional token is evaluated on the spot. The row whose
                                    // CampoCondicional is the code is found, its CondCampo source
                                    // row is checked for content, and the conditional's ConValor
                                    // or SinValor text is expanded by a recursive call. The
                                    // recursion overwrites ResultadoParcial, so each result is
                                    // appended to the local TextoRet at once, and the final
                                    // assignment still holds.
                                    bool Contenido = false;
                                    int CondActual = 0, i1 = 0;
                                    for (int i = 0; i < dgRTF.RowCount; i++)
                                    {
                                        CondActual = i;
                                        if (!string.IsNullOrEmpty(dgRTF.Rows[i].Cells["CampoCondicional"].FormattedValue.ToString()) &&
                                            dgRTF.Rows[i].Cells["CampoCondicional"].Value.ToString().Trim() == Campo)
                                        {
                                            if (!string.IsNullOrEmpty(dgRTF.Rows[i].Cells["CondCampo"].FormattedValue.ToString()))
                                            {
                                                for (i1 = 0; i1 < dgRTF.RowCount; i1++)
                                                {
                                                    if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["Campos"].FormattedValue.ToString()) &&
                                                        dgRTF.Rows[i1].Cells["Campos"].Value.ToString().Trim() == dgRTF.Rows[i].Cells["CondCampo"].Value.ToString().Trim())
                                                    {
                                                        if (dgRTF.Rows[i1].Cells["Contenido"].Value.ToString().Trim() != "") Contenido = true; ;
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CondPropio"].FormattedValue.ToString()))
                                                {
                                                    for (i1 = 0; i1 < dgRTF.RowCount; i1++)
                                                    {
                                                        if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["CampoPropio"].FormattedValue.ToString()) &&
                                                            dgRTF.Rows[i1].Cells["CampoPropio"].Value.ToString().Trim() == dgRTF.Rows[i].Cells["CondPropio"].Value.ToString().Trim())
                                                        {
                                                            if (dgRTF.Rows[i1].Cells["Contenido"].Value.ToString().Trim() != "") Contenido = true; ;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    if (Contenido)
                                    {
                                        Interprete_Parcial(dgRTF.Rows[CondActual].Cells["CondicionalConValor"].Value.ToString(), dgRTF, Tipo);
                                        TextoRet += ResultadoParcial;
                                    }
                                    else
                                    {
                                        Interprete_Parcial(dgRTF.Rows[CondActual].Cells["CondicionalSinValor"].Value.ToString(), dgRTF,Tipo);
                                        TextoRet += ResultadoParcial;
                                    }
                                }
                                break;
                            }
                        }
                        if (!sigue){ 
                            // The handlers read the field Campo, which this method's local hides.
                            this.Campo = Campo;
                            // A code that is not yet in the grid is looked up, and its row is
                            // added by the matching Analizo method. Its value is then read from
                            // the grid's last row, where that new row is expected to be.
                            string W_CampoP = Campo.Substring(6, 4);
                            TextoSQL = "SELECT * FROM ESCRITOS_CAMPOS WHERE C_CAMPO= @CCampo";
                            SqlDataAdapter da2 = new SqlDataAdapter(TextoSQL, cnn);
                            da2.SelectCommand.Parameters.AddWithValue("@CCampo", W_CampoP);
                            DataTable dt2 = new DataTable();
                            da2.Fill(dt2);
                            DataRow dr2 = dt2.Rows.Count > 0 ? dt2.Rows[0] : null;
                            if (dt2.Rows.Count > 0)
                            {
                                switch (dr2["TIPO"].ToString())
                                {
                                    case "C":
                                        Analizo_CamposTablas(false, dr2, dgRTF, W_CampoP, "",0);
                                        break;
                                    case "P":
                                        Analizo_CamposPropios(false, dr2, dgRTF, 0);
                                        break;
                                }
                            }
                            if (dt2.Rows.Count > 0 && dgRTF.Rows[dgRTF.RowCount - 1].Cells["Contenido"].Value.ToString() != "") TextoRet += dgRTF.Rows[dgRTF.RowCount-1].Cells["Contenido"].Value.ToString();
                        }
                    }
                    // A PARTES token of the form PARTES<part>T<code>, such as "PARTES1T0003",
                    // picks an ending from the ESCRITOS_TERMINACIONES row with C_T "0003", using
                    // the counts of part 1 in the first four slots. Other PARTES tokens become a
                    // fixed placeholder.
                    if (Campo.StartsWith("PARTES"))
                    {
                        if (Campo.Substring(7, 1) == "T")
                        {
                            string W_CampoP = Campo.Substring(8, 4);
                            TextoSQL = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @CT";
                            SqlDataAdapter da2 = new SqlDataAdapter(TextoSQL, cnn);
                            da2.SelectCommand.Parameters.AddWithValue("@CT", W_CampoP);
                            DataTable dt2 = new DataTable();
                            da2.Fill(dt2);
                            DataRow dr2 = dt2.Rows.Count > 0 ? dt2.Rows[0] : null;
                            if (dt2.Rows.Count > 0)
                            {
                                for (int r = 0; r < 4; r++)
                                {
                                    if (Convert.ToString(Partes[r]) == Campo.Substring(6, 1))
                                    {
                                        // The counts are checked in this order: one man alone
                                        // gives 1 (MS), one woman alone 3 (FS), more than one man
                                        // or any mix 2 (MP), and several women alone 4 (FP). For
                                        // example, M=1,F=1 gives 2 and the MP column, and M=0,F=0
                                        // keeps 1.
                                        int opc = 1;
                                        if (PartesM[r] == 1 && PartesF[r] == 0) opc = 1;
                                        if (PartesM[r] == 0 && PartesF[r] == 1) opc = 3;
                                        if (PartesM[r] > 1 || (PartesM[r] >= 1 && PartesF[r] >= 1)) opc = 2;
                                        if (PartesM[r] == 0 && PartesF[r] > 1) opc = 4;
                                        switch (opc)
                                        {
                                            case 1:
                                                TextoRet += Convert.ToString(dr2["MS"]);
                                                break;
                                            case 2:
                                                TextoRet += Convert.ToString(dr2["MP"]);
                                                break;
                                            case 3:
                                                TextoRet += Convert.ToString(dr2["FS"]);
                                                break;
                                            case 4:
                                                TextoRet += Convert.ToString(dr2["FP"]);
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            TextoRet += "**********DATOS DE PARTE*********";
                        }
                    }
                    Actual = y + 1;
                    RetornoactoDerecha = y + 1;
                    o = DocParcial.IndexOf("[", Actual);
                }
            }
            // The text after the last "]" completes the result; with no tokens the input is
            // returned unchanged.
            ResultadoParcial = TextoRet + DocParcial.Substring(RetornoactoDerecha, DocParcial.Length - RetornoactoDerecha);
        }

        /// <summary>
        /// Adds a grid row for a table field (ESCRITOS_CAMPOS TIPO C). Its value comes from running
        /// drTabla's SQL after the first "#" is replaced by the asunto number or by the ID_Parte
        /// values of the parties involved. Campo and Parte come from the fields. CampoY is the
        /// four-digit code, CampoCo the conditional's code when EsCondicional is true, and
        /// renglonCondic that conditional's row.
        /// </summary>
        private void Analizo_CamposTablas(bool EsCondicional, DataRow drTabla, DataGridView dgRTF, string CampoY, string CampoCo, int renglonCondic)
        {
            string Texto = "";
            SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
            // The SQL template must contain "#", because the text before and after it frame the
            // inserted value. For example, with asunto 42, "…C_ASUNTO=#…" becomes "…C_ASUNTO=42…".
            int p = drTabla["SQL"].ToString().IndexOf("#", 0);
            // ASUNTOS tables, and further down those with no table name, get the asunto number.
            if (drTabla["C_TABLA_CONSULTA"].ToString() == "ASUNTOS")
                Texto = drTabla["SQL"].ToString().Substring(0, p) + Convert.ToString(NumeroAsunto) + drTabla["SQL"].ToString().Substring(p + 1, drTabla["SQL"].ToString().Length - p - 1);
            else
            {
                if (drTabla["C_TABLA_CONSULTA"].ToString() == "PARTES")
                {
                    Texto = "";

                    // With both an IDParte and a part code, the query covers every dgPartes row of
                    // that part (Tipo equal to Parte), joined by OR. IDs 7 and 9 give the prefix,
                    // then "7 OR PARTES.ID_PARTE = 9", and the ")" added after the loop closes the
                    // group before the rest of the template.
                    if (IDParte != "" && Parte != null && Parte != "")
                    {
                        for (int r = 0; r < dgPartes.RowCount; r++)
                        {
                            // Parte must be numeric. Its value indexes the Hay30x arrays, which
                            // have slots 0 to 5.
                            int ParteNumerica = Convert.ToInt32(Parte);
                            // Codes 0301 to 0305 take only parties whose EstadoCivil and
                            // RegimenMatrimonial pass that code's test, and each match sets the
                            // part's Hay30x flag. For example, 0302 needs EstadoCivil "5" with
                            // regime "0" or "1", and 0304 needs any other status with regime "2".
                            // "EstadoCivil" finds the ESTADOCIVIL column because column lookups
                            // ignore case.
                            if (Campo.Substring(6, 4) == "0301" &&
                                dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                dgPartes.Rows[r].Cells["EstadoCivil"].Value.ToString() == "5")
                            {
                                Hay301[ParteNumerica] = true;
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }

                            if (Campo.Substring(6, 4) == "0302" &&
                                dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                dgPartes.Rows[r].Cells["EstadoCivil"].Value.ToString() == "5" &&
                                (dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "1" ||
                                dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "0"))
                            {
                                Hay302[ParteNumerica] = true;
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }

                            if (Campo.Substring(6, 4) == "0303" &&
                                dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                dgPartes.Rows[r].Cells["EstadoCivil"].Value.ToString() == "5" &&
                                dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "4")
                            {
                                Hay303[ParteNumerica] = true;
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }

                            if (Campo.Substring(6, 4) == "0304" &&
                                dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                dgPartes.Rows[r].Cells["EstadoCivil"].Value.ToString() != "5" &&
                                dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "2")
                            {
                                Hay304[ParteNumerica] = true;
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }

                            if (Campo.Substring(6, 4) == "0305" &&
                                dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                dgPartes.Rows[r].Cells["EstadoCivil"].Value.ToString() != "5" &&
                                (dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "3" ||
                                dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "1" ||
                                dgPartes.Rows[r].Cells["RegimenMatrimonial"].Value.ToString() == "0"))
                            {
                                Hay305[ParteNumerica] = true;
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }

                            // Any other code takes every party of the part.
                            if (dgPartes.Rows[r].Cells["Tipo"].Value.ToString() == Parte &&
                                Campo.Substring(6, 4) != "0301" &&
                                Campo.Substring(6, 4) != "0302" &&
                                Campo.Substring(6, 4) != "0303" &&
                                Campo.Substring(6, 4) != "0304" &&
                                Campo.Substring(6, 4) != "0305")
                            {
                                if (Texto == "") Texto = drTabla["SQL"].ToString().Substring(0, p) + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                                else Texto = Texto + " OR PARTES.ID_PARTE = " + dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString();
                            }
                        }

                        if (Texto != "") Texto = Texto + ")";
                        Texto = Texto + drTabla["SQL"].ToString().Substring(p + 1, drTabla["SQL"].ToString().Length - p - 1);
                    }
                    else
                    {
                        // Without a part code, an IDParte that is empty or "0" gives a row with no
                        // query, and IDParte becomes "0". The value is a default chosen by CampoY:
                        // "0018" takes Nombres and "0017" Apellido from dgPartes row renglon2,
                        // "0021" a fixed date string, and anything else "[Descripcion]". Texto
                        // stays "", so the branch after the query adds no second row.
                        if (IDParte == "0" || IDParte == "")
                        {
                            IDParte = "0";
                            renglon = dgRTF.Rows.Add();
                            dgRTF.Rows[renglon].Cells["SQL"].Value = Texto + ")";
                            dgRTF.Rows[renglon].Cells["Campos"].Value = Campo;
                            dgRTF.Rows[renglon].Cells["Descripcion"].Value = drTabla["Descripcion"].ToString();
                            dgRTF.Rows[renglon].Cells["Mayuscula"].Value = Convert.ToString(drTabla["Mayuscula"]);
                            dgRTF.Rows[renglon].Cells["NumericoLetra"].Value = Convert.ToString(drTabla["Numericoletra"]);
                            dgRTF.Rows[renglon].Cells["Orden"].Value = Convert.ToInt32(drTabla["Orden"]);
                            dgRTF.Rows[renglon].Cells["ParteTipo"].Value = "";
                            dgRTF.Rows[renglon].Cells["VerEnGrilla"].Value = Convert.ToInt32(drTabla["Ver_En_Grilla"]);
                            dgRTF.Rows[renglon].Cells["CampoPropio"].Value = "";
                            dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";
                            switch (CampoY)
                            {
                                case "0018":
                                    if (Convert.ToString(drTabla["Mayuscula"]) == "True")
                                        dgRTF.Rows[renglon].Cells["Contenido"].Value = dgPartes.Rows[renglon2].Cells["Nombres"].Value.ToString().ToUpper();
                                    else
                                        dgRTF.Rows[renglon].Cells["Contenido"].Value = dgPartes.Rows[renglon2].Cells["Nombres"].Value.ToString();
                                    break;
                                case "0017":
                                    if (Convert.ToString(drTabla["Mayuscula"]) == "True")
                                        dgRTF.Rows[renglon].Cells["Contenido"].Value = dgPartes.Rows[renglon2].Cells["Apellido"].Value.ToString().ToUpper();
                                    else
                                        dgRTF.Rows[renglon].Cells["Contenido"].Value = dgPartes.Rows[renglon2].Cells["Apellido"].Value.ToString();
                                    break;
                                case "0021":
                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "01/01/1900";
                                    break;
                                default:
                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "[" + Convert.ToString(drTabla["Descripcion"]) + "]";
                                    break;
                            }
                        }
                        else
                        {
                            // With an IDParte and no part code, only that party's ID goes into the
                            // query. Comparecencia fields take this path, since their PartesT
                            // slots are empty and leave Parte null.
                            for (int r = 0; r < dgPartes.RowCount; r++)
                            {
                                if (dgPartes.Rows[r].Cells["ID_Parte"].Value.ToString() == Convert.ToString(IDParte))
                                {
                                    Texto = drTabla["SQL"].ToString().Substring(0, p) + Convert.ToString(IDParte);
                                }
                            }
                            if (Texto != "") Texto = Texto + ")";
                            Texto = Texto + drTabla["SQL"].ToString().Substring(p + 1, drTabla["SQL"].ToString().Length - p - 1);
                        }
                    }
                }
                else
                {
                    if (drTabla["C_TABLA_CONSULTA"].ToString() == "")
                        Texto = drTabla["SQL"].ToString().Substring(0, p) + Convert.ToString(NumeroAsunto) + drTabla["SQL"].ToString().Substring(p + 1, drTabla["SQL"].ToString().Length - p - 1);
                }
            }

            // A non-empty query adds one row whose Contenido is built from the result's "Campo"
            // column, so the SQL must name its value Campo.
            if (Texto != "")
            {
                SqlDataAdapter da2 = new SqlDataAdapter(Texto, cnn2);
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                renglon = dgRTF.Rows.Add();
                dgRTF.Rows[renglon].Cells["SQL"].Value = Texto;
                dgRTF.Rows[renglon].Cells["Campos"].Value = Campo;
                dgRTF.Rows[renglon].Cells["Descripcion"].Value = Convert.ToString(drTabla["Descripcion"]);
                dgRTF.Rows[renglon].Cells["Mayuscula"].Value = Convert.ToString(drTabla["Mayuscula"]);
                dgRTF.Rows[renglon].Cells["NumericoLetra"].Value =  Convert.ToString(drTabla["Numericoletra"]);
                dgRTF.Rows[renglon].Cells["Orden"].Value = Convert.ToInt32(drTabla["Orden"]);
                dgRTF.Rows[renglon].Cells["ParteTipo"].Value = Parte;
                dgRTF.Rows[renglon].Cells["SiNo"].Value = false;
                dgRTF.Rows[renglon].Cells["VerEnGrilla"].Value = Convert.ToInt32(drTabla["Ver_En_Grilla"]);
                dgRTF.Rows[renglon].Cells["CampoPropio"].Value = "";
                dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = "";
                dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = "";
                dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = "";
                dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";


                if (dt2.Rows.Count > 0)
                {
                    // The first result row sets Contenido, and each later row is appended after ",
                    // ": results "X" and "Y" give "X, Y". FL, FF and FM fields store the date as
                    // dd/MM/yyyy whatever their final format; Interprete_Compa applies that format
                    // at generation.
                    for (int r1 = 0; r1 < dt2.Rows.Count; r1++)
                    {
                        DataRow dr2 = dt2.Rows[r1];
                        if (dgRTF.Rows[renglon].Cells["Contenido"].Value == null || dgRTF.Rows[renglon].Cells["Contenido"].Value == "")
                        {
                            if (Convert.ToString(drTabla["Numericoletra"]) == "FL" || Convert.ToString(drTabla["Numericoletra"]) == "FF" || Convert.ToString(drTabla["Numericoletra"]) == "FM")
                            {
                                DateTime W_FECHA = Convert.ToDateTime(dr2["Campo"]);
                                dgRTF.Rows[renglon].Cells["Contenido"].Value = W_FECHA.ToString("dd/MM/yyyy");
                            }
                            else
                            {
                                // When the conditional's CondicionPrevia is "6", the value comes
                                // from dgT. EstCiv is the Dato of the dgT row with DatoClave 13,
                                // and the Indice of the row with DatoClave 6 chooses which field
                                // receives it: "172" for CAMPOS0125, "217" for CAMPOS0126, "0" for
                                // CAMPOS0188. The other two are emptied and their conditional row
                                // hidden. Without a DatoClave 6 row, the SQL result is used.
                                if (EsCondicional && dgRTF.Rows[renglonCondic].Cells["CondicionPrevia"].Value.ToString() == "6")
                                {
                                    bool Nupcias = false;
                                    string EstCiv = "0";
                                    for (int r = 0; r < dgT.RowCount; r++)
                                    {
                                        if (Convert.ToInt32(dgT.Rows[r].Cells["datoclave"].Value) == 13) EstCiv = dgT.Rows[r].Cells["Dato"].Value.ToString();
                                    }
                                    for (int r = 0; r < dgT.RowCount; r++)
                                    {
                                        if (Convert.ToInt32(dgT.Rows[r].Cells["datoclave"].Value) == 6)
                                        {
                                            if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "172")
                                            {
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                                    dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                            }

                                            if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "217")
                                            {
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                                        dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                            }

                                            if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "0")
                                            {
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                                    dgRTF.Rows[renglonCondic].Visible = false;
                                                }
                                                if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                                {
                                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                                    dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                                }
                                            }

                                            Nupcias = true;
                                            break;
                                        }
                                    }
                                    if (!Nupcias) dgRTF.Rows[renglon].Cells["Contenido"].Value = Convert.ToString(dr2["Campo"]).Trim();
                                }
                                else
                                {
                                    dgRTF.Rows[renglon].Cells["Contenido"].Value = Convert.ToString(dr2["Campo"]).Trim();
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToString(drTabla["Numericoletra"]) == "FL" || Convert.ToString(drTabla["Numericoletra"]) == "FF" || Convert.ToString(drTabla["Numericoletra"]) == "FM")
                            {
                                DateTime W_FECHA = Convert.ToDateTime(dr2["Campo"]);
                                dgRTF.Rows[renglon].Cells["Contenido"].Value = dgRTF.Rows[renglon].Cells["Contenido"].Value + ", " + W_FECHA.ToString("dd/MM/yyyy");
                            }
                            else dgRTF.Rows[renglon].Cells["Contenido"].Value = dgRTF.Rows[renglon].Cells["Contenido"].Value + ", " + Convert.ToString(dr2["Campo"]).Trim();
                        }

                        // For a dependency row, the link is written again for every result row.
                        // The conditional therefore ends with the whole accumulated Contenido, and
                        // the row's EsCondicion names the conditional.
                        if (EsCondicional)
                        {
                            DependeDe = Convert.ToString(drTabla["Descripcion"]);
                            dgRTF.Rows[renglon].Cells["EsCondicion"].Value = dgRTF.Rows[renglonCondic].Cells["CampoCondicional"].Value;

                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Contenido"].Value;
                            dgRTF.Rows[renglonCondic].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Descripcion"].Value;

                        }
                    }
                }
                else
                {
                    // No result: the value is empty, and for a dependency with CondicionPrevia "6"
                    // the same dgT rule as above may still fill it.
                    dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                    DependeDe = "";
                    if (EsCondicional)
                    {
                        dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = "";
                        dgRTF.Rows[renglon].Cells["EsCondicion"].Value = dgRTF.Rows[renglonCondic].Cells["CampoCondicional"].Value;
                        dgRTF.Rows[renglonCondic].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Descripcion"].Value;
                        if (dgRTF.Rows[renglonCondic].Cells["CondicionPrevia"].Value.ToString() == "6")
                        {
                            bool Nupcias = false;
                            string EstCiv = "0";
                            for (int r = 0; r < dgT.RowCount; r++)
                            {
                                if (Convert.ToInt32(dgT.Rows[r].Cells["DatoClave"].Value) == 13) EstCiv = dgT.Rows[r].Cells["Dato"].Value.ToString();
                            }
                            for (int r = 0; r < dgT.RowCount; r++)
                            {
                                if (Convert.ToInt32(dgT.Rows[r].Cells["DatoClave"].Value) == 6)
                                {
                                    if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "172")
                                    {
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                        }

                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                    }
                                    if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "217")
                                    {
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                        }
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                    }
                                    if (dgT.Rows[r].Cells["Indice"].Value.ToString() == "0")
                                    {
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0125")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0126")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                                            dgRTF.Rows[renglonCondic].Visible = false;
                                        }
                                        if (dgRTF.Rows[renglon].Cells["Campos"].Value.ToString() == "CAMPOS0188")
                                        {
                                            dgRTF.Rows[renglon].Cells["Contenido"].Value = EstCiv;
                                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = EstCiv;
                                        }
                                    }

                                    Nupcias = true;
                                    break;
                                }
                            }
                            if (!Nupcias)
                                dgRTF.Rows[renglon].Cells["Contenido"].Value="";
                        }
                    }
                }
            }
            else
            {
                // An empty query means no value could be built. With an empty part code and an
                // IDParte other than "0", this is reported. Otherwise, with no IDParte and no
                // asunto, a placeholder row named "<Descripcion> Parte <part>" is added with an
                // empty value.
                if (Parte == "" && IDParte != "0")
                    MessageBox.Show("Error en SQL: Campo " + CampoY);
                else
                {
                    if (IDParte == "" && NumeroAsunto == 0)
                    {
                        renglon = dgRTF.Rows.Add();
                        dgRTF.Rows[renglon].Cells["SQL"].Value = Texto;
                        dgRTF.Rows[renglon].Cells["Campos"].Value = Campo;
                        dgRTF.Rows[renglon].Cells["Descripcion"].Value = Convert.ToString(drTabla["Descripcion"]) + " Parte " + Parte;
                        dgRTF.Rows[renglon].Cells["Mayuscula"].Value = Convert.ToString(drTabla["Mayuscula"]);
                        dgRTF.Rows[renglon].Cells["NumericoLetra"].Value = Convert.ToString(drTabla["Numericoletra"]);
                        dgRTF.Rows[renglon].Cells["Orden"].Value = Convert.ToInt32(drTabla["Orden"]);
                        dgRTF.Rows[renglon].Cells["ParteTipo"].Value = Parte;
                        dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
                        dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
                        dgRTF.Rows[renglon].Cells["VerEnGrilla"].Value = Convert.ToInt32(drTabla["Ver_En_Grilla"]);
                        // As a dependency, the placeholder takes the conditional's code and both
                        // its texts, so editing it expands the conditional again.
                        if (EsCondicional)
                        {
                            dgRTF.Rows[renglon].Cells["EsCondicion"].Value = CampoCo;
                            dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = dgRTF.Rows[renglonCondic].Cells["CondicionalConValor"].Value;
                            dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = dgRTF.Rows[renglonCondic].Cells["CondicionalSinValor"].Value;

                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = "";
                            dgRTF.Rows[renglonCondic].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Descripcion"].Value;
                        }
                        else
                        {
                            dgRTF.Rows[renglon].Cells["EsCondicion"].Value = "";
                            dgRTF.Rows[renglon].Cells["CampoPropio"].Value = "";
                            dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = "";
                            dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";
                            dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = "";
                            dgRTF.Rows[renglonCondic].Cells["DescripcionCampoDepende"].Value = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a row for an own field (TIPO P). It runs no query; its starting value is
        /// ESCRITOS_CAMPOS.TEXTO, and its code, taken from the field Campo, goes in CampoPropio.
        /// </summary>
        private void Analizo_CamposPropios(bool EsCondicional, DataRow drTabla, DataGridView dgRTF, int renglonCondic)
        {
            renglon = dgRTF.Rows.Add();
            dgRTF.Rows[renglon].Cells["SQL"].Value = "";
            dgRTF.Rows[renglon].Cells["Campos"].Value = "";
            dgRTF.Rows[renglon].Cells["Descripcion"].Value = Convert.ToString(drTabla["Descripcion"]);
            dgRTF.Rows[renglon].Cells["CampoPropio"].Value = Campo;
            dgRTF.Rows[renglon].Cells["Mayuscula"].Value = Convert.ToString(drTabla["Mayuscula"]);
            dgRTF.Rows[renglon].Cells["NumericoLetra"].Value = Convert.ToString(drTabla["Numericoletra"]);
            dgRTF.Rows[renglon].Cells["Orden"].Value = Convert.ToInt32(drTabla["Orden"]);
            dgRTF.Rows[renglon].Cells["ParteTipo"].Value = "";
            dgRTF.Rows[renglon].Cells["SiNo"].Value = true;
            dgRTF.Rows[renglon].Cells["VerEnGrilla"].Value = Convert.ToInt32(drTabla["Ver_En_Grilla"]);

            // A DB null TEXTO reads as "" through ToString, so the Trim test covers it too.
            if (drTabla["TEXTO"] == null || drTabla["TEXTO"].ToString().Trim() == "") dgRTF.Rows[renglon].Cells["Contenido"].Value = "";
            else
            {
                dgRTF.Rows[renglon].Cells["Contenido"].Value = drTabla["TEXTO"].ToString();
            }
            // As a dependency, the conditional row's Contenido shows "Condición: " followed by
            // DependeDe as it stood before this call. This row takes the conditional's two texts,
            // and DependeDe then becomes this field's description.
            if (EsCondicional)
            {
                dgRTF.Rows[renglonCondic].Cells["Contenido"].Value = "Condición: " + DependeDe;
                dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = dgRTF.Rows[renglonCondic].Cells["CondicionalConValor"].Value;
                dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = dgRTF.Rows[renglonCondic].Cells["CondicionalSinValor"].Value;
                DependeDe = Convert.ToString(drTabla["Descripcion"]);
                dgRTF.Rows[renglonCondic].Cells["ContenidoCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Contenido"].Value;
                dgRTF.Rows[renglon].Cells["EsCondicion"].Value = dgRTF.Rows[renglonCondic].Cells["CampoCondicional"].Value;
                dgRTF.Rows[renglonCondic].Cells["DescripcionCampoDepende"].Value = dgRTF.Rows[renglon].Cells["Descripcion"].Value;
            }
            else
            {
                dgRTF.Rows[renglon].Cells["CampoCondicional"].Value = "";
                dgRTF.Rows[renglon].Cells["CondicionalConValor"].Value = "";
                dgRTF.Rows[renglon].Cells["CondicionalSinValor"].Value = "";
                dgRTF.Rows[renglon].Cells["CondSiNo"].Value = "N";
                // Green-yellow marks own fields that stand alone.
                dgRTF.Rows[renglon].Cells["Descripcion"].Style.BackColor = Color.GreenYellow;
            }
        }

        private void dgCompIni_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            RowActual1 = e.RowIndex;
        }

        /// <summary>
        /// The same re-expansion as dgRTFE_CellValidated, for the comparecencia grid, passing 0 to
        /// nested calls.
        /// </summary>
        private void dgCompIni_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The validated cell's row, whether it was edited with the mouse or the keyboard.
            RowActual1 = e.RowIndex;
            if (RowActual1 == -1) return;

            if (Convert.ToString(dgCompIni.Rows[RowActual1].Cells["EsCondicion"].Value) != "")
            {
                if (Convert.ToString(dgCompIni.Rows[RowActual1].Cells["Contenido"].Value) != "")
                {
                    Interprete_Parcial(dgCompIni.Rows[RowActual1].Cells["CondicionalConValor"].Value.ToString(), dgCompIni, 0);
                    dgCompIni.Rows[RowActual1].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                    dgCompIni.Rows[RowActual1].Cells["CondicionalSinValorX"].Value = "";
                    for (int i = 0; i < dgCompIni.RowCount; i++)
                    {
                        if (dgCompIni.Rows[i].Cells["CampoCondicional"].Value == Convert.ToString(dgCompIni.Rows[RowActual1].Cells["EsCondicion"].Value))
                        {
                            dgCompIni.Rows[i].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                            dgCompIni.Rows[i].Cells["CondicionalSinValorX"].Value = "";
                        }
                    }
                }
                else
                {
                    Interprete_Parcial(dgCompIni.Rows[RowActual1].Cells["CondicionalSinValor"].Value.ToString(), dgCompIni,0);
                    dgCompIni.Rows[RowActual1].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                    dgCompIni.Rows[RowActual1].Cells["CondicionalConValorX"].Value = "";

                    for (int i = 0; i < dgCompIni.RowCount; i++)
                    {
                        if (dgCompIni.Rows[i].Cells["CampoCondicional"].Value == Convert.ToString(dgCompIni.Rows[RowActual1].Cells["EsCondicion"].Value))
                        {
                            dgCompIni.Rows[i].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                            dgCompIni.Rows[i].Cells["CondicionalConValorX"].Value = "";
                        }
                    }
                }
            }
        }

  
        /// <summary>
        /// Loads the asunto's parties into dgPartes, adds one dgCompa row per part, and builds each
        /// party's comparecencia. For each party it picks a comparecencia template, fills in the
        /// civil-status text, collects the template's fields into dgCompIni, and appends the
        /// expanded text to the part's dgCompa row. Finally it counts parties by sex per part and
        /// writes each part's ending choice into dgPartesPlural.
        /// </summary>
        private void Genero_Partes()
        {
            dgPartes.Rows.Clear();
            dgCompa.Rows.Clear();

            string sSQL = "";
            CantPartes = 0;
            // Fin holds the previous party's Codigo minus 1, or 99 before the first, so a new
            // dgCompa row starts whenever Codigo changes.
            int Fin = 99;

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            // Ordered by part code and then C_COD_PARTE, so the parties of one part are
            // consecutive and come in number order.
            sSQL = "SELECT * FROM PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO= " + NumeroAsunto + " order by t_partes.codigo,PARTES.C_COD_PARTE";
            SqlDataAdapter da2 = new SqlDataAdapter(sSQL, cnn);
            DataTable dt2 = new DataTable();
            da2.Fill(dt2);
            if (dt2.Rows.Count > 0)
            {
                for (int r = 0; r < dt2.Rows.Count; r++)
                {
                    DataRow dr2 = dt2.Rows[r];
                    // dgPartes is frmEscritosW.f1's grid here, swapped in at Load.
                    renglon1 = dgPartes.Rows.Add();
                    dgPartes.Rows[renglon1].Cells["Tipo"].Value = Convert.ToString(dr2["Codigo"]);
                    dgPartes.Rows[renglon1].Cells["TipoParte"].Value = Convert.ToString(dr2["Descripcion"]);
                    dgPartes.Rows[renglon1].Cells["Apellido"].Value = Convert.ToString(dr2["Apellido"]);
                    dgPartes.Rows[renglon1].Cells["Nombres"].Value = Convert.ToString(dr2["Nombres"]);
                    dgPartes.Rows[renglon1].Cells["Cliente"].Value = Convert.ToString(dr2["C_Cliente"]);
                    dgPartes.Rows[renglon1].Cells["ID_Parte"].Value = Convert.ToString(dr2["ID_Parte"]);
                    dgPartes.Rows[renglon1].Cells["ParteTipoP"].Value = Convert.ToString(dr2["C_Parte"]);
                    dgPartes.Rows[renglon1].Cells["Sexo"].Value = Convert.ToString(dr2["Sexo"]);
                    dgPartes.Rows[renglon1].Cells["c_cod_parte"].Value = Convert.ToString(dr2["c_cod_parte"]);
                    dgPartes.Rows[renglon1].Cells["c_asintiente"].Value = Convert.ToString(dr2["c_asintiente"]);
                    if (Convert.ToString(dr2["persona_fisica"]) == "True") dgPartes.Rows[renglon1].Cells["PersonaFisica"].Value = "1";
                    else dgPartes.Rows[renglon1].Cells["PersonaFisica"].Value = "0";
                    dgPartes.Rows[renglon1].Cells["VerComp"].Value = "Ver Comparecencia";
                    dgPartes.Rows[renglon1].Cells["ESTADOCIVIL"].Value = "";
                    dgPartes.Rows[renglon1].Cells["RegimenMatrimonial"].Value = "";


                    if (Fin != Convert.ToInt32(dr2["Codigo"]) - 1)
                    {
                        renglon2 = dgCompa.Rows.Add();
                        dgCompa.Rows[renglon2].Cells["CDescripcion"].Value = Convert.ToString(dr2["Descripcion"]);
                        dgCompa.Rows[renglon2].Cells["CComparecencia"].Value = "";
                        dgCompa.Rows[renglon2].Cells["CTipoParte"].Value = Convert.ToString(dr2["C_Parte"]);
                        dgCompa.Rows[renglon2].Cells["CCodigo"].Value = Convert.ToString(dr2["Codigo"]);

                        // Parts with C_Parte "8" get a hidden dgCompa row, so their comparecencia
                        // is built but not listed.
                        if (Convert.ToString(dr2["C_Parte"]) == "8") dgCompa.Rows[renglon2].Visible = false;
                        Fin = Convert.ToInt32(dr2["Codigo"]) - 1;
                    }

                    // The part code takes the first free Partes slot unless a slot already holds
                    // it; codes 1, 1, 2 fill slots 0 and 1 with 1 and 2.
                    for (int r1 = 0; r1 < 5; r1++)
                    {
                        if (Partes[r1] == 0)
                        {
                            Partes[r1] = Convert.ToInt32(dr2["Codigo"]);
                            break;
                        }
                        else
                        {
                            if (Partes[r1] == Convert.ToInt32(dr2["Codigo"]))
                            {
                                break;
                            }
                        }
                    }

                    //Veo si tiene Estado Civil o Casado Con
                    int ECivil = 0;
                    int TipoNupcias = 0;
                    int ParteConyuge = 14;
                    int CodConyuge = 0;
                    string NombreConyuge = "";
                    int RR = 1;
                    // PDetalle keys in DataTPartes: 2 civil status, 3 nupcias type, 4 spouse name,
                    // 5 spouse part, 6 number compared with c_cod_parte, 7 marriage regime.
                    // ParteConyuge starts at 14 so that no match falls to Comparecencia.txt.
                    if (DataTPartes.Rows.Count > 0)
                    {
                        for (int r2 = 0; r2 < DataTPartes.Rows.Count; r2++)
                        {
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "2" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                ECivil = Convert.ToInt32(DataTPartes.Rows[r2]["PDato"]);
                                dgPartes.Rows[renglon1].Cells["ESTADOCIVIL"].Value = DataTPartes.Rows[r2]["PDato"].ToString();
                            }
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "3" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                TipoNupcias = Convert.ToInt32(DataTPartes.Rows[r2]["PDato"]);
                            }
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "6" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                CodConyuge = Convert.ToInt32(DataTPartes.Rows[r2]["PDato"]);
                            }
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "5" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                ParteConyuge = Convert.ToInt32(DataTPartes.Rows[r2]["PDato"]);
                            }
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "4" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                NombreConyuge = Convert.ToString(DataTPartes.Rows[r2]["PDato"]).Trim();
                            }
                            if (DataTPartes.Rows[r2]["PDetalle"].ToString() == "7" && DataTPartes.Rows[r2]["PParte"].ToString() == Convert.ToString(dr2["C_Parte"]) &&
                                DataTPartes.Rows[r2]["PCod_Parte"].ToString() == Convert.ToString(dr2["c_cod_parte"]))
                            {
                                RR = Convert.ToInt32(DataTPartes.Rows[r2]["PDato"]);
                                dgPartes.Rows[renglon1].Cells["RegimenMatrimonial"].Value = DataTPartes.Rows[r2]["PDato"].ToString().Trim();
                            }
                        }
                    }

                    // C1 and C2 are for a party whose spouse belongs to the same part: C1 when the
                    // spouse's CodConyuge is above the party's own c_cod_parte, C2 otherwise. For
                    // two parties of one part with c_cod_parte 1 and 2, married to each other,
                    // party 1 reads C1 and party 2 reads C2. Everyone else reads
                    // Comparecencia.txt.
                    String ArchivoComparecencia = "";

                    if (ParteConyuge.ToString().Trim() == Convert.ToString(dr2["C_Parte"].ToString()).Trim())
                    {
                        if (Convert.ToInt32(CodConyuge) > Convert.ToInt32(dr2["c_cod_parte"]))
                            ArchivoComparecencia = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\ComparecenciaC1.txt");
                        else
                            ArchivoComparecencia = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\ComparecenciaC2.txt");
                    }
                    else
                        ArchivoComparecencia = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\Comparecencia.txt");

                    dgPartes.Rows[renglon1].Cells["CompaPath"].Value = ArchivoComparecencia;

                    //Resuelvo el tema de los Estados civiles
                    string TextoEstadoCivil = "";
                    string TextoNupcias = "";
                    string EstadoCivil = "";
                    // A linked client supplies what the party's own detail rows did not: ECivil
                    // and NombreConyuge are taken from CLIENTES only while they are still 0 or
                    // empty.
                    if (dgPartes.Rows[renglon1].Cells["cliente"].Value.ToString() != "" && dgPartes.Rows[renglon1].Cells["cliente"].Value.ToString() != "0")
                    {
                        SqlConnection cnn1 = new SqlConnection(Program.Variables.WBaseMG);
                        sSQL = "SELECT clientes.* FROM CLIENTES WHERE C_CLIENTE= " + dgPartes.Rows[renglon1].Cells["cliente"].Value.ToString().Trim();
                        SqlDataAdapter da1 = new SqlDataAdapter(sSQL, cnn1);
                        DataTable dt1 = new DataTable();
                        da1.Fill(dt1);
                        if (dt1.Rows.Count > 0)
                        {
                            DataRow dr1 = dt1.Rows[0];
                            EstadoCivil = Convert.ToString(dr1["c_estado_civil"]);
                            if (ECivil == 0 && EstadoCivil != "") ECivil = Convert.ToInt32(EstadoCivil);
                            if (NombreConyuge == "") NombreConyuge = dr1["nombres_conyuge"].ToString().Trim() + " " + dr1["apellido_conyuge"].ToString().Trim();
                            String Retorno = "";
                            SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                            // A nupcias type from the detail rows wins; otherwise the client's
                            // c_nupcias is passed as @nupcias.
                            if (TipoNupcias != 0) Retorno = "select descripcion from t_nupcias where c_nupcias = " + TipoNupcias;
                            else Retorno = "select descripcion from t_nupcias where c_nupcias = @nupcias";
                            SqlCommand cmd2 = new SqlCommand(Retorno, cnn2);
                            cmd2.Parameters.AddWithValue("@nupcias", dr1["c_nupcias"]);
                            SqlDataReader rdr2 = null;
                            cnn2.Open();
                            rdr2 = cmd2.ExecuteReader();
                            if (rdr2.HasRows)
                            {
                                rdr2.Read();
                                TextoNupcias = rdr2["descripcion"].ToString().Trim();
                            }
                            cnn2.Close();

                            // The civil-status text puts PARTESX where the gendered ending goes,
                            // and it is replaced further down by "a" or "o". Case 1 names the
                            // parents through CAMPOS0161 to 0164 markers for a client. Case 3 adds
                            // nothing, and values without a case leave the text empty.
                            switch (Convert.ToString(ECivil))
                            {
                                case "1":
                                    TextoEstadoCivil = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de [CAMPOS0163] [CAMPOS0164] y [CAMPOS0161] [CAMPOS0162]";
                                    break;
                                case "2":
                                    TextoEstadoCivil = ", viudPARTESX de sus " + TextoNupcias + " nupcias de " + NombreConyuge;
                                    break;
                                case "3":
                                    TextoEstadoCivil = "";
                                    break;
                                case "4":
                                    TextoEstadoCivil = ", divorciadPARTESX de sus " + TextoNupcias + " nupcias de " + NombreConyuge + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                                    break;
                                case "5":
                                    TextoEstadoCivil = ", casadPARTESX en " + TextoNupcias + " nupcias con " + NombreConyuge;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Without a client, the nupcias description is read for TipoNupcias as it
                        // is, 0 included.
                        SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                        String Retorno = "select descripcion from t_nupcias where c_nupcias = " + TipoNupcias;
                        SqlCommand cmd2 = new SqlCommand(Retorno, cnn2);
                        SqlDataReader rdr2 = null;
                        cnn2.Open();
                        rdr2 = cmd2.ExecuteReader();
                        if (rdr2.HasRows)
                        {
                            rdr2.Read();
                            TextoNupcias = rdr2["descripcion"].ToString().Trim();
                        }
                        cnn2.Close();
                        switch (Convert.ToString(ECivil))
                        {
                            case "1":
                                // A non-client's parents appear as {PADRE} and {MADRE}, which no
                                // marker reader here treats as fields.
                                TextoEstadoCivil = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de {PADRE} y {MADRE}";
                                break;
                            case "2":
                                TextoEstadoCivil = ", viudPARTESX de sus " + TextoNupcias + " nupcias de " + NombreConyuge;
                                break;
                            case "3":
                                TextoEstadoCivil = "";
                                break;
                            case "4":
                                TextoEstadoCivil = ", divorciadPARTESX de sus " + TextoNupcias + " nupcias de " + NombreConyuge + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                                break;
                            case "5":
                                TextoEstadoCivil = ", casadPARTESX en " + TextoNupcias + " nupcias con " + NombreConyuge;
                                break;
                        }
                    }
                    // IDParte now names this party, so table fields in its comparecencia query
                    // this party alone in Analizo_CamposTablas.
                    IDParte = Convert.ToString(dgPartes.Rows[renglon1].Cells["ID_Parte"].Value);
                    int W_ParteID = Convert.ToInt32(dgPartes.Rows[renglon1].Cells["ParteTipoP"].Value);

                    // The comparecencia text is kept in rtfTextComp under this party's row index
                    // r; the file must exist for Texto to have a value.
                    if (File.Exists(ArchivoComparecencia)) rtfTextComp[r] = System.IO.File.ReadAllText(ArchivoComparecencia);
                    // dgCompIni is emptied for each party, so its rows describe only this party's
                    // fields.
                    dgCompIni.Rows.Clear();
                    String Texto = rtfTextComp[r];
                    // TEXTOESTADOCIVIL in the template receives the civil-status text. For C1,
                    // [CAMPOS0023] is replaced by the nupcias description before the fields are
                    // collected, so it never becomes a grid row.
                    Texto = Texto.Replace("TEXTOESTADOCIVIL", TextoEstadoCivil);
                    if (ArchivoComparecencia.Substring(ArchivoComparecencia.Length - 6, 6) == "C1.txt")
                    {
                        Texto = Texto.Replace("[CAMPOS0023]", TextoNupcias);
                    }
                    else
                        if (ArchivoComparecencia.Substring(ArchivoComparecencia.Length - 6, 6) == "C2.txt")
                        {
                        }
                    // CantCampos is reset because Tomar_CamposComparecencia only adds to it.
                    CantCampos = 0;
                    Tomar_CamposComparecencia(Texto);
                    // Tipo is the party row index, so this grid gets no gender recount and no
                    // headings.
                    Interprete_DOC_Grilla(Texto, r, dgCompIni);
                    // Conditional texts are expanded again now that all of this party's rows
                    // exist, and their Contenido is made read-only.
                    for (int r1 = 0; r1 < dgCompIni.RowCount; r1++)
                    {
                        if (dgCompIni.Rows[r1].Cells["CampoCondicional"].Value != null)
                        {
                            dgCompIni.Rows[r1].Cells["Contenido"].ReadOnly = true;
                            Interprete_Parcial(dgCompIni.Rows[r1].Cells["CondicionalConValor"].Value.ToString(), dgCompIni,0);
                            dgCompIni.Rows[r1].Cells["CondicionalConValorX"].Value = ResultadoParcial;
                            Interprete_Parcial(dgCompIni.Rows[r1].Cells["CondicionalSinValor"].Value.ToString(), dgCompIni,0);
                            dgCompIni.Rows[r1].Cells["CondicionalSinValorX"].Value = ResultadoParcial;
                        }
                    }

                    int I = 0;
                    string Reemplazo = "";
                    string W_Comparecencia = Texto;

                    int J = W_Comparecencia.IndexOf("PARTESX",0);
                    int inicio = 0;
                    int fin = W_Comparecencia.Length;
                    while ((I != -1) && J != -1)
                    {
                        J = W_Comparecencia.IndexOf("PARTESX", I);

                        if (J != -1)
                        {
                            Reemplazo = Reemplazo + W_Comparecencia.Substring(inicio, J - inicio);
                            if (Convert.ToString(dgPartes.Rows[r].Cells["Sexo"].Value) == "F") Reemplazo = Reemplazo + "a";
                            else Reemplazo = Reemplazo + "o";

                            inicio = J + 7;
                            I = J + 1;
                        }
                    }
                    Reemplazo = Reemplazo + W_Comparecencia.Substring(inicio, fin - inicio);

                    // renglon2, the dgCompa row of the party's part, is the target row, so each
                    // party's text is appended to the row for its part.
                    Interprete_Compa(Reemplazo, dgCompIni, r, renglon2);

                }
            }

            // Counts each registered part's parties by sex into PartesF and PartesM, and stores
            // the part's C_Parte in dgPartesPlural row r1a. That grid must already have a row for
            // every slot that holds a part.
            for (int r1a = 0; r1a <= 4; r1a++)
            {
                if (Partes[r1a] != 0)
                {
                    for (int r = 0; r < dgPartes.RowCount; r++)
                    {
                        if (Convert.ToInt32(dgPartes.Rows[r].Cells["Tipo"].Value) == Partes[r1a])
                        {
                            if (dgPartes.Rows[r].Cells["Sexo"].Value.ToString() == "F") PartesF[r1a] = PartesF[r1a] + 1;
                            else PartesM[r1a] = PartesM[r1a] + 1;
                            dgPartesPlural.Rows[r1a].Cells["PParte"].Value = Convert.ToInt32(dgPartes.Rows[r].Cells["ParteTipoP"].Value);
                        }
                    }

                }

                // Pads dgCompa with hidden rows for slots past the last Codigo minus 1. With codes
                // 1 and 2, Fin ends at 1, and slots 2, 3 and 4 add three hidden rows; with no
                // parties Fin stays 99 and nothing is added.
                if (r1a > Fin)
                {
                    renglon = dgCompa.Rows.Add();
                    dgCompa.Rows[renglon].Cells["CDescripcion"].Value = "";
                    dgCompa.Rows[renglon].Cells["CComparecencia"].Value = "";
                    dgCompa.Rows[renglon].Cells["CTipoParte"].Value = "0";
                    dgCompa.Rows[renglon].Cells["CCodigo"].Value = "0";
                    dgCompa.Rows[renglon].Visible = false;
                }
            }

            // For slots 0 to 3, the ending choice is written as opc-1 ("0" to "3") into the
            // dgPartesPlural row whose PTipoParte equals the part code, with opc worked out as in
            // Interprete_Parcial. The grid is read at rows 0 to 4, so it needs five rows.
            for (int r = 0; r < 4; r++)
            {
                if (Convert.ToString(Partes[r]) != "0")
                {
                    for (int r1 = 0; r1 < 5; r1++)
                    {
                        if (Convert.ToString(Partes[r]) == dgPartesPlural.Rows[r1].Cells["PTipoParte"].Value.ToString())
                        {
                            int opc = 1;
                            if (PartesM[r] == 1 && PartesF[r] == 0) opc = 1;
                            if (PartesM[r] == 0 && PartesF[r] == 1) opc = 3;
                            if (PartesM[r] > 1 || (PartesM[r] >= 1 && PartesF[r] >= 1)) opc = 2;
                            if (PartesM[r] == 0 && PartesF[r] > 1) opc = 4;
                            opc--;
                            dgPartesPlural.Rows[r1].Cells["PCantidad"].Value = Convert.ToString(opc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects CAMPOS tokens from a comparecencia text into CamposT starting at slot 1.
        /// Other tokens take no slot and are not counted.
        /// </summary>
        private void Tomar_CamposComparecencia(String DocRtf)
        {
            int o = 0;
            int y = 0;
            int a = DocRtf.IndexOf("[", 0);
            int Fin = DocRtf.Length;
            int x = 1;

            Array.Clear(PartesT, 0, 999);
            Array.Clear(CamposT, 0, 999);
            while ((y != -1) && a != -1)
            {
                // Both brackets are searched from y, the position just past the previous "]".
                a = DocRtf.IndexOf("[", y);
                o = DocRtf.IndexOf("]", y);
                if (a != -1)
                {
                    // Campo is the field here, so it is left holding the last bracket text read.
                    Campo = DocRtf.Substring(a + 1, o - a - 1);
                    if (Campo.Substring(0, 6) == "CAMPOS")
                    {
                         // x and CantCampos move together, so the slots match the count only when
                         // CantCampos started at 0.
                         CamposT[x] = Campo;
                         CantCampos++;
                         x++;
                    }
                }

                y = o + 1;
            }
        }

        /// <summary>
        /// Collects the markers of the template file into CamposT and PartesT from slot 1, as
        /// Tomar_CamposComparecencia does for a comparecencia, with the count started again:
        /// CAMPOS and PARTES markers alike, each with its part code (the fifth item of
        /// "[CAMPOS0017,,,,1]", "0" when there is none). A missing template sets W_ERROR.
        /// </summary>
        private void Tomar_Marcadores(String DocRtfPath)
        {
            CantCampos = 0;
            Array.Clear(PartesT, 0, 999);
            Array.Clear(CamposT, 0, 999);
            if (!File.Exists(DocRtfPath))
            {
                MessageBox.Show("El Modelo automático no se encuentra disponible", "No existe el Modelo");
                W_ERROR = 1;
                return;
            }
            // The template is read as text, and every "[...]" in it takes a slot, whatever its
            // prefix.
            string DocRtf = File.ReadAllText(DocRtfPath);
            int a = DocRtf.IndexOf("[", 0);
            while (a != -1)
            {
                int o = DocRtf.IndexOf("]", a);
                // A marker with fewer than five items, or an empty fifth item, gets part "0". The
                // duplicate test in Interprete_DOC_Grilla treats "0" as matching any row.
                string[] Items = DocRtf.Substring(a + 1, o - a - 1).Split(',');
                CantCampos++;
                CamposT[CantCampos] = Items[0];
                PartesT[CantCampos] = Items.Length > 4 && Items[4] != "" ? Items[4] : "0";
                // The search resumes after the "]", so a "[" inside a marker does not start a new
                // one.
                a = DocRtf.IndexOf("[", o);
            }
        }

        /// <summary>
        /// Writes the deed: the markers of the template copy at DocRtfPath are expanded with the
        /// grid, and Interprete_Compa writes the result as file number nroFile, opens it in Word
        /// and records it.
        /// </summary>
        private void Interprete_DOC(String DocRtfPath, DataGridView dgRTF, int Tipo)
        {
            // Tipo 9999 with the file number as TipoCompa makes Interprete_Compa write a file
            // instead of a dgCompa row.
            Interprete_Compa(File.ReadAllText(DocRtfPath), dgRTF, Tipo, nroFile);
        }

        /// <summary>
        /// Expands a comparecencia or deed text. Each token is a comma-separated list: a[1] is the
        /// code, a[3] "M" means uppercase, a[4] or a[2] a "T" ending, a[5] the part. The 8th item
        /// may contain commas and runs up to "&gt;',". With Tipo 9999 it writes the deed file
        /// number TipoCompa; otherwise it appends to dgCompa row TipoCompa, separated by " *** ".
        /// </summary>
        private void Interprete_Compa(String DocRtf, DataGridView dgRTF, int Tipo, int TipoCompa)
        {
            string TextoRet = "";
            int o = 0, RetornoactoDerecha = 0, inicio = 0;
            string TextoSQL = "";
            int y = -1;
            string[] a = new string[15];
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            int x = 0;
            // When the first "[" does not open a CAMPO, PROPI or CONDI marker, scanning starts
            // just past it and the text before it is taken. That bracket and its content are then
            // copied, unexpanded, with the next stretch of text.
            o = DocRtf.IndexOf("[", 0);
            if (DocRtf.Substring(o + 1, 5) != "CAMPO" && DocRtf.Substring(o + 1, 5) != "PROPI" && DocRtf.Substring(o + 1, 5) != "CONDI")
            {
                x = o + 1;
                RetornoactoDerecha = o;
                TextoRet = DocRtf.Substring(0, o);
            }
            inicio = DocRtf.Length;
            // x is where the next search starts, and RetornoactoDerecha is where the text not yet
            // copied begins; both move past each "]".
            while ((x != -1) && o != -1)
            {
                o = DocRtf.IndexOf("[", x);
                y = DocRtf.IndexOf("]", x);
                if (o != -1)
                {
                    string W = DocRtf.Substring(o + 1, y - o - 1);
                    // a is cleared for each marker, so items the marker lacks stay null; the part
                    // test below reads a null part as any part.
                    Array.Clear(a, 0, a.Length);
                    inicio = 0;
                    int ii = 1;
                    int Final = W.IndexOf(",", inicio);
                    // Items are numbered from 1: "CAMPOS0017,,M,,1" gives a[1] "CAMPOS0017", a[2]
                    // "", a[3] "M", a[4] "" and a[5] "1". The text after the last comma fills the
                    // last slot on the line after the loop.
                    while (Final != -1)
                    {
                        if (Final == inicio)
                            a[ii] = "";
                        else
                        {
                            if (ii != 8)
                                a[ii] = W.Substring(inicio, Final - inicio);
                            else
                            {
                                // For item 8 the end is the ">'," sequence, and Final is moved
                                // onto its comma so that the next item starts after it.
                                int inicio1 = Final + 1;
                                Final = W.IndexOf(">'," , inicio1);
                                a[ii] = W.Substring(inicio, Final - inicio);
                                Final = Final + 2;
                            }
                        }
                        inicio = Final + 1;
                        Final = W.IndexOf(",", inicio);
                        ii++;
                    }

                    if (Final == inicio) a[ii] = ""; else a[ii] = W.Substring(inicio, W.Length - inicio);

                    TextoRet += DocRtf.Substring(RetornoactoDerecha, o - RetornoactoDerecha);
                    if (a[1].Substring(0, 6) == "CAMPOS")
                    {
                        for (int r = 0; r < dgRTF.RowCount; r++)
                        {
                            // A row holds its code in Campos, CampoPropio or CampoCondicional, and the
                            // other two are empty.
                            if (Convert.ToString(dgRTF.Rows[r].Cells["Campos"].Value) + Convert.ToString(dgRTF.Rows[r].Cells["CampoPropio"].Value) + Convert.ToString(dgRTF.Rows[r].Cells["CampoCondicional"].Value) == a[1])
                            {
                                // A marker without a part item takes the first row with its code;
                                // one with a part item only takes a row of that ParteTipo.
                                if ((a[5] != null && a[5] == dgRTF.Rows[r].Cells["ParteTipo"].Value.ToString()) || a[5] == null)
                                {
                                    if (dgRTF.Rows[r].Cells["Contenido"].Value != null && dgRTF.Rows[r].Cells["Contenido"].Value != "")
                                    {
                                        if (a[1] == "CAMPOS0022")
                                        {
                                            // Dots are removed and the amount is regrouped. For
                                            // example, "150.000" becomes 150000 and prints as
                                            // "150,000", or with dots under a locale that groups
                                            // with dots.
                                            string Mont = dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Replace(".", "");
                                            if (Clases.Varias.EsNumero(Mont))
                                            {
                                                Double Monto = Convert.ToDouble(Mont);
                                                dgRTF.Rows[r].Cells["Contenido"].Value = Monto.ToString("#,##0.##");
                                            }


                                        }
                                        // Largo marks where this value starts, so the Mayuscula
                                        // step after the switch upper-cases only the appended
                                        // value.
                                        int Largo = TextoRet.Length;
                                        // NumericoLetra picks the output form. NL is the number in
                                        // words, upper-cased, without the last 12 characters of
                                        // ToCardinal's text. FL gives day and year in words with
                                        // the month name from the current culture, FF gives
                                        // dd/MM/yyyy, and FM gives day and year as digits with the
                                        // month name. NLP writes each digit in words and other
                                        // characters as they are, NLX writes an area, and NLM
                                        // takes ToCardinal's full text. Values that fail the
                                        // number or date test are copied as typed.
                                        switch (dgRTF.Rows[r].Cells["NumericoLetra"].Value.ToString())
                                        {
                                            case "NL":
                                                if (Clases.Varias.EsNumero(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    string nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()).ToUpper();
                                                    TextoRet += nro.Substring(0, nro.Length - 12);
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            case "FL":
                                                if (Clases.Varias.EsFecha(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    DateTime W_FECHA = Convert.ToDateTime(dgRTF.Rows[r].Cells["Contenido"].Value.ToString());
                                                    TextoRet = TextoRet + Clases.Numalet.ToCardinal(W_FECHA.Day) + " de " + W_FECHA.ToString("MMMM") + " de " + Clases.Numalet.ToCardinal(W_FECHA.Year);
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            case "FF":
                                                if (Clases.Varias.EsFecha(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    DateTime W_FECHA = Convert.ToDateTime(dgRTF.Rows[r].Cells["Contenido"].Value.ToString());
                                                    TextoRet = TextoRet + W_FECHA.ToString("dd/MM/yyyy");
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            case "FM":
                                                if (Clases.Varias.EsFecha(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    DateTime W_FECHA = Convert.ToDateTime(dgRTF.Rows[r].Cells["Contenido"].Value.ToString());
                                                    TextoRet = TextoRet + W_FECHA.Day + " de " + W_FECHA.ToString("MMMM") + " de " + W_FECHA.Year;
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            case "NLP":
                                                for (int i = 0; i < dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Length; i++)
                                                {
                                                    if (Clases.Varias.EsNumero(dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i, 1)))
                                                    {
                                                        string nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i, 1)).ToUpper();
                                                        TextoRet += nro.Substring(0, nro.Length - 12);
                                                    }
                                                    else
                                                        TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i, 1);
                                                }
                                                break;
                                            // When Clases.Varias.EsNumero accepts the value, the
                                            // integer part is written in words followed by "
                                            // METROS". Then up to two digits after the first ","
                                            // or "." follow: a non-zero first digit adds its word
                                            // and " DECIMETROS", a non-zero second digit adds "
                                            // CENTIMETROS", and " CUADRADOS" ends the text. "12,5"
                                            // gives words for 12, METROS, words for 5, DECIMETROS,
                                            // CUADRADOS; "12,05" skips the zero and ends in
                                            // CENTIMETROS.
                                            case "NLX":
                                                if (Clases.Varias.EsNumero(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    string W_Nro = "";
                                                    int ll = 0;
                                                    int i = 0;
                                                    for (i = 0; i < dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Length; i++)
                                                    {
                                                        if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i, 1) == "," || dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i, 1) == ".")
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    string nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(0, i)).ToUpper();
                                                    TextoRet = TextoRet + nro.Substring(0, nro.Length - 12) + " METROS";
                                                    for (int n = 1; n < 3; n++)
                                                    {
                                                        if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Length - i > 1)
                                                        {
                                                            if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i + 1, 1) != "0")
                                                            {
                                                                nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Substring(i + 1, 1)).ToUpper();
                                                                TextoRet = TextoRet + nro.Substring(0, nro.Length - 12);
                                                                switch (n)
                                                                {
                                                                    case 1:
                                                                        TextoRet = TextoRet + " DECIMETROS";
                                                                        break;
                                                                    case 2:
                                                                        TextoRet = TextoRet + " CENTIMETROS";
                                                                        break;
                                                                }
                                                            }
                                                            i++;
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    TextoRet = TextoRet + " CUADRADOS";
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            case "NLM":
                                                if (Clases.Varias.EsNumero(dgRTF.Rows[r].Cells["Contenido"].Value.ToString()))
                                                {
                                                    string nro = Clases.Numalet.ToCardinal(dgRTF.Rows[r].Cells["Contenido"].Value.ToString());
                                                    TextoRet += nro;
                                                }
                                                else
                                                    TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                            // Other formats copy the value, and a value of only
                                            // spaces prints as "[Descripcion]".
                                            default:
                                                if (dgRTF.Rows[r].Cells["Contenido"].Value.ToString().Trim() == "") TextoRet = TextoRet + "[" + dgRTF.Rows[r].Cells["Descripcion"].Value.ToString() + "]";
                                                else TextoRet = TextoRet + dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                                break;
                                        }
                                        if (Convert.ToString(dgRTF.Rows[r].Cells["Mayuscula"].Value) == "True")
                                            TextoRet = TextoRet.Substring(0, Largo) + TextoRet.Substring(Largo).ToUpper();
                                    }
                                    else
                                    {
                                        // An empty value prints as "[Descripcion]" only when there
                                        // is no asunto; with an asunto it prints nothing.
                                        if (NumeroAsunto == 0 && (dgRTF.Rows[r].Cells["Contenido"].Value == null || dgRTF.Rows[r].Cells["Contenido"].Value == ""))
                                        {
                                            TextoRet = TextoRet + "[" + dgRTF.Rows[r].Cells["Descripcion"].FormattedValue.ToString() + "]";
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // With a[2] "T<code>", a PARTES marker prints an ending from
                    // ESCRITOS_TERMINACIONES: chosen as in Interprete_Parcial from the counts of
                    // the part named after "PARTES", or for "PARTES999" from the Sexo of dgPartes
                    // row Tipo. a[3] "M" upper-cases it. Without T, the marker prints the part's
                    // comparecencias from dgCompa, joined by " y ".
                    if (a[1].Substring(0, 6) == "PARTES")
                    {
                        if (a[2].Substring(0, 1) == "T")
                        {
                            string W_CampoP = a[2].Substring(1, a[2].Length - 1);
                            TextoSQL = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @CT";
                            SqlDataAdapter da2 = new SqlDataAdapter(TextoSQL, cnn);
                            da2.SelectCommand.Parameters.AddWithValue("@CT", W_CampoP);
                            DataTable dt2 = new DataTable();
                            da2.Fill(dt2);
                            DataRow dr2 = dt2.Rows.Count > 0 ? dt2.Rows[0] : null;
                            if (dt2.Rows.Count > 0)
                            {
                                if (a[1].Substring(6, a[1].Length - 6) != "999")
                                {
                                    for (int r = 0; r < 4; r++)
                                    {
                                        if (Convert.ToString(Partes[r]) == a[1].Substring(6, a[1].Length - 6))
                                        {
                                            int opc = 1;
                                            if (PartesM[r] == 1 && PartesF[r] == 0) opc = 1;
                                            if (PartesM[r] == 0 && PartesF[r] == 1) opc = 3;
                                            if (PartesM[r] > 1 || (PartesM[r] >= 1 && PartesF[r] >= 1)) opc = 2;
                                            if (PartesM[r] == 0 && PartesF[r] > 1) opc = 4;
                                            switch (opc)
                                            {
                                                case 1:
                                                    if (a[3] == "M") TextoRet = TextoRet + Convert.ToString(dr2["MS"]).ToUpper();
                                                    else TextoRet += Convert.ToString(dr2["MS"]);
                                                    break;
                                                case 2:
                                                    if (a[3] == "M") TextoRet = TextoRet + Convert.ToString(dr2["MP"]).ToUpper();
                                                    else TextoRet += Convert.ToString(dr2["MP"]);
                                                    break;
                                                case 3:
                                                    if (a[3] == "M") TextoRet = TextoRet + Convert.ToString(dr2["FS"]).ToUpper();
                                                    else TextoRet += Convert.ToString(dr2["FS"]);
                                                    break;
                                                case 4:
                                                    if (a[3] == "M") TextoRet = TextoRet + Convert.ToString(dr2["FP"]).ToUpper();
                                                    else TextoRet += Convert.ToString(dr2["FP"]);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For PARTES999, Tipo must be a dgPartes row index, which
                                    // Genero_Partes passes as the party's row r. Sexo "M" gives MS
                                    // and anything else FS.
                                    if (dgPartes.Rows[Tipo].Cells["Sexo"].Value.ToString() == "M")
                                        TextoRet += Convert.ToString(dr2["MS"]);
                                    else
                                        TextoRet += Convert.ToString(dr2["FS"]);
                                }

                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            string sTexto = "";
                            for (int r = 0; r < dgCompa.RowCount; r++)
                            {
                                // dgCompa rows are matched by CCodigo against the single digit
                                // after "PARTES", so "PARTES2" joins every non-empty
                                // CComparecencia of code 2.
                                if (dgCompa.Rows[r].Cells["CCodigo"].Value.ToString() == a[1].Substring(6, 1))
                                {

                                    if (dgCompa.Rows[r].Cells["CComparecencia"].Value.ToString() != "")
                                    {
                                        if (sTexto == "")
                                            sTexto = dgCompa.Rows[r].Cells["CComparecencia"].Value.ToString();
                                        else
                                            sTexto = sTexto + " y " + dgCompa.Rows[r].Cells["CComparecencia"].Value.ToString();
                                    }
                                }
                            }
                            if (sTexto != "") TextoRet += sTexto;
                            else TextoRet += "[Comparecencia Parte]";
                        }
                    }

                    // A PROPIO marker prints the own field whose CampoPropio equals the marker.
                    // With a[4] "T<code>" the value is a count that picks an ending instead: 0
                    // prints nothing, 1 the MS form and anything else the MP form. Contenido must
                    // then be an integer or empty.
                    if (a[1].Substring(0, 6) == "PROPIO")
                    {
                        for (int r = 0; r < dgRTF.RowCount; r++)
                        {
                            if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoPropio"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["CampoPropio"].Value.ToString() == a[1])
                            {
                                if (!string.IsNullOrEmpty(a[4]) && a[4].Substring(0, 1) == "T")
                                {
                                    string W_CampoP = a[4].Substring(1, a[4].Length - 1);
                                    TextoSQL = "SELECT * FROM ESCRITOS_TERMINACIONES WHERE C_T = @CT";
                                    SqlDataAdapter da2 = new SqlDataAdapter(TextoSQL, cnn);
                                    da2.SelectCommand.Parameters.AddWithValue("@CT", W_CampoP);
                                    DataTable dt2 = new DataTable();
                                    da2.Fill(dt2);
                                    DataRow dr2 = dt2.Rows.Count > 0 ? dt2.Rows[0] : null;
                                    int Ind = 0;
                                    if (dgRTF.Rows[r].Cells["Contenido"].Value != "") Ind = Convert.ToInt32(dgRTF.Rows[r].Cells["Contenido"].Value);
                                    if (dt2.Rows.Count > 0)
                                    {
                                        switch (Ind)
                                        {
                                            case 0:
                                                break;
                                            case 1:
                                                if (a[3] == "M")
                                                    TextoRet = TextoRet + Convert.ToString(dr2["MS"]).ToUpper();
                                                else
                                                    TextoRet = TextoRet + Convert.ToString(dr2["MS"]);
                                                break;
                                            default:
                                                if (a[3] == "M")
                                                    TextoRet = TextoRet + Convert.ToString(dr2["MP"]).ToUpper();
                                                else
                                                    TextoRet = TextoRet + Convert.ToString(dr2["MP"]);
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (dgRTF.Rows[r].Cells["Contenido"].Value != null)
                                    {
                                        if (a[3] == "M")
                                            TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString().ToUpper();
                                        else
                                            TextoRet += dgRTF.Rows[r].Cells["Contenido"].Value.ToString();
                                    }
                                    else
                                    {
                                        TextoRet = TextoRet + "[" + dgRTF.Rows[r].Cells["Descripcion"].FormattedValue.ToString() + "]";
                                    }
                                }
                                break;
                            }
                        }
                    }

                    // A CONDIC marker is decided here. The conditional's source field, found
                    // through CondCampo among Campos or through CondPropio among CampoPropio,
                    // chooses between the expanded CondicionalConValor and CondicionalSinValor
                    // texts. A conditional with neither source prints "[Descripcion]" followed by
                    // its SinValor text.
                    if (a[1].Substring(0, 6) == "CONDIC")
                    {
                        bool Contenido = false;
                        int i = 0, i1 = 0;
                        for (int r = 0; r < dgRTF.RowCount; r++)
                        {
                            i = r;
                            if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CampoCondicional"].FormattedValue.ToString()) && dgRTF.Rows[r].Cells["CampoCondicional"].Value.ToString() == a[1])
                            {
                                if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CondCampo"].FormattedValue.ToString()))
                                {
                                    for (i1 = 0; i1 < dgRTF.RowCount; i1++)
                                    {
                                        if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["Campos"].FormattedValue.ToString()) &&
                                            dgRTF.Rows[i1].Cells["Campos"].Value.ToString() == dgRTF.Rows[r].Cells["CondCampo"].Value.ToString())
                                        {
                                            if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["Contenido"].FormattedValue.ToString()) && dgRTF.Rows[i1].Cells["Contenido"].Value.ToString().Trim() != "") Contenido = true; ;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(dgRTF.Rows[r].Cells["CondPropio"].FormattedValue.ToString()))
                                    {
                                        for (i1 = 0; i1 < dgRTF.RowCount; i1++)
                                        {
                                            if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["CampoPropio"].FormattedValue.ToString()) &&
                                                dgRTF.Rows[i1].Cells["CampoPropio"].Value.ToString() == dgRTF.Rows[r].Cells["CondPropio"].Value.ToString())
                                            {
                                                if (!string.IsNullOrEmpty(dgRTF.Rows[i1].Cells["Contenido"].FormattedValue.ToString()) && dgRTF.Rows[i1].Cells["Contenido"].Value.ToString().Trim() != "") Contenido = true; ;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        TextoRet = TextoRet + "[" + dgRTF.Rows[r].Cells["Descripcion"].FormattedValue.ToString() + "]";
                                    }
                                }
                                break;
                            }
                        }
                        if (Contenido)
                        {
                            Interprete_Parcial(dgRTF.Rows[i].Cells["CondicionalConValor"].Value.ToString(), dgRTF,0);
                            TextoRet += ResultadoParcial;
                        }
                        else
                        {
                            Interprete_Parcial(dgRTF.Rows[i].Cells["CondicionalSinValor"].Value.ToString(), dgRTF,0);
                            TextoRet += ResultadoParcial;
                        }
                    }
                    x = y + 1;
                    RetornoactoDerecha = y + 1;
                }
                else
                {
                    // No markers are left: the remaining text is added trimmed, and the loop ends
                    // because o is -1.
                    TextoRet += DocRtf.Substring(RetornoactoDerecha, DocRtf.Length - RetornoactoDerecha).Trim();
                }
            }

            if (Tipo == 9999)
            {
                int i = TipoCompa;
                string W_FileEscritoRich = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                // The main document is written to DocAsuntos as A + the asunto in five digits +
                // the file number in three + ".doc", so asunto 42 and file 3 give A00042003.doc.
                // This is the path Formularios_FormClosed copied the template to, so the copy is
                // overwritten with the result.
                W_FileEscritoRich = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DocAsuntos\A" + NumeroAsunto.ToString("00000") + i.ToString("000") + ".doc";
                // Text from the database or the user goes into the RTF as \uN escapes, as the
                // template's own accents are.
                File.WriteAllText(W_FileEscritoRich, System.Text.RegularExpressions.Regex.Replace(TextoRet, "[^\\x00-\\x7F]", m => "\\u" + (int)m.Value[0] + "?"));
                MessageBox.Show("Se ha generado con éxito el Escrito: " + W_FileEscritoRich, "Generación realizada");
                // The form is minimized while Word opens and the record is saved, then restored.
                WindowState = FormWindowState.Minimized;
                Clases.Documentos.Abrir_Word(W_FileEscritoRich);
                SqlConnection cnn1 = new SqlConnection(Program.Variables.WBaseMG);
                // The DOCUMENTOS row records Program.Variables.WNombreDoc as description ("" when
                // null) together with the file name just written.
                TextoSQL = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@Descripcion, '" + NumeroAsunto + "', 'A" + NumeroAsunto.ToString("00000") + i.ToString("000") + ".doc')";
                SqlCommand cmd1 = new SqlCommand(TextoSQL, cnn1);
                cmd1.Parameters.AddWithValue("@Descripcion", Program.Variables.WNombreDoc ?? "");
                cnn1.Open();
                cmd1.ExecuteNonQuery();
                cnn1.Close();

                WindowState = FormWindowState.Normal;
            }
            else
            {
                // Starting from "", the cell reads " *** first *** second" after two parties of
                // the part have been added.
                dgCompa.Rows[TipoCompa].Cells["CComparecencia"].Value = dgCompa.Rows[TipoCompa].Cells["CComparecencia"].Value + " *** " + TextoRet;
            }
        }

        /// <summary>
        /// Checks number-to-words fields before generation. Any row whose NumericoLetra starts with
        /// "N" (NL, NLP, NLX, NLM) and whose Contenido has a "." shows its own warning and sets
        /// ErrorCampo; "1.500" is refused, while "1500" and "12,5" pass.
        /// </summary>
        private void Controlo_Campos()
        {
            ErrorCampo = false;
            for (int r = 0; r < dgRTFE.RowCount; r++)
            {
                // Null cells become "" first, so the checks below can call ToString.
                for (int i = 0; i < dgRTFE.Columns.Count; i++)
                {
                    if (dgRTFE.Rows[r].Cells[i].Value == null) dgRTFE.Rows[r].Cells[i].Value = "";
                }
            }

            for (int r = 0; r < dgRTFE.RowCount; r++)
            {
                if (dgRTFE.Rows[r].Cells["NumericoLetra"].Value.ToString().Trim() != "")
                {
                    if (dgRTFE.Rows[r].Cells["NumericoLetra"].Value.ToString().Substring(0, 1) == "N")
                    {
                        int p = dgRTFE.Rows[r].Cells["Contenido"].Value.ToString().IndexOf(".", 0);
                        if (p != -1)
                        {
                            MessageBox.Show("No puede ingresar números con puntos. Utilice la coma para decimales", "Advertencia");
                            ErrorCampo = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Generation starts only after the number check passes and the user confirms; the work
        /// happens in Formularios_FormClosed when the frmWORD dialog closes.
        /// </summary>
        private void bWord_Click(object sender, EventArgs e)
        {
            Controlo_Campos();
            if (ErrorCampo) return;

            if (MessageBox.Show("Se pasará lo ingresado al ESCRITO en WORD. Finalizó el ingreso de los datos?. Se cerrará esta Pantalla. Continúa?", "CIERRA PANTALLA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            frmWORD f4 = new frmWORD();
            // The handler is attached before ShowDialog, so it runs when the dialog closes.
            f4.FormClosed += Formularios_FormClosed;
            f4.ShowDialog();

        }

        /// <summary>
        /// Generates the document after frmWORD closes. It picks the first free file number for the
        /// asunto, copies the template there, expands the copy with dgRTFE's values, and then
        /// closes this form.
        /// </summary>
        void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {

            // With Program.Variables.WNombreDoc null, no document is generated.
            if (Program.Variables.WNombreDoc == null) return;

            Cursor.Current = Cursors.WaitCursor;
            string W_FileEscrito = @"";
            if (File.Exists(DocRtfPath))
            {
                rtfText = System.IO.File.ReadAllText(DocRtfPath);
                int J = 1;
                string W_FileEscritoRich = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                // If files 001 to 099 all exist, W_FileEscrito stays empty and nothing is written.
                for (J = 1; J < 100; J++)
                {
                    if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DocAsuntos\A" + NumeroAsunto.ToString("00000") + J.ToString("000") + ".doc"))
                    {
                    }
                    else
                    {
                        W_FileEscrito = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DocAsuntos\A" + NumeroAsunto.ToString("00000") + J.ToString("000") + ".doc";
                        break;
                    }
                }
                if (W_FileEscrito == "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Ya existen 99 Escritos del asunto. No se puede generar otro", "Generación no realizada");
                    return;
                }
                // nroFile is the free number found, which Interprete_Compa uses to write back to
                // the same path.
                nroFile = J;
                // File.Copy throws if the target exists, and the loop above chose a name that did
                // not exist.
                System.IO.File.Copy(DocRtfPath, W_FileEscrito);

                Interprete_DOC(W_FileEscrito, dgRTFE,9999);

                Cursor.Current = Cursors.Default;
                Saliendo = true;
                // The grid closes once the name dialog that raised this event has closed: under
                // Mono a Close inside that dialog's FormClosed leaves the grid open.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("El Modelo automático no se encuentra disponible", "No existe el Modelo");
                W_ERROR = 1;
            }
        }

        private void dgCompa_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dtGAnt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
