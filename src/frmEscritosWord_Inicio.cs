/*
 * Drives a Windows Forms screen that, for one asunto, lets the user pick an escrito linked to the
 * asunto's acto, check and edit the data values that escrito asks for, and write them back to the
 * database. The constructor fills the escrito combo. Load reads the notary and acto for the title,
 * then runs Cargo_Partes, Genero_Partes and Cargo_Datos in that order, and each later change of
 * escrito reruns only Cargo_Datos. Cargo_Datos fills the dgT grid from the T_SOLICITAR_DATOS
 * definitions and builds DataTPartes, a per-party detail table that Genero_Partes reads. Clicking
 * Agregar runs Guardo_Datos_Bases, which sends each editable value through its definition's
 * UPDATE_DATO statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ModelosWord.CapaModelos {
    public class frmEscritosWord_Inicio : Form {
        /// <summary>
        /// Holds the text between the last pair of brackets read by Tomar_CamposComparecencia.
        /// </summary>
        private string Campo;
        /// <summary>
        /// Key of the asunto given to the constructor; it is concatenated into the asunto queries
        /// and replaces each "#" in the stored SELECT_DATO and UPDATE_DATO templates.
        /// </summary>
        private int NumeroAsunto = 0;
        /// <summary>
        /// Set by Load from the asunto's notary row; it stays 0 when that query returns no row.
        /// </summary>
        private int WC_Notario = 0;
        private int W_Jurisdiccion = 0;
        private int W_Registro = 0;
        /// <summary>
        /// WC_Dato and WValor are filled by Cargo_Lista, index i matching row i of the list, and
        /// CantItems counts the slots in use; each array holds 100 slots.
        /// </summary>
        private int[] WC_Dato = new int[100];
        private string[] WDescri = new string[100];
        private string[] WValor = new string[100];
        private int CantItems = 0;
        /// <summary>
        /// Index of the dgT row being handled by Control_Celda, taken from the grid's current cell.
        /// </summary>
        private int RowActual = 0;
        public static frmEscritosWord_Inicio f1;
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private Button Agregar;
        private Label label1;
        private ComboBox cboEscrito;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        public DataGridView dgPartesPlural;
        private DataGridViewTextBoxColumn TipoParte;
        private DataGridViewTextBoxColumn Apellido;
        private DataGridViewTextBoxColumn Nombres;
        private DataGridViewTextBoxColumn Cliente;
        private DataGridViewTextBoxColumn Sexo;
        private DataGridViewTextBoxColumn NroParte;
        private DataGridViewTextBoxColumn ParteTipoP;
        private DataGridViewImageColumn Agendar;
        private DataGridViewTextBoxColumn ESTADOCIVIL;
        private DataGridViewComboBoxColumn CasadoCon;
        private DataGridViewButtonColumn VerComp;
        private DataGridViewTextBoxColumn ID_Parte;
        private DataGridViewTextBoxColumn Comp;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewComboBoxColumn PParte;
        private DataGridViewComboBoxColumn PCantidad;
        private DataGridViewTextBoxColumn PIndice;
        private DataGridViewTextBoxColumn PTipoParte;
        private bool CargaCombo = false;
        public DataGridView dgT;
        public DataGridView dgPartes;
        private DataGridViewTextBoxColumn PersonaFisica;
        private DataGridViewTextBoxColumn c_cod_parte;
        private DataGridViewTextBoxColumn c_asintiente;
        private DataGridViewTextBoxColumn CompaPath;
        private DataGridViewTextBoxColumn RegimenMatrimonial;
        private int[] Parte = new int[5];
        private string[] PDescri = new string[5];
        /// <summary>
        /// DataTPartes holds eight detail rows per party (PDetalle 1 to 8), keyed by PParte and
        /// PCod_Parte; Cargo_Datos fills it and Genero_Partes looks values up in it. Its PDato
        /// column is a string, so numeric details are stored as text and converted back with
        /// Convert.ToInt32 on reading.
        /// </summary>
        private DataSet DataSetPartes = new DataSet();
        private DataTable DataTPartes = new DataTable();
        private DataSet DataSetPlurales = new DataSet();
        private DataTable DataTPlurales = new DataTable();
        private SplitContainer splitContainer3;
        /// <summary>
        /// Set by Guardo_Datos_Bases when an update throws; it is reset to false at the start of
        /// each save.
        /// </summary>
        private bool bError = false;
        /// <summary>
        /// True until the first SelectedIndexChanged of cboEscrito, which then only clears it, so
        /// that Load does the first data load itself.
        /// </summary>
        private bool Primera = true;
        private int WC_Inmueble = 0;
        private SplitContainer splitContainer1;
        private DataGridViewTextBoxColumn TipoDato;
        private DataGridViewTextBoxColumn Concepto;
        private DataGridViewTextBoxColumn Dato;
        private DataGridViewTextBoxColumn DatoClave;
        private DataGridViewComboBoxColumn ComboDato;
        private DataGridViewTextBoxColumn Indice;
        private DataGridViewTextBoxColumn Texto_True;
        private DataGridViewTextBoxColumn Texto_False;
        private DataGridViewTextBoxColumn Select;
        private DataGridViewTextBoxColumn Update;
        private int CantPartes = 0;
        /// <summary>
        /// Comparecencia template text read from disk, one slot per party handled by Genero_Partes,
        /// indexed by the party's position in the query result.
        /// </summary>
        private string[] rtfTextComp = new string[20];
        private int W_ERROR = 0;
        /// <summary>
        /// CamposT receives, at the position n of each bracketed name, those names that start with
        /// CAMPOS; CantCampos keeps a running count of every bracketed name seen across calls.
        /// </summary>
        private string[] CamposC = new string[1000];
        private string[] CamposT = new string[1000];
        private string[] PartesT = new string[1000];
        private int CantCampos = 0;
        /// <summary>
        /// Partes lists up to five distinct party-type Codigo values in the order Genero_Partes
        /// meets them, with 0 marking a free slot; PartesF and PartesM count female and male
        /// parties for the slot at the same index.
        /// </summary>
        private int[] Partes = new int[5];
        private int[] PartesF = new int[5];
        private int[] PartesM = new int[5];
        /// <summary>
        /// Key and description of the asunto's acto, and the notary's name, as read in Load.
        /// </summary>
        private string WActo = "";
        private string WActoTexto = "";
        private string LNotario = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the asunto, jurisdiction and registry keys and fills cboEscrito with the escritos
        /// joined through T_ESCRITOS_ACTOS to the acto of this asunto. When at least one escrito is
        /// found the first is selected; with none the combo stays empty and Load later hides the
        /// data grid and the Agregar button.
        /// </summary>
        public frmEscritosWord_Inicio(int WC_Asunto, int WC_Jurisdiccion, int WC_Registro) {
            this.InitializeComponent();
            this.NumeroAsunto = WC_Asunto;
            this.W_Jurisdiccion = WC_Jurisdiccion;
            this.W_Registro = WC_Registro;
            ModelosWord.Clases.Varias.Cargo_Combo(this.cboEscrito, "select T_ESCRITOS.C_ESCRITO AS C_ID, LTRIM(RTRIM(T_ESCRITOS.nombremoa)) AS DESCRIPCION from T_ESCRITOS,T_ESCRITOS_ACTOS,ACTOS,ASUNTOS where ACTOS.C_ACTO= T_ESCRITOS_actos.C_ACTO AND T_ESCRITOS.C_ESCRITO=T_ESCRITOS_ACTOS.C_ESCRITO and ASUNTOS.c_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + this.NumeroAsunto, "Escritos");
            if (this.cboEscrito.Items.Count <= 0)
                return;
            this.cboEscrito.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the edited values; Guardo_Datos_Bases shows a message for each failed row itself
        /// and leaves bError set.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e) {
            this.Guardo_Datos_Bases();
            if (!this.bError)
                return;
        }

        private void Salir_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void Cancelar_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Clears the party-type counters, reads the notary and acto of the asunto, and, when there
        /// is at least one escrito, prepares DataTPartes and loads the grids. The order matters:
        /// Cargo_Partes creates the five dgPartesPlural rows that Genero_Partes writes into, and
        /// Genero_Partes runs before Cargo_Datos, so on this pass DataTPartes has no rows yet and
        /// Genero_Partes works from its own defaults.
        /// </summary>
        private void frmEscritosWord_Inicio_Load(object sender, EventArgs e) {
            // Genero_Partes only adds to PartesF and PartesM and fills free slots of Partes, so
            // all three start from zero here.
            Array.Clear(this.Partes, 0, 5);
            Array.Clear(this.PartesF, 0, 5);
            Array.Clear(this.PartesM, 0, 5);
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "select notarios.c_notario AS C_ID, LTRIM(RTRIM(NOTARIOS.APELLIDO))+','+LTRIM(RTRIM(NOTARIOS.NOMBRES))  AS DESCRIPCION from NOTARIOS,ASUNTOS where  ASUNTOS.C_NOTARIO=NOTARIOS.C_NOTARIO AND ASUNTOS.C_ASUNTO =" + this.NumeroAsunto;
            SqlCommand comm = new SqlCommand(SQL, conn);
            conn.Open();
            SqlDataReader dr = comm.ExecuteReader();
            // Only the first row is read; without a row WC_Notario stays 0 and LNotario stays
            // empty, so the title shows no notary name.
            if (dr.HasRows) {
                dr.Read();
                this.WC_Notario = Convert.ToInt32(dr["C_ID"]);
                this.LNotario = dr["DESCRIPCION"].ToString();
            }
            conn.Close();
            SQL = "select ACTOS.C_ACTO AS C_ID, LTRIM(RTRIM(ACTOS.ACTO)) + ' ' + LTRIM(RTRIM(ACTOS.RESUMIDO)) AS DESCRIPCION from ACTOS,ASUNTOS where  ASUNTOS.C_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + this.NumeroAsunto;
            SqlConnection myConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(SQL, myConnection);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Without an acto row the title keeps its designer text and WActo and WActoTexto stay
            // empty.
            if (dt.Rows.Count > 0) {
                DataRow dw = dt.Rows[0];
                this.Text = "Escritos Automáticos - Notario Actuante: " + this.LNotario + " ACTO: " + dw["DESCRIPCION"].ToString().Trim();
                this.WActo = dw["C_ID"].ToString().Trim();
                this.WActoTexto = dw["DESCRIPCION"].ToString().Trim();
            }
            myConnection.Close();
            if (this.cboEscrito.Items.Count > 0) {
                this.dgT.Visible = true;
                this.dgPartes.Visible = false;
                // The four columns are added once, here; Cargo_Datos later removes the table from
                // DataSetPartes and clears its rows, but the columns stay.
                this.DataSetPartes.Tables.Add(this.DataTPartes);
                this.DataTPartes.Columns.Add("PDetalle", typeof(int));
                this.DataTPartes.Columns.Add("PParte", typeof(int));
                this.DataTPartes.Columns.Add("PCod_Parte", typeof(int));
                this.DataTPartes.Columns.Add("PDato", typeof(string));
                // Setting index 0 when it is already 0 raises no change event, so Cargo_Datos is
                // called directly a few steps below.
                this.cboEscrito.SelectedIndex = 0;
                this.Cargo_Partes();
                this.Genero_Partes();
                this.Cargo_Datos();
            } else {
                this.dgT.Visible = false;
                this.Agregar.Visible = false;
            }
        }

        /// <summary>
        /// Binds a ListBox to the rows of SQL, which must return C_ID and DESCRIPCION columns, and
        /// records each C_ID in WC_Dato with an empty WValor at the same index. CantItems ends
        /// equal to the row count, and the arrays hold 100 slots, so the query must return no more
        /// than that.
        /// </summary>
        private void Cargo_Lista(ListBox Listbox, string SQL, string DescTabla) {
            Listbox.DataSource = null;
            Listbox.Items.Clear();
            AutoCompleteStringCollection mystring = new AutoCompleteStringCollection();
            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(SQL, MyConnection);
            DataTable dt = new DataTable();
            da.Fill(dt);
            this.CantItems = 0;
            for (int i = 0; i < dt.Rows.Count; ++i) {
                DataRow dw = dt.Rows[i];
                mystring.Add(dw["DESCRIPCION"].ToString());
                // The binding is set inside the loop, so with zero rows the list stays unbound and
                // empty.
                Listbox.DataSource = dt;
                Listbox.DisplayMember = "DESCRIPCION";
                Listbox.ValueMember = "C_ID";
                this.WC_Dato[i] = Convert.ToInt32(dw["C_ID"]);
                this.WValor[i] = "";
                ++this.CantItems;
            }
            MyConnection.Close();
        }

        /// <summary>
        /// Prepares dgPartesPlural: the PParte column lists every T_partes entry plus a blank entry
        /// with value 0, the PCantidad column offers four choices with values "0" to "3", and five
        /// rows are created with PTipoParte 1 to 5 and neutral values. FormateoPartes then replaces
        /// these defaults from the selected escrito, and Genero_Partes later writes the parties'
        /// real types and counts into the same rows.
        /// </summary>
        private void Cargo_Partes() {
            this.dgPartesPlural.Rows.Clear();
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)this.dgPartesPlural.Columns["PParte"];
            col.Items.Clear();
            AutoCompleteStringCollection mystring = new AutoCompleteStringCollection();
            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("select c_parte AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_partes ORDER BY DESCRIPCION", MyConnection);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The added (0, "") row gives the default PParte value 0 a matching entry in the combo
            // list, shown as blank.
            dt.Rows.Add(0, "");
            for (int i = 0; i < dt.Rows.Count; ++i) {
                DataRow dw = dt.Rows[i];
                mystring.Add(dw["DESCRIPCION"].ToString());
                col.DataSource = dt;
                col.DisplayMember = "DESCRIPCION";
                col.ValueMember = "C_ID";
            }
            MyConnection.Close();
            DataGridViewComboBoxColumn colDes = (DataGridViewComboBoxColumn)this.dgPartesPlural.Columns["PCantidad"];
            AutoCompleteStringCollection mystringD = new AutoCompleteStringCollection();
            colDes.Items.Clear();
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Item");
            dt2.Columns.Add("Value");
            // The values "0" to "3" are what Genero_Partes writes as IndiceIt - 1, so Uno, Varios,
            // Una and Varias must stay at those positions.
            dt2.Rows.Add("Uno", "0");
            dt2.Rows.Add("Varios", "1");
            dt2.Rows.Add("Una", "2");
            dt2.Rows.Add("Varias", "3");
            for (int i = 0; i < dt2.Rows.Count; ++i) {
                DataRow dw = dt2.Rows[i];
                mystringD.Add(dw["Item"].ToString());
                colDes.DataSource = dt2;
                colDes.DisplayMember = "Item";
                colDes.ValueMember = "Value";
            }
            // Five rows, one per slot of Partes; FormateoPartes and Genero_Partes address them
            // directly as rows 0 to 4.
            for (int i = 0; i < 5; ++i) {
                int DGRow = this.dgPartesPlural.Rows.Add();
                this.dgPartesPlural.Rows[DGRow].Cells["PParte"].Value = 0;
                this.dgPartesPlural.Rows[DGRow].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[DGRow].Cells["PIndice"].Value = 0;
                this.dgPartesPlural.Rows[DGRow].Cells["PTipoParte"].Value = i + 1;
            }
            this.FormateoPartes();
        }

        /// <summary>
        /// dgT's Dato column is read-only, so a click is how values change, through Control_Celda.
        /// </summary>
        private void dgT_CellClick(object sender, DataGridViewCellEventArgs e) {
            this.Control_Celda();
        }

        /// <summary>
        /// For a row of TipoDato "V", each call swaps Dato between its Texto_True and Texto_False
        /// texts and sets Indice to "T" or "F" to match; Guardo_Datos_Bases never writes "V" rows.
        /// </summary>
        private void Control_Celda() {
            this.RowActual = this.dgT.CurrentCell.RowIndex;
            if (this.dgT.Rows[this.RowActual].Cells["TipoDato"].Value.ToString() == "T") {
                this.CargaCombo = true;
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO= @dato";
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
                myDataAdapter.SelectCommand.Parameters.AddWithValue("@dato", this.dgT.Rows[this.RowActual].Cells["DatoClave"].Value.ToString());
                DataTable myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);
                if (myDataTable.Rows.Count > 0) {
                    DataRow row = myDataTable.Rows[0];
                    SQL = "select " + row["CLAVE_TABLA"].ToString().Trim() + " as C_ID," + row["CAMPO_TABLA"].ToString().Trim() + " AS DESCRIPCION from " + row["TABLA"].ToString().Trim() + " GROUP BY " + row["CLAVE_TABLA"].ToString().Trim() + "," + row["CAMPO_TABLA"].ToString().Trim();
                }
                conn.Close();
                this.CargaCombo = false;
            }
            if (this.dgT.Rows[this.RowActual].Cells["TipoDato"].Value.ToString() == "V") {
                // The comparison is by text: if Dato equals the true text it flips to the false
                // text, and anything else, including text equal to neither, becomes the true text.
                if (this.dgT.Rows[this.RowActual].Cells["texto_true"].Value.ToString() == this.dgT.Rows[this.RowActual].Cells["dato"].Value.ToString()) {
                    this.dgT.Rows[this.RowActual].Cells["dato"].Value = this.dgT.Rows[this.RowActual].Cells["texto_false"].Value.ToString();
                    this.dgT.Rows[this.RowActual].Cells["Indice"].Value = "F";
                } else {
                    this.dgT.Rows[this.RowActual].Cells["dato"].Value = this.dgT.Rows[this.RowActual].Cells["texto_true"].Value.ToString();
                    this.dgT.Rows[this.RowActual].Cells["Indice"].Value = "T";
                }
            }
        }

        /// <summary>
        /// Rebuilds dgT and DataTPartes for the escrito selected in cboEscrito, one pass per data
        /// definition in ORDEN order. TipoDato decides how a row is filled: "T" looks up a key and
        /// shows its description, "C" shows a stored value and keeps its SELECT and UPDATE
        /// templates, "V" shows one of two texts, and "Y" with C_DATO 1 or 20 lists the asunto's
        /// party types and adds party details to DataTPartes. With no definitions dgT is hidden.
        /// </summary>
        private void Cargo_Datos() {
            this.dgT.Rows.Clear();
            // Clearing DataSetPartes' tables detaches DataTPartes, and Clear removes its rows but
            // keeps the four columns set up in Load.
            this.DataSetPartes.Tables.Clear();
            this.DataTPartes.Clear();
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string Sqry = "SELECT * FROM T_SOLICITAR_DATOS,SOLICITAR_DATOS_ESCRITOS WHERE   T_SOLICITAR_DATOS.C_DATO=SOLICITAR_DATOS_ESCRITOS.C_DATO  AND SOLICITAR_DATOS_ESCRITOS.C_ESCRITO = " + Convert.ToInt32(this.cboEscrito.SelectedValue) + " ORDER BY ORDEN";
            SqlDataAdapter adaptador = new SqlDataAdapter(Sqry, conn);
            DataTable dt = new DataTable();
            adaptador.Fill(dt);
            if (dt.Rows.Count > 0) {
                this.dgT.Visible = true;
                for (int i = 0; i < dt.Rows.Count; ++i) {
                    DataRow row = dt.Rows[i];
                    int irow = this.dgT.Rows.Add();
                    this.dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                    this.dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                    this.dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                    if (Convert.ToString(row["TipoDato"]) == "T") {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string STipoActo = string.Empty;
                        string SConservacion = string.Empty;
                        int WCampo = 0;
                        string RecursoQ = string.Empty;
                        // The stored template gets the asunto key for each "#", while "$" and "%"
                        // are replaced by empty strings and so are removed. The query must return
                        // a column named CAMPO.
                        string sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", this.NumeroAsunto.ToString()).Replace("$", STipoActo).Replace("%", SConservacion);
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        conn4.Open();
                        SqlDataReader Registro4 = cmd4.ExecuteReader();
                        // Only the first row of the template query is read.
                        if (Registro4.HasRows) {
                            Registro4.Read();
                            // For C_DATO 4 the key read from CAMPO is kept as text and later
                            // passed as a parameter; any other key is converted to int and written
                            // into the second query. Indice keeps the key and Dato the
                            // description, so saving uses the key, not the text shown.
                            if (row["C_DATO"].ToString() == "4") {
                                RecursoQ = Registro4["CAMPO"].ToString();
                                this.dgT.Rows[irow].Cells["indice"].Value = RecursoQ;
                            } else {
                                WCampo = Convert.ToInt32(Registro4["CAMPO"]);
                                this.dgT.Rows[irow].Cells["indice"].Value = WCampo;
                            }
                            conn4.Close();
                            // Example: with TABLA X, CLAVE_TABLA K, CAMPO_TABLA D and key 7, the
                            // query is "select D from X WHERE K=7", and the first column of its
                            // first row becomes Dato.
                            if (row["C_DATO"].ToString() == "4") {
                                sqry4 = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim() + "=@valor";
                            } else {
                                sqry4 = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim() + "=" + WCampo;
                            }
                            cmd4 = new SqlCommand(sqry4, conn4);
                            if (row["C_DATO"].ToString() == "4")
                                cmd4.Parameters.AddWithValue("@valor", RecursoQ);
                            conn4.Open();
                            SqlDataReader Registro3 = cmd4.ExecuteReader();
                            if (Registro3.HasRows) {
                                Registro3.Read();
                                this.dgT.Rows[irow].Cells["Dato"].Value = Registro3[0].ToString();
                            }
                            conn4.Close();
                        } else {
                            // Without a row the default goes into Indice only; Dato keeps no
                            // value, and Guardo_Datos_Bases reads Indice, not Dato, for "T" rows.
                            this.dgT.Rows[irow].Cells["indice"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                            conn4.Close();
                        }
                    }
                    if (Convert.ToString(row["TipoDato"]) == "C") {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string STipoActo = string.Empty;
                        string SConservacion = string.Empty;
                        string sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", this.NumeroAsunto.ToString()).Replace("$", STipoActo).Replace("%", SConservacion);
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        conn4.Open();
                        SqlDataReader Registro4 = cmd4.ExecuteReader();
                        if (Registro4.HasRows) {
                            Registro4.Read();
                            // Only the first row's CAMPO is shown; with no rows the definition's
                            // VALOR_C_DEFAULT is shown instead.
                            this.dgT.Rows[irow].Cells["Dato"].Value = Registro4["CAMPO"].ToString();
                        } else
                            this.dgT.Rows[irow].Cells["Dato"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                        // The expanded SELECT and the raw UPDATE template are kept in hidden
                        // columns of the row.
                        this.dgT.Rows[irow].Cells["select"].Value = sqry4;
                        this.dgT.Rows[irow].Cells["update"].Value = row["UPDATE_DATO"].ToString().Trim();
                        conn4.Close();
                    }
                    if (Convert.ToString(row["TipoDato"]) == "V") {
                        // A bit column read through ToString yields "True" or "False", so any
                        // other value, DBNull included, starts the row on the false text.
                        if (Convert.ToString(row["VALOR_V_DEFAULT"]) == "True") {
                            this.dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_TRUE"].ToString();
                            this.dgT.Rows[irow].Cells["Indice"].Value = "T";
                        } else {
                            this.dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                            this.dgT.Rows[irow].Cells["Indice"].Value = "F";
                        }
                        this.dgT.Rows[irow].Cells["Texto_true"].Value = row["TEXTO_V_TRUE"].ToString();
                        this.dgT.Rows[irow].Cells["Texto_false"].Value = row["TEXTO_V_FALSE"].ToString();
                        // When the definition has a SELECT_DATO, any row it returns forces the
                        // false text whatever the default was; no rows keeps the default.
                        if (row["SELECT_DATO"] != null && row["SELECT_DATO"].ToString().Trim() != "") {
                            SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                            string STipoActo = string.Empty;
                            string SConservacion = string.Empty;
                            string sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", this.NumeroAsunto.ToString()).Replace("$", STipoActo).Replace("%", SConservacion);
                            SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                            conn4.Open();
                            SqlDataReader Registro4 = cmd4.ExecuteReader();
                            if (Registro4.HasRows) {
                                this.dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                                this.dgT.Rows[irow].Cells["Indice"].Value = "F";
                            }
                            conn4.Close();
                        }
                    }
                    // Expands one "Y" definition into one dgT row per distinct C_PARTE among the
                    // asunto's parties, the first reusing the row already added for this
                    // definition. Each party also gets eight DataTPartes rows (PDetalle 1 to 8)
                    // keyed by its C_PARTE and c_cod_parte.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 1) {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE AND C_ASUNTO = " + this.NumeroAsunto + "order by c_parte,c_cod_parte";
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        conn4.Open();
                        SqlDataReader Registro4 = cmd4.ExecuteReader();
                        if (Registro4.HasRows) {
                            int comparo = 0;
                            while (Registro4.Read()) {
                                // comparo = 0 marks the first party. It fills the row already added
                                // for this item instead of adding a new one. This relies on no
                                // party type having code 0.
                                if (comparo == 0) {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    this.dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    this.dgT.Rows[irow].Cells["Indice"].Value = Convert.ToInt32(Registro4["C_PARTE"]);
                                }
                                // Rows arrive ordered by c_parte, so a change of C_PARTE starts a
                                // new group and a C_PARTE already grouped does not come back
                                // later.
                                if (comparo != Convert.ToInt32(Registro4["C_PARTE"])) {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    irow = this.dgT.Rows.Add();
                                    this.dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    this.dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    this.dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    this.dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    this.dgT.Rows[irow].Cells["Indice"].Value = Registro4["C_PARTE"].ToString();
                                }
                                // These defaults stay when the party's C_CLIENTE has no CLIENTES
                                // row.
                                int ParteKey = Convert.ToInt32(Registro4["c_cod_parte"]);
                                int EstadoCivil = 1;
                                int Nupcias = 0;
                                string NomApel = "";
                                int ParteConyuge = 14;
                                int CodConyuge = 0;
                                int Matrimonial = 0;
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                string sqry2 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + Registro4["C_CLIENTE"].ToString();
                                SqlCommand cmd2 = new SqlCommand(sqry2, conn2);
                                conn2.Open();
                                SqlDataReader Regi1 = cmd2.ExecuteReader();
                                if (Regi1.HasRows) {
                                    Regi1.Read();
                                    EstadoCivil = Convert.ToInt32(Regi1["C_ESTADO_CIVIL"]);
                                    Nupcias = Convert.ToInt32(Regi1["C_NUPCIAS"]);
                                    NomApel = Regi1["NOMBRES_CONYUGE"].ToString().Trim() + " " + Regi1["APELLIDO_CONYUGE"].ToString().Trim();
                                    Matrimonial = Convert.ToInt32(Regi1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                // comparo equals this party's C_PARTE here. Example: party
                                // c_cod_parte 3 of C_PARTE 2 with no client row yields rows
                                // (1,2,3,"APELLIDO, NOMBRES"), (2,2,3,1), (3,2,3,0), (4,2,3,""),
                                // (5,2,3,14), (6,2,3,0), (7,2,3,0) and (8,2,3,0).
                                this.DataTPartes.Rows.Add(1, comparo, ParteKey, Registro4["APELLIDO"].ToString() + ", " + Registro4["NOMBRES"].ToString());
                                this.DataTPartes.Rows.Add(2, comparo, ParteKey, EstadoCivil);
                                this.DataTPartes.Rows.Add(3, comparo, ParteKey, Nupcias);
                                this.DataTPartes.Rows.Add(4, comparo, ParteKey, NomApel);
                                this.DataTPartes.Rows.Add(5, comparo, ParteKey, ParteConyuge);
                                this.DataTPartes.Rows.Add(6, comparo, ParteKey, CodConyuge);
                                this.DataTPartes.Rows.Add(7, comparo, ParteKey, Matrimonial);
                                this.DataTPartes.Rows.Add(8, comparo, ParteKey, 0);
                            }
                        }
                        conn4.Close();
                    }
                    // Same expansion as for C_DATO 1, limited to the rows whose codigo is 1.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 20) {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE  AND C_ASUNTO = " + this.NumeroAsunto + " and codigo=1  order by c_parte,c_cod_parte";
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        conn4.Open();
                        SqlDataReader Registro4 = cmd4.ExecuteReader();
                        if (Registro4.HasRows) {
                            int comparo = 0;
                            while (Registro4.Read()) {
                                if (comparo == 0) {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    this.dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    this.dgT.Rows[irow].Cells["Indice"].Value = Convert.ToInt32(Registro4["C_PARTE"]);
                                }
                                if (comparo != Convert.ToInt32(Registro4["C_PARTE"])) {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    irow = this.dgT.Rows.Add();
                                    this.dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    this.dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    this.dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    this.dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    this.dgT.Rows[irow].Cells["Indice"].Value = Registro4["C_PARTE"].ToString();
                                }
                                int ParteKey = Convert.ToInt32(Registro4["c_cod_parte"]);
                                int EstadoCivil = 1;
                                int Nupcias = 0;
                                string NomApel = "";
                                int ParteConyuge = 14;
                                int CodConyuge = 0;
                                int Matrimonial = 0;
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                string sqry2 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + Registro4["C_CLIENTE"].ToString();
                                SqlCommand cmd2 = new SqlCommand(sqry2, conn2);
                                conn2.Open();
                                SqlDataReader Regi1 = cmd2.ExecuteReader();
                                if (Regi1.HasRows) {
                                    Regi1.Read();
                                    EstadoCivil = Convert.ToInt32(Regi1["C_ESTADO_CIVIL"]);
                                    Nupcias = Convert.ToInt32(Regi1["C_NUPCIAS"]);
                                    NomApel = Regi1["NOMBRES_CONYUGE"].ToString().Trim() + " " + Regi1["APELLIDO_CONYUGE"].ToString().Trim();
                                    Matrimonial = Convert.ToInt32(Regi1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                this.DataTPartes.Rows.Add(1, comparo, ParteKey, Registro4["APELLIDO"].ToString() + ", " + Registro4["NOMBRES"].ToString());
                                this.DataTPartes.Rows.Add(2, comparo, ParteKey, EstadoCivil);
                                this.DataTPartes.Rows.Add(3, comparo, ParteKey, Nupcias);
                                this.DataTPartes.Rows.Add(4, comparo, ParteKey, NomApel);
                                this.DataTPartes.Rows.Add(5, comparo, ParteKey, ParteConyuge);
                                this.DataTPartes.Rows.Add(6, comparo, ParteKey, CodConyuge);
                                this.DataTPartes.Rows.Add(7, comparo, ParteKey, Matrimonial);
                                this.DataTPartes.Rows.Add(8, comparo, ParteKey, 0);
                            }
                        }
                        conn4.Close();
                    }
                }
            } else
                this.dgT.Visible = false;
        }

        private void Guardo_Datos_Bases() {
            this.bError = false;
            for (int irow = 0; irow < this.dgT.RowCount; ++irow) {
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                string Sqry = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO=@dato";
                SqlDataAdapter adaptador = new SqlDataAdapter(Sqry, conn);
                adaptador.SelectCommand.Parameters.AddWithValue("@dato", this.dgT.Rows[irow].Cells["DatoClave"].Value.ToString());
                DataTable dt = new DataTable();
                adaptador.Fill(dt);
                // A DatoClave with no definition row is skipped without a message.
                if (dt.Rows.Count > 0) {
                    DataRow row = dt.Rows[0];
                    if (row["C_DATO"].ToString() != "11" && (this.dgT.Rows[irow].Cells["TipoDato"].Value.ToString() != "V" && this.dgT.Rows[irow].Cells["TipoDato"].Value.ToString() != "X")) {
                        string STipoActo = string.Empty;
                        string SConservacion = string.Empty;
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string Datohallado = string.Empty;
                        string ValorCampo = string.Empty;
                        if (this.dgT.Rows[irow].Cells["TipoDato"].Value.ToString() == "T" && this.dgT.Rows[irow].Cells["Indice"].Value != null) {
                            ValorCampo = this.dgT.Rows[irow].Cells["Indice"].Value.ToString();
                            // Datohallado is quoted for C_DATO 4 only; it serves just for the
                            // empty check and the error message, while the parameter gets
                            // ValorCampo.
                            Datohallado = row["C_DATO"].ToString() != "4" ? ValorCampo : "'" + ValorCampo + "'";
                        } else if (this.dgT.Rows[irow].Cells["TipoDato"].Value.ToString() == "C" && this.dgT.Rows[irow].Cells["Dato"].Value != null) {
                            // Only a number loses its group dots and takes a decimal point.
                            Datohallado = ValorCampo = this.dgT.Rows[irow].Cells["Dato"].Value.ToString();
                            // Example: if EsNumero accepts "1.234,56", both values become
                            // "1234.56", which the invariant-culture parse below reads as 1234.56.
                            if (Clases.Varias.EsNumero(ValorCampo)) Datohallado = ValorCampo = ValorCampo.Replace(".", "").Replace(",", ".");
                        }
                        try {
                            string sqry;
                            // No update runs when the value is empty or the definition has no
                            // UPDATE_DATO text.
                            if (Datohallado != "" && row["UPDATE_DATO"] != null && row["UPDATE_DATO"].ToString() != "") {
                                conn4.Open();
                                // The quoted form 'XXXX' is replaced before the bare XXXX so the
                                // quotes go too; otherwise the statement would hold '@valor', a
                                // literal rather than the parameter. Example: "UPDATE T SET
                                // C='XXXX' WHERE A=#" with asunto 12 becomes "UPDATE T SET
                                // C=@valor WHERE A=12".
                                sqry = row["UPDATE_DATO"].ToString().Trim().Replace("#", this.NumeroAsunto.ToString()).Replace("'XXXX'", "@valor").Replace("XXXX", "@valor").Replace("$", STipoActo).Replace("%", SConservacion);
                                SqlCommand cmd4 = new SqlCommand(sqry, conn4);
                                decimal numero;
                                // Values that parse as decimals in the invariant culture, such as
                                // "37" or "1234.56", are sent as numbers; C_DATO 4 and any other
                                // text are sent as strings.
                                if (row["C_DATO"].ToString() != "4" && decimal.TryParse(ValorCampo, NumberStyles.Number, CultureInfo.InvariantCulture, out numero))
                                    cmd4.Parameters.AddWithValue("@valor", numero);
                                else
                                    cmd4.Parameters.AddWithValue("@valor", ValorCampo);
                                cmd4.ExecuteNonQuery();
                                conn4.Close();
                            }
                        } catch {
                            conn4.Close();
                            MessageBox.Show("El dato " + Datohallado + " es inválido.");
                            this.bError = true;
                        }
                    }
                }
            }
        }

        private void dgT_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reloads dgT only; dgPartesPlural and dgPartes keep what Load built.
        /// </summary>
        private void cboEscrito_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.Primera)
                this.Cargo_Datos();
            this.Primera = false;
        }

        /// <summary>
        /// Deletes the current user's rows, by Program.Variables.WC_Usuario, from NOTARIOS_PDF,
        /// PARTES_PDF, INMPBA_PDF and GESTOR_PDF in that order, reopening the one connection for
        /// each command. If a delete throws, the later ones do not run.
        /// </summary>
        private void Borrar_Archivos() {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd1 = new SqlCommand("DELETE FROM NOTARIOS_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            cmd1.ExecuteNonQuery();
            conn.Close();
            SqlCommand cmd2 = new SqlCommand("DELETE FROM PARTES_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            cmd2.ExecuteNonQuery();
            conn.Close();
            SqlCommand cmd3 = new SqlCommand("DELETE FROM INMPBA_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            cmd3.ExecuteNonQuery();
            conn.Close();
            SqlCommand cmd4 = new SqlCommand("DELETE FROM GESTOR_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            cmd4.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Loads every party of the asunto, ordered by type Codigo and then c_cod_parte, into
        /// dgPartes, recording each new Codigo in Partes. For each party it reads details from
        /// DataTPartes and CLIENTES, picks a comparecencia template file, fills its
        /// TEXTOESTADOCIVIL marker with a civil-status phrase and turns each PARTESX into "a" or
        /// "o". Afterwards it counts women and men per type and writes the party's C_Parte and a
        /// plural/gender choice into the matching dgPartesPlural row. With no parties it returns at
        /// once and leaves dgPartesPlural untouched.
        /// </summary>
        private void Genero_Partes() {
            this.CantPartes = 0;
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT * FROM PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO= " + this.NumeroAsunto + " order by t_partes.codigo,PARTES.C_COD_PARTE";
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
            DataTable myDataTable = new DataTable();
            myDataAdapter.Fill(myDataTable);
            if (myDataTable.Rows.Count <= 0)
                return;
            // CantPartes is the number of parties found, which is also the number of dgPartes rows
            // added below.
            this.CantPartes = myDataTable.Rows.Count;
            for (int i = 0; i < myDataTable.Rows.Count; ++i) {
                DataRow row = myDataTable.Rows[i];
                int DGrow = this.dgPartes.Rows.Add();
                this.dgPartes.Rows[DGrow].Cells["Tipo"].Value = Convert.ToString(row["Codigo"]);
                this.dgPartes.Rows[DGrow].Cells["TipoParte"].Value = Convert.ToString(row["Descripcion"]);
                this.dgPartes.Rows[DGrow].Cells["Apellido"].Value = Convert.ToString(row["Apellido"]);
                this.dgPartes.Rows[DGrow].Cells["Nombres"].Value = Convert.ToString(row["Nombres"]);
                this.dgPartes.Rows[DGrow].Cells["Cliente"].Value = Convert.ToString(row["C_Cliente"]);
                this.dgPartes.Rows[DGrow].Cells["ID_Parte"].Value = Convert.ToString(row["ID_Parte"]);
                this.dgPartes.Rows[DGrow].Cells["ParteTipoP"].Value = Convert.ToString(row["C_Parte"]);
                this.dgPartes.Rows[DGrow].Cells["Sexo"].Value = Convert.ToString(row["Sexo"]);
                this.dgPartes.Rows[DGrow].Cells["c_cod_parte"].Value = Convert.ToString(row["c_cod_parte"]);
                this.dgPartes.Rows[DGrow].Cells["c_asintiente"].Value = Convert.ToString(row["c_asintiente"]);
                // A bit column read through ToString gives "True" or "False", so PersonaFisica
                // ends as "1" or "0".
                if (Convert.ToString(row["persona_fisica"]) == "True")
                    this.dgPartes.Rows[DGrow].Cells["PersonaFisica"].Value = "1";
                else
                    this.dgPartes.Rows[DGrow].Cells["PersonaFisica"].Value = "0";
                this.dgPartes.Rows[DGrow].Cells["VerComp"].Value = "Ver Comparecencia";
                this.dgPartes.Rows[DGrow].Cells["ESTADOCIVIL"].Value = "";
                this.dgPartes.Rows[DGrow].Cells["RegimenMatrimonial"].Value = "";
                // This Codigo goes into the first free slot unless an earlier slot already holds
                // it; once five distinct codes are recorded, a sixth is not kept. Since rows
                // arrive ordered by Codigo, the slots fill in ascending order.
                for (int k = 0; k < 5; ++k) {
                    if (this.Partes[k] == 0) {
                        this.Partes[k] = Convert.ToInt32(row["Codigo"]);
                        break;
                    }
                    if (this.Partes[k] == Convert.ToInt32(row["Codigo"]))
                        break;
                }
                // Values used when DataTPartes has no matching rows: LEC 0, LC 0, LR 14, LN 0 and
                // LG empty, which is the case during Load since Cargo_Datos runs afterwards.
                int LEC = 0;
                int LC = 0;
                int LR = 14;
                int LN = 0;
                string LG = "";
                if (this.DataTPartes.Rows.Count > 0) {
                    for (int j = 0; j < this.DataTPartes.Rows.Count; ++j) {
                        // Each PDetalle code feeds one value: 2 gives LEC and ESTADOCIVIL, 3 gives
                        // LC, 4 LG, 5 LR, 6 LN and 7 RegimenMatrimonial. A match needs the same
                        // C_Parte and c_cod_parte, and a later matching row overwrites an earlier
                        // one.
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "2" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"])) {
                            LEC = Convert.ToInt32(this.DataTPartes.Rows[j]["PDato"]);
                            this.dgPartes.Rows[DGrow].Cells["ESTADOCIVIL"].Value = this.DataTPartes.Rows[j]["PDato"].ToString();
                        }
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "3" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            LC = Convert.ToInt32(this.DataTPartes.Rows[j]["PDato"]);
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "6" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            LN = Convert.ToInt32(this.DataTPartes.Rows[j]["PDato"]);
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "5" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            LR = Convert.ToInt32(this.DataTPartes.Rows[j]["PDato"]);
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "4" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            LG = Convert.ToString(this.DataTPartes.Rows[j]["PDato"]).Trim();
                        if (this.DataTPartes.Rows[j]["PDetalle"].ToString() == "7" && this.DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && this.DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            this.dgPartes.Rows[DGrow].Cells["RegimenMatrimonial"].Value = this.DataTPartes.Rows[j]["PDato"].ToString().Trim();
                    }
                }
                string LConyuge = string.Empty;
                // Comparecencia.txt is used unless LR equals the party's C_Parte; then
                // ComparecenciaC1.txt when LN is greater than c_cod_parte, else
                // ComparecenciaC2.txt. Example: with LR 14 and LN 0, a party of C_Parte 14 and
                // c_cod_parte 2 gets C2, since 0 > 2 is false, and a party of C_Parte 3 gets
                // Comparecencia.txt. All three sit in DocMG under the executable's folder.
                this.dgPartes.Rows[DGrow].Cells["CompaPath"].Value = !(LR.ToString().Trim() == Convert.ToString(row["C_Parte"].ToString()).Trim()) ? Path.GetDirectoryName(Application.ExecutablePath) + Convert.ToString("\\DocMG\\Comparecencia.txt") : (LN > Convert.ToInt32(row["c_cod_parte"]) ? Path.GetDirectoryName(Application.ExecutablePath) + Convert.ToString("\\DocMG\\ComparecenciaC1.txt") : Path.GetDirectoryName(Application.ExecutablePath) + Convert.ToString("\\DocMG\\ComparecenciaC2.txt"));
                string LNupcias = string.Empty;
                string LEstadoCivil = string.Empty;
                // A party with a client key, not empty and not "0", looks up CLIENTES to fill what
                // DataTPartes did not give; one without a key uses only the DataTPartes values.
                if (this.dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString() != "" && this.dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString() != "0") {
                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT clientes.* FROM CLIENTES WHERE C_CLIENTE= @cliente";
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    myDataAdapter1.SelectCommand.Parameters.AddWithValue("@cliente", this.dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString().Trim());
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0) {
                        DataRow row1 = myDataTable1.Rows[0];
                        LEstadoCivil = Convert.ToString(row1["c_estado_civil"]);
                        // The client's estado civil is taken only when DataTPartes gave none (LEC
                        // 0).
                        if (LEC == 0 && LEstadoCivil != Convert.ToString(LEC))
                            LEC = Convert.ToInt32(LEstadoCivil);
                        if (LG == "")
                            LG = row1["nombres_conyuge"].ToString().Trim() + " " + row1["apellido_conyuge"].ToString().Trim();
                        string LRNupcias = "";
                        SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                        // A nupcias code from DataTPartes wins over the client's own c_nupcias;
                        // the description found becomes LNupcias, and with no row LNupcias stays
                        // empty.
                        if (LC != 0)
                            LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + LC;
                        else
                            LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + Convert.ToString(row1["c_nupcias"]);
                        SqlCommand comm = new SqlCommand(LRNupcias, conn2);
                        conn2.Open();
                        SqlDataReader dr = comm.ExecuteReader();
                        if (dr.HasRows) {
                            dr.Read();
                            LNupcias = dr["descripcion"].ToString().Trim();
                        }
                        conn2.Close();
                        // Picks the phrase that replaces TEXTOESTADOCIVIL: LEC "1" gives the
                        // solterPARTESX text with the parents' CAMPOS markers, "2", "4" and "5"
                        // combine LNupcias and LG, and "3" or any other value leaves it empty. The
                        // PARTESX markers are resolved later by sex.
                        switch (Convert.ToString(LEC)) {
                            case "1":
                                LConyuge = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de [CAMPOS0163] [CAMPOS0164] y [CAMPOS0161] [CAMPOS0162]";
                                break;
                            case "2":
                                LConyuge = ", viudPARTESX de sus " + LNupcias + " nupcias de " + LG;
                                break;
                            case "3":
                                LConyuge = "";
                                break;
                            case "4":
                                LConyuge = ", divorciadPARTESX de sus " + LNupcias + " nupcias de " + LG + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                                break;
                            case "5":
                                LConyuge = ", casadPARTESX en " + LNupcias + " nupcias con " + LG;
                                break;
                        }
                    }
                } else {
                    // Without a client key LC is used directly, so with no DataTPartes value the
                    // lookup asks for c_nupcias 0; the "1" phrase here uses {PADRE} and {MADRE}
                    // instead of CAMPOS markers.
                    SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                    string LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + LC;
                    SqlCommand comm = new SqlCommand(LRNupcias, conn2);
                    conn2.Open();
                    SqlDataReader dr = comm.ExecuteReader();
                    if (dr.HasRows) {
                        dr.Read();
                        LNupcias = dr["descripcion"].ToString().Trim();
                    }
                    conn2.Close();
                    switch (Convert.ToString(LEC)) {
                        case "1":
                            LConyuge = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de {PADRE} y {MADRE}";
                            break;
                        case "2":
                            LConyuge = ", viudPARTESX de sus " + LNupcias + " nupcias de " + LG;
                            break;
                        case "3":
                            LConyuge = "";
                            break;
                        case "4":
                            LConyuge = ", divorciadPARTESX de sus " + LNupcias + " nupcias de " + LG + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                            break;
                        case "5":
                            LConyuge = ", casadPARTESX en " + LNupcias + " nupcias con " + LG;
                            break;
                    }
                }
                if (File.Exists(this.dgPartes.Rows[DGrow].Cells["CompaPath"].Value.ToString()))
                    this.rtfTextComp[i] = File.ReadAllText(this.dgPartes.Rows[DGrow].Cells["CompaPath"].Value.ToString());
                string rt = this.rtfTextComp[i].Replace("TEXTOESTADOCIVIL", LConyuge);
                // The last six characters of the path identify the C1 template, whose [CAMPOS0023]
                // marker takes the nupcias text.
                if (this.dgPartes.Rows[DGrow].Cells["CompaPath"].Value.ToString().Substring(this.dgPartes.Rows[DGrow].Cells["CompaPath"].Value.ToString().Length - 6, 6) == "C1.txt")
                    rt = rt.Replace("[CAMPOS0023]", LNupcias);
                // Records the CAMPOS markers left in the filled template into CamposT.
                this.Tomar_CamposComparecencia(rt);
                int searchIndex = 0;
                string Reemplazo = "";
                string completo = rt;
                // Copies rt into Reemplazo, writing "a" for a party whose Sexo is "F" and "o"
                // otherwise in place of each PARTESX; 7 is the marker's length, so copying resumes
                // right after it. Example: "solterPARTESX, hijPARTESX" for Sexo "F" gives
                // "soltera, hija".
                int foundIndex = completo.IndexOf("PARTESX", 0);
                int startIndex = 0;
                int length = completo.Length;
                while (searchIndex != -1 && foundIndex != -1) {
                    foundIndex = completo.IndexOf("PARTESX", searchIndex);
                    if (foundIndex != -1) {
                        Reemplazo += completo.Substring(startIndex, foundIndex - startIndex);
                        if (Convert.ToString(this.dgPartes.Rows[i].Cells["Sexo"].Value) == "F")
                            Reemplazo += "a";
                        else
                            Reemplazo += "o";
                        startIndex = foundIndex + 7;
                        searchIndex = foundIndex + 1;
                    }
                }
                // Appends the text after the last marker, or the whole text when no marker was
                // found.
                Reemplazo += completo.Substring(startIndex, length - startIndex);
            }
            // Counts females and males for each recorded type. Any Sexo other than "F", including
            // empty, counts as male. The slot of that type gets the C_Parte of the last matching
            // party as its PParte.
            for (int k = 0; k <= 4; ++k) {
                if (this.Partes[k] != 0) {
                    for (int i = 0; i < this.dgPartes.RowCount; ++i) {
                        if (Convert.ToInt32(this.dgPartes.Rows[i].Cells["Tipo"].Value) == this.Partes[k]) {
                            if (this.dgPartes.Rows[i].Cells["Sexo"].Value.ToString() == "F")
                                this.PartesF[k] += 1;
                            else
                                this.PartesM[k] += 1;
                            foreach (DataGridViewRow Slot in this.dgPartesPlural.Rows)
                                if (Slot.Cells["PTipoParte"].Value.ToString() == this.Partes[k].ToString())
                                    Slot.Cells["PParte"].Value = Convert.ToInt32(this.dgPartes.Rows[i].Cells["ParteTipoP"].Value);
                        }
                    }
                }
            }
            // Maps each recorded type's counts to a PCantidad value: one man gives IndiceIt 1, one
            // woman 3, two or more men or any mix 2, and two or more women only 4, and the cell
            // gets IndiceIt - 1. Example: M 1 and F 2 meets the mixed test, giving IndiceIt 2 and
            // PCantidad "1", the Varios entry; M 0 and F 2 gives 4 and "3", Varias.
            for (int i = 0; i < 5; ++i) {
                if (Convert.ToString(this.Partes[i]) != "0") {
                    for (int j = 0; j < 5; ++j) {
                        // Only a dgPartesPlural row whose PTipoParte equals the type Codigo is
                        // updated; a type with no such row is counted but written nowhere.
                        if (Convert.ToString(this.Partes[i]) == this.dgPartesPlural.Rows[j].Cells["PTipoParte"].Value.ToString()) {
                            int IndiceIt = 1;
                            if (this.PartesM[i] == 1 && this.PartesF[i] == 0)
                                IndiceIt = 1;
                            if (this.PartesM[i] == 0 && this.PartesF[i] == 1)
                                IndiceIt = 3;
                            if (this.PartesM[i] > 1 || this.PartesM[i] >= 1 && this.PartesF[i] >= 1)
                                IndiceIt = 2;
                            if (this.PartesM[i] == 0 && this.PartesF[i] > 1)
                                IndiceIt = 4;
                            this.dgPartesPlural.Rows[j].Cells["PCantidad"].Value = Convert.ToString(IndiceIt - 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans DocRtf for bracketed names, storing in CamposT[n] each name that starts with
        /// CAMPOS, where n counts every bracket pair from 1, and adding one to CantCampos per name.
        /// Example: "[CAMPOS0163] y [X12345]" puts CAMPOS0163 in CamposT[1] and leaves CamposT[2]
        /// cleared. PartesT and CamposT are cleared first for indexes 0 to 998.
        /// </summary>
        private void Tomar_CamposComparecencia(string DocRtf) {
            int LineSt = 0;
            int LineEn = 0;
            int i = DocRtf.IndexOf("[", 0);
            int le = DocRtf.Length;
            int n = 1;
            Array.Clear(this.PartesT, 0, 999);
            Array.Clear(this.CamposT, 0, 999);
            while (LineSt != -1 && i != -1) {
                i = DocRtf.IndexOf("[", LineSt);
                // LineSt starts at 0 and moves past each "]". When no "]" remains, LineSt becomes 0
                // again while i stays valid.
                LineEn = DocRtf.IndexOf("]", LineSt);
                if (i != -1) {
                    // Takes the text between the "[" and the next "]", both searched from the same
                    // start.
                    this.Campo = DocRtf.Substring(i + 1, LineEn - i - 1);
                    if (this.Campo.Substring(0, 6) == "CAMPOS")
                        this.CamposT[n] = this.Campo;
                    this.CantCampos++;
                }
                LineSt = LineEn + 1;
                n++;
            }
        }

        /// <summary>
        /// Reads the selected escrito's T_ESCRITOS row and sets up dgPartesPlural row N-1 from its
        /// TParteN column, for N from 1 to 5. A non-zero value becomes PParte, resets PCantidad and
        /// PIndice and, when T_PARTES has that key, puts its Codigo in PTipoParte, which
        /// Genero_Partes matches against party types; a value of "0" hides the row. Without an
        /// escrito row nothing changes.
        /// </summary>
        private void FormateoPartes() {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT * FROM T_ESCRITOS WHERE C_ESCRITO= " + Convert.ToInt32(this.cboEscrito.SelectedValue);
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
            DataTable myDataTable = new DataTable();
            myDataAdapter.Fill(myDataTable);
            if (myDataTable.Rows.Count <= 0)
                return;
            DataRow row = myDataTable.Rows[0];
            if (row["TParte1"].ToString() != "0") {
                this.dgPartesPlural.Rows[0].Cells["PParte"].Value = Convert.ToInt32(row["TParte1"]);
                this.dgPartesPlural.Rows[0].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[0].Cells["PIndice"].Value = 0;
                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte1"]);
                SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                DataTable myDataTable1 = new DataTable();
                myDataAdapter1.Fill(myDataTable1);
                if (myDataTable1.Rows.Count > 0) {
                    DataRow row1 = myDataTable1.Rows[0];
                    this.dgPartesPlural.Rows[0].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                }
                conn1.Close();
            } else
                this.dgPartesPlural.Rows[0].Visible = false;
            if (row["TParte2"].ToString() != "0") {
                this.dgPartesPlural.Rows[1].Cells["PParte"].Value = Convert.ToInt32(row["TParte2"]);
                this.dgPartesPlural.Rows[1].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[1].Cells["PIndice"].Value = 0;
                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte2"]);
                SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                DataTable myDataTable1 = new DataTable();
                myDataAdapter1.Fill(myDataTable1);
                if (myDataTable1.Rows.Count > 0) {
                    DataRow row1 = myDataTable1.Rows[0];
                    this.dgPartesPlural.Rows[1].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                }
                conn1.Close();
            } else
                this.dgPartesPlural.Rows[1].Visible = false;
            if (row["TParte3"].ToString() != "0") {
                this.dgPartesPlural.Rows[2].Cells["PParte"].Value = Convert.ToInt32(row["TParte3"]);
                this.dgPartesPlural.Rows[2].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[2].Cells["PIndice"].Value = 0;
                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte3"]);
                SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                DataTable myDataTable1 = new DataTable();
                myDataAdapter1.Fill(myDataTable1);
                if (myDataTable1.Rows.Count > 0) {
                    DataRow row1 = myDataTable1.Rows[0];
                    this.dgPartesPlural.Rows[2].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                }
                conn1.Close();
            } else
                this.dgPartesPlural.Rows[2].Visible = false;
            if (row["TParte4"].ToString() != "0") {
                this.dgPartesPlural.Rows[3].Cells["PParte"].Value = Convert.ToInt32(row["TParte4"]);
                this.dgPartesPlural.Rows[3].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[3].Cells["PIndice"].Value = 0;
                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte4"]);
                SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                DataTable myDataTable1 = new DataTable();
                myDataAdapter1.Fill(myDataTable1);
                if (myDataTable1.Rows.Count > 0) {
                    DataRow row1 = myDataTable1.Rows[0];
                    this.dgPartesPlural.Rows[3].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                }
                conn1.Close();
            } else
                this.dgPartesPlural.Rows[3].Visible = false;
            if (row["TParte5"].ToString() != "0") {
                this.dgPartesPlural.Rows[4].Cells["PParte"].Value = Convert.ToInt32(row["TParte5"]);
                this.dgPartesPlural.Rows[4].Cells["PCantidad"].Value = "0";
                this.dgPartesPlural.Rows[4].Cells["PIndice"].Value = 0;
                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte5"]);
                SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                DataTable myDataTable1 = new DataTable();
                myDataAdapter1.Fill(myDataTable1);
                if (myDataTable1.Rows.Count > 0) {
                    DataRow row1 = myDataTable1.Rows[0];
                    this.dgPartesPlural.Rows[4].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                }
                conn1.Close();
            } else
                this.dgPartesPlural.Rows[4].Visible = false;
        }

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers used at run time: Salir, Agregar,
        /// cboEscrito's SelectedIndexChanged, dgT's CellClick and the form's Load. dgPartes is
        /// created hidden and its columns serve as storage for Genero_Partes; in dgT only Concepto
        /// and Dato are visible, the other columns carrying keys, texts and templates.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelosWord.CapaModelos.frmEscritosWord_Inicio));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Salir = new ToolStripButton();
            this.Salir.Click += new System.EventHandler(Salir_Click);
            this.label1 = new Label();
            this.cboEscrito = new System.Windows.Forms.ComboBox();
            this.cboEscrito.SelectedIndexChanged += new EventHandler(cboEscrito_SelectedIndexChanged);
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.Agregar = new System.Windows.Forms.Button();
            this.Agregar.Click += new System.EventHandler(Agregar_Click);
            this.dgPartes = new DataGridView();
            this.TipoParte = new DataGridViewTextBoxColumn();
            this.Apellido = new DataGridViewTextBoxColumn();
            this.Nombres = new DataGridViewTextBoxColumn();
            this.Cliente = new DataGridViewTextBoxColumn();
            this.Sexo = new DataGridViewTextBoxColumn();
            this.NroParte = new DataGridViewTextBoxColumn();
            this.ParteTipoP = new DataGridViewTextBoxColumn();
            this.Agendar = new DataGridViewImageColumn();
            this.ESTADOCIVIL = new DataGridViewTextBoxColumn();
            this.CasadoCon = new DataGridViewComboBoxColumn();
            this.VerComp = new DataGridViewButtonColumn();
            this.ID_Parte = new DataGridViewTextBoxColumn();
            this.Comp = new DataGridViewTextBoxColumn();
            this.Tipo = new DataGridViewTextBoxColumn();
            this.PersonaFisica = new DataGridViewTextBoxColumn();
            this.c_cod_parte = new DataGridViewTextBoxColumn();
            this.c_asintiente = new DataGridViewTextBoxColumn();
            this.CompaPath = new DataGridViewTextBoxColumn();
            this.RegimenMatrimonial = new DataGridViewTextBoxColumn();
            this.dgPartesPlural = new DataGridView();
            this.PParte = new DataGridViewComboBoxColumn();
            this.PCantidad = new DataGridViewComboBoxColumn();
            this.PIndice = new DataGridViewTextBoxColumn();
            this.PTipoParte = new DataGridViewTextBoxColumn();
            this.dgT = new DataGridView();
            this.TipoDato = new DataGridViewTextBoxColumn();
            this.Concepto = new DataGridViewTextBoxColumn();
            this.Dato = new DataGridViewTextBoxColumn();
            this.DatoClave = new DataGridViewTextBoxColumn();
            this.ComboDato = new DataGridViewComboBoxColumn();
            this.Indice = new DataGridViewTextBoxColumn();
            this.Texto_True = new DataGridViewTextBoxColumn();
            this.Texto_False = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewTextBoxColumn();
            this.Update = new DataGridViewTextBoxColumn();
            this.splitContainer3 = new SplitContainer();
            this.splitContainer1 = new SplitContainer();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgPartes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgPartesPlural).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer3).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[1]
            {
        this.Salir
            });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(949, 39);
            this.toolStrip1.TabIndex = 98;
            this.toolStrip1.Text = "toolStrip1";
            this.Salir.Image = (System.Drawing.Image)resources.GetObject("Salir.Image");
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label1.Location = new System.Drawing.Point(24, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "Escrito";
            this.cboEscrito.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEscrito.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cboEscrito.FormattingEnabled = true;
            this.cboEscrito.Location = new System.Drawing.Point(115, 77);
            this.cboEscrito.Name = "cboEscrito";
            this.cboEscrito.Size = new System.Drawing.Size(420, 23);
            this.cboEscrito.TabIndex = 102;
            this.dataGridViewImageColumn1.HeaderText = "Agendar";
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Visible = false;
            this.Agregar.Anchor = AnchorStyles.None;
            this.Agregar.BackColor = System.Drawing.Color.Transparent;
            this.Agregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Agregar.Image = (System.Drawing.Image)resources.GetObject("Agregar.Image");
            this.Agregar.Location = new System.Drawing.Point(752, 25);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(150, 68);
            this.Agregar.TabIndex = 94;
            this.Agregar.Text = "Escrito";
            this.Agregar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Agregar.UseVisualStyleBackColor = false;
            this.dgPartes.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPartes.Columns.AddRange(new DataGridViewColumn[19]
            {
        this.TipoParte,
        this.Apellido,
        this.Nombres,
        this.Cliente,
        this.Sexo,
        this.NroParte,
        this.ParteTipoP,
        this.Agendar,
        this.ESTADOCIVIL,
        this.CasadoCon,
        this.VerComp,
        this.ID_Parte,
        this.Comp,
        this.Tipo,
        this.PersonaFisica,
        this.c_cod_parte,
        this.c_asintiente,
        this.CompaPath,
        this.RegimenMatrimonial
            });
            this.dgPartes.Location = new System.Drawing.Point(62, 200);
            this.dgPartes.Margin = new Padding(3, 4, 3, 4);
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.RowHeadersVisible = false;
            this.dgPartes.Size = new System.Drawing.Size(197, 76);
            this.dgPartes.TabIndex = 26;
            this.dgPartes.Visible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.TipoParte.DefaultCellStyle = dataGridViewCellStyle2;
            this.TipoParte.HeaderText = "TipoParte";
            this.TipoParte.Name = "TipoParte";
            this.TipoParte.Width = 150;
            this.Apellido.HeaderText = "Apellido";
            this.Apellido.Name = "Apellido";
            this.Apellido.Width = 180;
            this.Nombres.HeaderText = "Nombres";
            this.Nombres.Name = "Nombres";
            this.Nombres.Width = 180;
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.Width = 80;
            this.Sexo.HeaderText = "Sexo";
            this.Sexo.Name = "Sexo";
            this.Sexo.Width = 50;
            this.NroParte.HeaderText = "NroParte";
            this.NroParte.Name = "NroParte";
            this.NroParte.Visible = false;
            this.ParteTipoP.HeaderText = "ParteTipoP";
            this.ParteTipoP.Name = "ParteTipoP";
            this.ParteTipoP.Visible = false;
            this.Agendar.HeaderText = "Agendar";
            this.Agendar.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Agendar.Name = "Agendar";
            this.Agendar.Resizable = DataGridViewTriState.True;
            this.Agendar.Visible = false;
            this.ESTADOCIVIL.HeaderText = "Estado Civil";
            this.ESTADOCIVIL.Name = "ESTADOCIVIL";
            this.ESTADOCIVIL.Resizable = DataGridViewTriState.True;
            this.ESTADOCIVIL.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ESTADOCIVIL.Visible = false;
            this.ESTADOCIVIL.Width = 70;
            this.CasadoCon.HeaderText = "CasadoCon";
            this.CasadoCon.Name = "CasadoCon";
            this.CasadoCon.Visible = false;
            this.VerComp.HeaderText = "";
            this.VerComp.Name = "VerComp";
            this.VerComp.Resizable = DataGridViewTriState.True;
            this.VerComp.SortMode = DataGridViewColumnSortMode.Automatic;
            this.VerComp.Width = 130;
            this.ID_Parte.HeaderText = "ID_Parte";
            this.ID_Parte.Name = "ID_Parte";
            this.ID_Parte.Visible = false;
            this.Comp.HeaderText = "Comp";
            this.Comp.Name = "Comp";
            this.Comp.Visible = false;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.Visible = false;
            this.PersonaFisica.HeaderText = "PersonaFisica";
            this.PersonaFisica.Name = "PersonaFisica";
            this.PersonaFisica.Visible = false;
            this.c_cod_parte.HeaderText = "c_cod_parte";
            this.c_cod_parte.Name = "c_cod_parte";
            this.c_cod_parte.Visible = false;
            this.c_asintiente.HeaderText = "c_asintiente";
            this.c_asintiente.Name = "c_asintiente";
            this.c_asintiente.Visible = false;
            this.CompaPath.HeaderText = "CompaPath";
            this.CompaPath.Name = "CompaPath";
            this.CompaPath.Visible = false;
            this.RegimenMatrimonial.HeaderText = "RegimenMatrimonial";
            this.RegimenMatrimonial.Name = "RegimenMatrimonial";
            this.RegimenMatrimonial.Visible = false;
            this.dgPartesPlural.AllowUserToAddRows = false;
            this.dgPartesPlural.AllowUserToResizeColumns = false;
            this.dgPartesPlural.AllowUserToResizeRows = false;
            this.dgPartesPlural.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartesPlural.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgPartesPlural.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPartesPlural.Columns.AddRange(new DataGridViewColumn[4]
            {
        this.PParte,
        this.PCantidad,
        this.PIndice,
        this.PTipoParte
            });
            this.dgPartesPlural.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartesPlural.Location = new System.Drawing.Point(3, 4);
            this.dgPartesPlural.Margin = new Padding(3, 4, 3, 4);
            this.dgPartesPlural.Name = "dgPartesPlural";
            this.dgPartesPlural.RowHeadersVisible = false;
            this.dgPartesPlural.Size = new System.Drawing.Size(362, 283);
            this.dgPartesPlural.TabIndex = 25;
            this.PParte.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.PParte.DefaultCellStyle = dataGridViewCellStyle4;
            this.PParte.FlatStyle = FlatStyle.Flat;
            this.PParte.HeaderText = "Partes Escrito";
            this.PParte.Name = "PParte";
            this.PParte.Resizable = DataGridViewTriState.True;
            this.PParte.SortMode = DataGridViewColumnSortMode.Automatic;
            this.PCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.PCantidad.FlatStyle = FlatStyle.Flat;
            this.PCantidad.HeaderText = "Plural/Género de Parte";
            this.PCantidad.Name = "PCantidad";
            this.PCantidad.Width = 150;
            this.PIndice.HeaderText = "PIndice";
            this.PIndice.Name = "PIndice";
            this.PIndice.Visible = false;
            this.PTipoParte.HeaderText = "PTipoParte";
            this.PTipoParte.Name = "PTipoParte";
            this.PTipoParte.Visible = false;
            this.dgT.AllowUserToAddRows = false;
            this.dgT.AllowUserToDeleteRows = false;
            this.dgT.AllowUserToResizeColumns = false;
            this.dgT.AllowUserToResizeRows = false;
            this.dgT.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgT.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgT.Columns.AddRange(new DataGridViewColumn[10]
            {
        this.TipoDato,
        this.Concepto,
        this.Dato,
        this.DatoClave,
        this.ComboDato,
        this.Indice,
        this.Texto_True,
        this.Texto_False,
        this.Select,
        this.Update
            });
            this.dgT.GridColor = System.Drawing.SystemColors.Control;
            this.dgT.Location = new System.Drawing.Point(3, 36);
            this.dgT.Margin = new Padding(3, 4, 3, 4);
            this.dgT.Name = "dgT";
            this.dgT.RowHeadersVisible = false;
            this.dgT.Size = new System.Drawing.Size(393, 50);
            this.dgT.TabIndex = 24;
            this.dgT.CellClick += new DataGridViewCellEventHandler(this.dgT_CellClick);
            this.TipoDato.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.TipoDato.HeaderText = "TipoDato";
            this.TipoDato.Name = "TipoDato";
            this.TipoDato.Visible = false;
            this.Concepto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.Concepto.DefaultCellStyle = dataGridViewCellStyle6;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            this.Dato.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Dato.HeaderText = "Contenido";
            this.Dato.Name = "Dato";
            this.Dato.ReadOnly = true;
            this.Dato.ToolTipText = "Hacer Click para cambiar el valor de la celda";
            this.DatoClave.HeaderText = "DatoClave";
            this.DatoClave.Name = "DatoClave";
            this.DatoClave.Visible = false;
            this.DatoClave.Width = 180;
            this.ComboDato.HeaderText = "ComboDato";
            this.ComboDato.Name = "ComboDato";
            this.ComboDato.Visible = false;
            this.Indice.HeaderText = "Indice";
            this.Indice.Name = "Indice";
            this.Indice.Visible = false;
            this.Texto_True.HeaderText = "Texto_True";
            this.Texto_True.Name = "Texto_True";
            this.Texto_True.Visible = false;
            this.Texto_False.HeaderText = "Texto_False";
            this.Texto_False.Name = "Texto_False";
            this.Texto_False.Visible = false;
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Visible = false;
            this.Update.HeaderText = "Update";
            this.Update.Name = "Update";
            this.Update.Visible = false;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 39);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add((Control)this.Agregar);
            this.splitContainer3.Panel1.Controls.Add((Control)this.label1);
            this.splitContainer3.Panel1.Controls.Add((Control)this.cboEscrito);
            this.splitContainer3.Panel2.Controls.Add((Control)this.splitContainer1);
            this.splitContainer3.Size = new System.Drawing.Size(949, 509);
            this.splitContainer3.SplitterDistance = 113;
            this.splitContainer3.TabIndex = 121;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add((Control)this.dgPartes);
            this.splitContainer1.Panel1.Controls.Add((Control)this.dgPartesPlural);
            this.splitContainer1.Panel2.Controls.Add((Control)this.dgT);
            this.splitContainer1.Size = new System.Drawing.Size(949, 392);
            this.splitContainer1.SplitterDistance = 398;
            this.splitContainer1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 548);
            this.Controls.Add((Control)this.splitContainer3);
            this.Controls.Add((Control)this.toolStrip1);
            this.Name = "frmEscritosWord_Inicio";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Escritos Automáticos";
            this.Load += new EventHandler(this.frmEscritosWord_Inicio_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgPartes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgPartesPlural).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgT).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer3).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Text and value pair for a combo box; ToString returns Text, so a ComboBox holding these
        /// items shows their Text while Value keeps the key.
        /// </summary>
        public class ComboboxItem {
            private string g;
            private object h;

            public string Text {
                get {
                    return this.g;
                }
                set {
                    this.g = value;
                }
            }

            public object Value {
                get {
                    return this.h;
                }
                set {
                    this.h = value;
                }
            }

            public override string ToString() {
                return this.Text;
            }
        }
    }
}
