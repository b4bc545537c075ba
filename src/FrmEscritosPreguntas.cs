/*
 * Lets the user pick a document model for one matter (NumeroAsunto), review and edit the data that
 * model asks for, and write those values back to the database before handing the grids to
 * frmEscritosW.f1. On load the model combo is filled; Cargo_Partes and FormateoPartes then lay out
 * up to five party-type slots in dgPartesPlural, Cargo_Datos fills dgT with one row per requested
 * datum and stores per-party civil data in DataTPartes, and Genero_Partes lists the matter's
 * parties in dgPartes. Genero_Partes reads DataTPartes to choose each appearance template and
 * counts men and women per party code, so Cargo_Datos must run before it. Changing the model
 * clears the Partes, PartesF and PartesM counters and reruns the same three steps. Clicking a dgT
 * row edits it in place, and Agregar_Click runs Guardo_Datos_Bases, which stops the hand-over if
 * any value is rejected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Data.SqlTypes;
using System.Drawing;
using ModelosWord.Clases;
namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosPreguntas : Form
    {
        /// <summary>
        /// Matter key passed to the constructor; it is concatenated into every matter query and
        /// replaces "#" in the SELECT_DATO and UPDATE_DATO templates.
        /// </summary>
        private int NumeroAsunto = 0;
        private int WC_Notario = 0;
        private int W_Jurisdiccion = 0;
        private int W_Registro = 0;

        /// <summary>
        /// Parallel arrays filled by Cargo_Lista with each listed row's C_ID and an empty value,
        /// index-aligned with the list; each holds 100 entries.
        /// </summary>
        private int[] WC_Dato = new int[100];
        private string[] WDescri = new string[100];
        private string[] WValor = new string[100];
        /// <summary>
        /// Number of rows loaded by the last Cargo_Lista call, reset to zero at the start of each
        /// call.
        /// </summary>
        private int CantItems = 0;
        /// <summary>
        /// Index of the dgT row last clicked; cboT_SelectedIndexChanged writes the chosen lookup
        /// value back into this row, so it has to stay on that row while cboT is open.
        /// </summary>
        private int RowActual = 0;
        /// <summary>
        /// True while Control_Celda_dgT refills cboT, so the combo's own change events during
        /// loading do not overwrite the row.
        /// </summary>
        private bool CargaCombo = false;
        private int[] Parte = new int[5];
        private string[] PDescri = new string[5];
        private string Campo;

        /// <summary>
        /// DataTPartes is the per-party detail table: Cargo_Datos adds eight rows per party, keyed
        /// by detail number, party type and party number, and Genero_Partes scans them. Its four
        /// columns are added once, in the Load handler.
        /// </summary>
        DataSet DataSetPartes = new DataSet();
        DataTable DataTPartes = new DataTable();
        DataSet DataSetPlurales = new DataSet();
        DataTable DataTPlurales = new DataTable();
        /// <summary>
        /// Set by Guardo_Datos_Bases when any value is rejected or an update fails; Agregar_Click
        /// then keeps the form open.
        /// </summary>
        private bool bError = false;
        /// <summary>
        /// Lets cboEscrito_SelectedIndexChanged skip its first call.
        /// </summary>
        private bool Primera = true;
        private int WC_Inmueble = 0;
        private int CantPartes = 0;
        /// <summary>
        /// Appearance template text per dgPartes row, indexed by the row number, with 20 slots.
        /// </summary>
        private string[] rtfTextComp = new string[20];
        private int W_ERROR = 0;
        /// <summary>
        /// CamposT receives, by bracket position, the "[CAMPOS...]" names found by
        /// Tomar_CamposComparecencia; CantCampos counts every bracketed name found across calls.
        /// </summary>
        private string[] CamposC = new string[1000];
        private string[] CamposT = new string[1000];
        private string[] PartesT = new string[1000];
        private int CantCampos = 0;
        /// <summary>
        /// Partes holds up to five distinct party codes in first-seen order; PartesF and PartesM
        /// count women and men for the same slot index. Genero_Partes only adds to them, so its
        /// callers clear all three first.
        /// </summary>
        private int[] Partes = new int[5];
        private int[] PartesF = new int[5];
        private int[] PartesM = new int[5];
        /// <summary>
        /// Acto key and description, read in the Load handler from the matter's ACTOS row.
        /// </summary>
        private string WActo = "";
        private string WActoTexto = "";
        /// <summary>
        /// Notary shown in the form title, built as "Apellido,Nombres" with each part trimmed.
        /// </summary>
        private string LNotario = "";
        private int WIndiceEscrito = 0;
        /// <summary>
        /// Becomes true only after the Load handler has filled cboEscrito with at least one model;
        /// until then cboEscrito_SelectedIndexChanged_1 does nothing, so the constructor's
        /// selection does not trigger a reload.
        /// </summary>
        bool ComboLleno = false;

        /// <summary>
        /// Stores the matter, jurisdiction and registry keys and fills cboEscrito with the models
        /// linked to the matter's acto through T_ESCRITOS_ACTOS, each item carrying C_ID as value
        /// and the trimmed nombremoa as text.
        /// </summary>
        public frmEscritosPreguntas(int WC_Asunto, int WC_Jurisdiccion, int WC_Registro)
        {
            InitializeComponent();
            NumeroAsunto = WC_Asunto;
            W_Jurisdiccion = WC_Jurisdiccion;
            W_Registro = WC_Registro;
                        
            Varias.Cargo_Combo(cboEscrito, "select T_ESCRITOS.C_ESCRITO AS C_ID, LTRIM(RTRIM(T_ESCRITOS.nombremoa)) AS DESCRIPCION from T_ESCRITOS,T_ESCRITOS_ACTOS,ACTOS,ASUNTOS where ACTOS.C_ACTO= T_ESCRITOS_actos.C_ACTO AND T_ESCRITOS.C_ESCRITO=T_ESCRITOS_ACTOS.C_ESCRITO and ASUNTOS.c_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto, "Escritos");
            // Selecting the first model here raises the change event while ComboLleno is still
            // false, so no grid is loaded yet; all loading happens in the Load handler.
            if (cboEscrito.Items.Count > 0)
                cboEscrito.SelectedIndex = 0;
        }

        #region Botones

        /// <summary>
        /// Saves the edited dgT values first; when any value was rejected it returns and leaves the
        /// form open with the user's edits intact.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            // Guardo en la base de datos de los Datos de Texto
            Guardo_Datos_Bases();
            if (bError == true) return;
            // The four grids of this form are assigned to the matching fields of frmEscritosW.f1
            // before closing, so that form receives these grid instances with their current rows
            // and hidden columns.
            frmEscritosW.f1.dgPartes = dgPartes;
            frmEscritosW.f1.dgPartesPlural = dgPartesPlural;
            frmEscritosW.f1.dgT = dgT;
            frmEscritosW.f1.dgCompa = dgCompa;
            this.Close();
        }

        /// <summary>
        /// Closes without calling Guardo_Datos_Bases, so nothing typed in dgT is written.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same as Salir_Click: closes without saving dgT.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Sets up the form in a fixed order: clear counters, reload models, read notary and acto
        /// for the title, then, when models exist, define DataTPartes and fill the slots, data rows
        /// and parties.
        /// </summary>
        private void frmEscritosPreguntas_Load(object sender, EventArgs e)
        {
            // Genero_Partes only increments these counters, so they must start at zero.
            Array.Clear(Partes, 0, 5);
            Array.Clear(PartesF, 0, 5);
            Array.Clear(PartesM, 0, 5);

            // Reloads the model list from the same query as the constructor; an empty list
            // produces the message below and, further down, hides the data grid and the Agregar
            // button.
            Varias.Cargo_Combo(cboEscrito, "select T_ESCRITOS.C_ESCRITO AS C_ID, LTRIM(RTRIM(T_ESCRITOS.nombremoa)) AS DESCRIPCION from T_ESCRITOS,T_ESCRITOS_ACTOS,ACTOS,ASUNTOS where ACTOS.C_ACTO= T_ESCRITOS_actos.C_ACTO AND T_ESCRITOS.C_ESCRITO=T_ESCRITOS_ACTOS.C_ESCRITO and ASUNTOS.c_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto, "Escritos");

            if (cboEscrito.Items.Count > 0)
            {
                // ComboLleno is set before the selection, so a change event raised by selecting
                // the first model reaches cboEscrito_SelectedIndexChanged_1.
                ComboLleno = true;
                cboEscrito.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("No existen modelos para el ACTO al que pertenece el ASUNTO", "Modelo no programado");
            }

            // Busco el Notario para tomar el modelo
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            // Only the first returned row is read; when the matter has no notary row, WC_Notario
            // stays 0 and LNotario stays empty in the title.
            string SQL = "select notarios.c_notario AS C_ID, LTRIM(RTRIM(NOTARIOS.APELLIDO))+','+LTRIM(RTRIM(NOTARIOS.NOMBRES))  AS DESCRIPCION from NOTARIOS,ASUNTOS where  ASUNTOS.C_NOTARIO=NOTARIOS.C_NOTARIO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto;
            SqlCommand comm = new SqlCommand(SQL, conn);
            SqlDataReader dr = null;

            conn.Open();
            dr = comm.ExecuteReader();

            if (dr.HasRows == true)
            {
                dr.Read();
                WC_Notario = Convert.ToInt32(dr["C_ID"]);
                LNotario = dr["DESCRIPCION"].ToString();
            }
            // Fin del Notario

            conn.Close();

            // Busco el Acto para tomar el modelo
            SQL = "select ACTOS.C_ACTO AS C_ID, LTRIM(RTRIM(ACTOS.ACTO)) + ' ' + LTRIM(RTRIM(ACTOS.RESUMIDO)) AS DESCRIPCION from ACTOS,ASUNTOS where  ASUNTOS.C_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto;

            // Aqui busco el DataTable para grabar
            SqlConnection myConnection = new SqlConnection(Program.Variables.WBaseMG);
            // The acto description joins ACTO and RESUMIDO, each trimmed, with one space; only the
            // first row is used.
            SqlDataAdapter da = new SqlDataAdapter(SQL, myConnection);
            DataTable dt = new DataTable();

            da.Fill(dt);

            // Cargo los datos en los controles
            if (dt.Rows.Count > 0)
            {
                DataRow dw = dt.Rows[0];
                // Title combines the notary and the acto; when no acto row exists the title and
                // WActo keep their previous values.
                this.Text = "Escritos Automáticos - Notario Actuante: " + LNotario + " ACTO: " + dw["DESCRIPCION"].ToString().Trim();
                WActo = dw["C_ID"].ToString().Trim();
                WActoTexto = dw["DESCRIPCION"].ToString().Trim();
            }
            myConnection.Close();
            ///// Fin Acto
            if (cboEscrito.Items.Count > 0)
            {
                // With at least one model, dgT is shown and dgPartes kept hidden, DataTPartes gets
                // its four columns (detail number, party type, party number, text value), and the
                // three fill steps run; Genero_Partes reads what Cargo_Datos stored.
                dgT.Visible = true;
                dgPartes.Visible = false;
                DataSetPartes.Tables.Add(this.DataTPartes);
                DataTPartes.Columns.Add("PDetalle", typeof(Int32));
                DataTPartes.Columns.Add("PParte", typeof(Int32));
                DataTPartes.Columns.Add("PCod_Parte", typeof(Int32));
                DataTPartes.Columns.Add("PDato", typeof(String));

                // Cargo_Partes ends by calling FormateoPartes, which sets each slot's PTipoParte;
                // Genero_Partes later matches party codes against those values.
                Cargo_Partes();
                Cargo_Datos();
                Genero_Partes();
            }
            else
            {
                // Without models there is nothing to fill or save, so the data grid and the
                // Agregar button are hidden.
                dgT.Visible = false;
                Agregar.Visible = false;
            }
        }

        /// <summary>
        /// Pairs a display text with a value; ToString returns Text, so a ComboBox or ListBox
        /// holding these items lists the Text.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }

            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Binds the list to the query's DESCRIPCION (shown) and C_ID (value) columns and copies
        /// each C_ID into WC_Dato at the same index, clearing WValor; CantItems ends equal to the
        /// row count. The query must return both column names.
        /// </summary>
        private void Cargo_Lista(ListBox Listbox, string SQL, string DescTabla)
        {
            Listbox.DataSource = null;
            Listbox.Items.Clear();

            AutoCompleteStringCollection mystring = new AutoCompleteStringCollection();

            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(SQL, MyConnection);
            DataTable dt = new DataTable();

            da.Fill(dt);
            CantItems = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dw = dt.Rows[i];
                mystring.Add(dw["DESCRIPCION"].ToString());
                // Binding is set inside the loop, so when the query returns no rows the list stays
                // unbound and empty.
                Listbox.DataSource = dt;
                Listbox.DisplayMember = "DESCRIPCION";
                Listbox.ValueMember = "C_ID";
                WC_Dato[i] = Convert.ToInt32(dw["C_ID"]);
                WValor[i] = "";
                CantItems++;
            }
            MyConnection.Close();
        }

        /// <summary>
        /// Header clicks arrive with row index -1 and are ignored before the clicked data row is
        /// handled.
        /// </summary>
        private void dgT_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Control_Celda_dgT();
        }

        /// <summary>
        /// Sets RowActual from the current cell and acts on TipoDato; for a V row it toggles the
        /// row between its true and false texts in the same way as Control_Celda_dgT.
        /// </summary>
        private void Control_Celda()
        {
            RowActual = dgT.CurrentCell.RowIndex;

            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "T")
            {
                CargaCombo = true;

                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO= " + dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString();

                SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
                DataTable myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);

                if (myDataTable.Rows.Count > 0)
                {
                    DataRow row = myDataTable.Rows[0];
                    SQL = "select " + row["CLAVE_TABLA"].ToString().Trim() + " as C_ID," + row["CAMPO_TABLA"].ToString().Trim() + " AS DESCRIPCION from " + row["TABLA"].ToString().Trim() + " GROUP BY " + row["CLAVE_TABLA"].ToString().Trim() + "," + row["CAMPO_TABLA"].ToString().Trim();
                }
                conn.Close();
                CargaCombo = false;
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "C")
            {   
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "V")
            {
                // Dato equal to Texto_True flips to Texto_False with Indice "F"; any other Dato
                // flips to Texto_True with Indice "T".
                if (dgT.Rows[RowActual].Cells["texto_true"].Value.ToString() == dgT.Rows[RowActual].Cells["dato"].Value.ToString())
                {
                    dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_false"].Value.ToString();
                    dgT.Rows[RowActual].Cells["Indice"].Value = "F";
                }
                else
                {
                    dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_true"].Value.ToString();
                    dgT.Rows[RowActual].Cells["Indice"].Value = "T";
                }
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "Y" && (dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString() == "1" || dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString() == "20"))
            {  
            }

        }

        /// <summary>
        /// Walks every dgT row and, for rows that produce a value, runs that datum's UPDATE_DATO
        /// template read from T_SOLICITAR_DATOS. bError is reset first, so a previous failed
        /// attempt does not block a later save. Rows with C_DATO 11 and rows of type V or X are
        /// skipped, and rows of type Y never build a value, so they write nothing.
        /// </summary>
        private void Guardo_Datos_Bases()
        {
            bError = false;

            // Guardo los datos para todos los row del dt
            for (int i = 0; i < dgT.RowCount; i++)
            {
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                // The datum definition is re-read for each row by DatoClave; a row with no
                // matching definition is skipped.
                string SQL = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO=" + dgT.Rows[i].Cells["DatoClave"].Value.ToString();

                SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
                DataTable myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);

                if (myDataTable.Rows.Count > 0)
                {
                    DataRow row = myDataTable.Rows[0];
                    if (row["C_DATO"].ToString() != "11")
                    {

                        if (dgT.Rows[i].Cells["TipoDato"].Value.ToString() != "V" && dgT.Rows[i].Cells["TipoDato"].Value.ToString() != "X" )
                        {
                            string LQuery = "";
                            string MModeloEscritura = "";
                            string MFechaEscritura = "";
                            string MNumeroEscritura = "";
                            SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                            string LCampo = "";
                            // T rows carry the chosen key in Indice, set by Cargo_Datos or cboT.
                            // For C_DATO 4 the key is text, so it is quoted with apostrophes
                            // doubled; otherwise it must parse as an integer and is written in
                            // invariant form. Example: Indice "12" gives LCampo 12, while "abc"
                            // shows a message, sets bError and moves on.
                            if (dgT.Rows[i].Cells["TipoDato"].Value.ToString() == "T" && dgT.Rows[i].Cells["Indice"].Value != null)
                            {
                                if (row["C_DATO"].ToString() == "4")
                                    LCampo = "'" +dgT.Rows[i].Cells["Indice"].Value.ToString().Replace("'", "''") + "'";
                                else
                                {
                                    int LClave;
                                    if (int.TryParse(dgT.Rows[i].Cells["Indice"].Value.ToString(), out LClave))
                                        LCampo = LClave.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                    else
                                    {
                                        MessageBox.Show("El dato " + dgT.Rows[i].Cells["Indice"].Value.ToString() + " es inválido.");
                                        bError = true;
                                        // continue skips the update for this row but keeps
                                        // checking the remaining rows, so every invalid value is
                                        // reported in one pass.
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // C rows take the typed text from Dato. When Varias.EsNumero
                                // accepts it, dots are removed and the comma becomes a point, so
                                // "1.234,56" becomes "1234.56"; apostrophes are then doubled for
                                // the SQL literal.
                                if (dgT.Rows[i].Cells["TipoDato"].Value.ToString() == "C" && dgT.Rows[i].Cells["Dato"].Value != null)
                                {
                                    LCampo = dgT.Rows[i].Cells["Dato"].Value.ToString();
                                    if (Varias.EsNumero(LCampo)) LCampo = LCampo.Replace(".", "").Replace(",", ".");
                                    LCampo = LCampo.Replace("'", "''");
                                }
                            }

                            try
                            {
                                // Nothing runs when LCampo is empty or the template is empty; a
                                // database null template turns into "" through ToString, so the
                                // second check also covers it.
                                if (LCampo != "" && row["UPDATE_DATO"] != null && row["UPDATE_DATO"].ToString() != "")
                                {
                                    conn2.Open();
                                    // Placeholders: "#" becomes the matter number, "$" and "%"
                                    // become the empty model and number strings, "XXXX" becomes
                                    // the value. LCampo is inserted last, so a "#" inside the
                                    // value is not replaced. Example: "UPDATE T SET F=XXXX WHERE
                                    // A=#" with matter 57 and value 3 gives "UPDATE T SET F=3
                                    // WHERE A=57".
                                    LQuery = row["UPDATE_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString()).Replace("$", MModeloEscritura).Replace("%", MNumeroEscritura).Replace("XXXX", LCampo);
                                    SqlCommand myCommand = new SqlCommand(LQuery, conn2);
                                    myCommand.ExecuteNonQuery();
                                    conn2.Close();
                                }
                            }
                            catch
                            {
                                // Any failure while opening or executing is shown with the value
                                // and marks the save as failed; the loop continues with the next
                                // row.
                                conn2.Close();
                                MessageBox.Show("El dato " + LCampo + " es inválido.");
                                bError = true;
                            }
                        }
                    }
                }
            }
        }

        private void dgT_Click(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// The first call only clears Primera; later calls reload dgT through Cargo_Datos.
        /// </summary>
        private void cboEscrito_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(Primera == false)
            {
                Cargo_Datos();
            }
            Primera = false;
        }

        /// <summary>
        /// Deletes the current user's rows, keyed by Program.Variables.WC_Usuario, from four
        /// tables, reusing one connection object that is opened and closed around each command.
        /// </summary>
        private void Borrar_Archivos()
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comm = new SqlCommand("DELETE FROM NOTARIOS_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            comm.ExecuteNonQuery();
            conn.Close();

            comm = new SqlCommand("DELETE FROM PARTES_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            comm.ExecuteNonQuery();
            conn.Close();

            comm = new SqlCommand("DELETE FROM INMPBA_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            comm.ExecuteNonQuery();
            conn.Close();

            comm = new SqlCommand("DELETE FROM GESTOR_PDF WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conn);
            conn.Open();
            comm.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Rebuilds dgPartes from the matter's PARTES joined to T_PARTES, ordered by party code
        /// then party number. Each party gets its identity columns, is registered in Partes, takes
        /// its civil data from DataTPartes with the client record as fallback, and gets an
        /// appearance template and civil-state clause. Afterwards women and men are counted per
        /// code and the default plural/gender choice is written into the matching dgPartesPlural
        /// slot.
        /// </summary>
        private void Genero_Partes()
        {
            string SQL = "";
            dgPartes.Rows.Clear();
            CantPartes = 0;
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SQL = "SELECT * FROM PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO= " + NumeroAsunto + " order by t_partes.codigo,PARTES.C_COD_PARTE";

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
            DataTable myDataTable = new DataTable();
            myDataAdapter.Fill(myDataTable);
            if (myDataTable.Rows.Count > 0)
            {
                // CantPartes stays 0 when the matter has no parties, and the counting loops below
                // then find nothing to do.
                CantPartes = myDataTable.Rows.Count;
                for (int i = 0; i < myDataTable.Rows.Count; i++)
                {
                    DataRow row = myDataTable.Rows[i];
                    int DGrow = dgPartes.Rows.Add();
                    dgPartes.Rows[DGrow].Cells["Tipo"].Value = Convert.ToString(row["Codigo"]);
                    dgPartes.Rows[DGrow].Cells["TipoParte"].Value = Convert.ToString(row["Descripcion"]);
                    dgPartes.Rows[DGrow].Cells["Apellido"].Value = Convert.ToString(row["Apellido"]);
                    dgPartes.Rows[DGrow].Cells["Nombres"].Value = Convert.ToString(row["Nombres"]);
                    dgPartes.Rows[DGrow].Cells["Cliente"].Value = Convert.ToString(row["C_Cliente"]);
                    dgPartes.Rows[DGrow].Cells["ID_Parte"].Value = Convert.ToString(row["ID_Parte"]);
                    dgPartes.Rows[DGrow].Cells["ParteTipoP"].Value = Convert.ToString(row["C_Parte"]);
                    dgPartes.Rows[DGrow].Cells["Sexo"].Value = Convert.ToString(row["Sexo"]);
                    dgPartes.Rows[DGrow].Cells["c_cod_parte"].Value = Convert.ToString(row["c_cod_parte"]);
                    dgPartes.Rows[DGrow].Cells["c_asintiente"].Value = Convert.ToString(row["c_asintiente"]);
                    // Convert.ToString of a bit value gives "True" or "False", so PersonaFisica
                    // becomes "1" when set and "0" otherwise, including a null value.
                    if (Convert.ToString(row["persona_fisica"]) == "True")
                        dgPartes.Rows[DGrow].Cells["PersonaFisica"].Value = "1";
                    else
                        dgPartes.Rows[DGrow].Cells["PersonaFisica"].Value = "0";
                    // Text for the button column; every party row shows the same caption.
                    dgPartes.Rows[DGrow].Cells["VerComp"].Value = "Ver Comparecencia";
                    // Busco el Estado Civil y demás datos de quién es, Casado con ...
                    dgPartes.Rows[DGrow].Cells["ESTADOCIVIL"].Value = "";
                    dgPartes.Rows[DGrow].Cells["RegimenMatrimonial"].Value = "";
                    // Puts the code in the first empty slot unless an earlier slot already holds
                    // it, keeping distinct codes in first-seen order. Example: codes 1, 1, 2 fill
                    // the slots as [1, 2, 0, 0, 0]; a sixth distinct code finds no slot and is not
                    // recorded.
                    for (int k = 0; k < 5; k++)
                    {
                        if (Partes[k] == 0)
                        {
                            Partes[k] = Convert.ToInt32(row["Codigo"]);
                            break;
                        }
                        else
                        {
                            if (Partes[k] == Convert.ToInt32(row["Codigo"]))
                                break;
                        }
                    }
                    // Values used when DataTPartes has no entry for this party: LEC 0, LC 0, LR
                    // 14, LN 0, LG empty and LRP 1.
                    int LEC = 0;
                    int LC = 0;
                    int LR = 14;
                    int LN = 0;
                    string LG = "";
                    int LRP = 1;

                    if (DataTPartes.Rows.Count > 0)
                    {
                        for (int j = 0; j < DataTPartes.Rows.Count; j++)
                        {
                            // Detail rows match on party type (C_Parte) and party number
                            // (c_cod_parte); the detail number selects the variable: 2 civil state
                            // (also shown in ESTADOCIVIL), 3 nupcias code, 4 spouse name, 5 LR, 6
                            // LN, 7 regime (shown in RegimenMatrimonial). Details 1 and 8 are not
                            // read, and a later match overwrites an earlier one.
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "2" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            {
                                // PDato is stored as text, so the numeric details are converted
                                // back to integers here.
                                LEC = Convert.ToInt32(DataTPartes.Rows[j]["PDato"]);
                                dgPartes.Rows[DGrow].Cells["ESTADOCIVIL"].Value = DataTPartes.Rows[j]["PDato"].ToString();
                            }
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "3" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))

                            {
                                LC = Convert.ToInt32(DataTPartes.Rows[j]["PDato"]);
                            }
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "6" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            {
                                LN = Convert.ToInt32(DataTPartes.Rows[j]["PDato"]);
                            }
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "5" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            {
                                LR = Convert.ToInt32(DataTPartes.Rows[j]["PDato"]);
                            }
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "4" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            {
                                LG = Convert.ToString(DataTPartes.Rows[j]["PDato"]).Trim();
                            }
                            if (DataTPartes.Rows[j]["PDetalle"].ToString() == "7" && DataTPartes.Rows[j]["PParte"].ToString() == Convert.ToString(row["C_Parte"]) && DataTPartes.Rows[j]["PCod_Parte"].ToString() == Convert.ToString(row["c_cod_parte"]))
                            {
                                LRP = Convert.ToInt32(DataTPartes.Rows[j]["PDato"]);
                                dgPartes.Rows[DGrow].Cells["RegimenMatrimonial"].Value = DataTPartes.Rows[j]["PDato"].ToString().Trim();
                            }
                        }
                    }
                    //// Busco el texto de la comparecencia
                    string LArchivo = "";
                    // When LR equals this party's C_Parte, ComparecenciaC1.txt is chosen if LN
                    // exceeds the party number and ComparecenciaC2.txt otherwise; any other party
                    // uses Comparecencia.txt, all in the DocMG folder beside the executable.
                    // Example: C_Parte 14, LR 14, LN 0, party number 1 gives C2; C_Parte 3 gives
                    // Comparecencia.txt.
                    if (LR.ToString().Trim() == Convert.ToString(row["C_Parte"].ToString()).Trim())
                    {
                        if (Convert.ToInt32(LN) > Convert.ToInt32(row["c_cod_parte"]))
                            LArchivo = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\ComparecenciaC1.txt");
                        else
                            LArchivo = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\ComparecenciaC2.txt");
                    }
                    else
                        LArchivo = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.Convert.ToString(@"\DocMG\Comparecencia.txt");

                    // The chosen path is kept in the hidden CompaPath column, so frmEscritosW.f1
                    // receives it with the grid.
                    dgPartes.Rows[DGrow].Cells["CompaPath"].Value = LArchivo;

                    string LEstadoCivil = "";
                    string LConyuge = "";
                    string LNupcias = "";
                    // Parties linked to a client let the CLIENTES record fill in what DataTPartes
                    // did not give; an empty or "0" client goes to the else branch, which uses
                    // DataTPartes values only.
                    if (dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString() != "" && dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString() != "0")
                    {
                        SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                        SQL = "SELECT clientes.* FROM CLIENTES WHERE C_CLIENTE= " + dgPartes.Rows[DGrow].Cells["cliente"].Value.ToString().Trim();

                        SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                        DataTable myDataTable1 = new DataTable();
                        myDataAdapter1.Fill(myDataTable1);
                        if (myDataTable1.Rows.Count > 0)
                        {
                            DataRow row1 = myDataTable1.Rows[0];
                            LEstadoCivil = Convert.ToString(row1["c_estado_civil"]);
                            // The client's civil state replaces LEC only when DataTPartes gave
                            // none (LEC 0); likewise the client's spouse name is used only when LG
                            // is still empty.
                            if (LEC == 0 && LEstadoCivil != Convert.ToString(LEC))
                                LEC = Convert.ToInt32(LEstadoCivil);
                            if (LG == "")
                                LG = row1["nombres_conyuge"].ToString().Trim() + " " + row1["apellido_conyuge"].ToString().Trim();
                            string LRNupcias = "";
                            SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                            // The nupcias description comes from the DataTPartes code when it is
                            // non-zero, otherwise from the client's c_nupcias; a code with no
                            // t_nupcias row leaves LNupcias empty.
                            if (LC != 0)
                                LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + LC;
                            else
                                LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + Convert.ToString(row1["c_nupcias"]);

                            SqlCommand comm = new SqlCommand(LRNupcias, conn2);
                            SqlDataReader dr = null;

                            conn2.Open();
                            dr = comm.ExecuteReader();

                            if (dr.HasRows == true)
                            {
                                dr.Read();
                                LNupcias = dr["descripcion"].ToString().Trim();
                            }

                            conn2.Close();

                            // The civil-state code picks the clause that later replaces
                            // TEXTOESTADOCIVIL, with "PARTESX" marking the gender ending. Example:
                            // LEC 5, LNupcias "P", LG "N N" gives ", casadPARTESX en P nupcias con
                            // N N". Code 3, and any code outside 1 to 5, leave the clause empty.
                            if (Convert.ToString(LEC) == "1")
                                LConyuge = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de [CAMPOS0163] [CAMPOS0164] y [CAMPOS0161] [CAMPOS0162]";
                            if (Convert.ToString(LEC) == "2")
                                LConyuge = ", viudPARTESX de sus " + LNupcias + " nupcias de " + LG;
                            if (Convert.ToString(LEC) == "3")
                                LConyuge = "";
                            if (Convert.ToString(LEC) == "4")
                                LConyuge = ", divorciadPARTESX de sus " + LNupcias + " nupcias de " + LG + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                            if (Convert.ToString(LEC) == "5")
                                LConyuge = ", casadPARTESX en " + LNupcias + " nupcias con " + LG;
                        }
                    }
                    else
                    {
                        // For parties without a client only the DataTPartes nupcias code is looked
                        // up, and the code 1 clause uses {PADRE} and {MADRE} placeholders instead
                        // of CAMPOS fields.
                        SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                        string LRNupcias = "select descripcion from t_nupcias where c_nupcias = " + LC;

                        SqlCommand comm = new SqlCommand(LRNupcias, conn2);
                        SqlDataReader dr = null;

                        conn2.Open();
                        dr = comm.ExecuteReader();

                        if (dr.HasRows == true)
                        {
                            dr.Read();
                            LNupcias = dr["descripcion"].ToString().Trim();
                        }

                        conn2.Close();

                        if (Convert.ToString(LEC) == "1")
                            LConyuge = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de {PADRE} y {MADRE}";
                        if (Convert.ToString(LEC) == "2")
                            LConyuge = ", viudPARTESX de sus " + LNupcias + " nupcias de " + LG;
                        if (Convert.ToString(LEC) == "3")
                            LConyuge = "";
                        if (Convert.ToString(LEC) == "4")
                            LConyuge = ", divorciadPARTESX de sus " + LNupcias + " nupcias de " + LG + ", a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                        if (Convert.ToString(LEC) == "5")
                            LConyuge = ", casadPARTESX en " + LNupcias + " nupcias con " + LG;
                    }
                    string LTipoPersona = Convert.ToString(dgPartes.Rows[DGrow].Cells["ID_Parte"].Value);
                    int LPP = Convert.ToInt32(dgPartes.Rows[DGrow].Cells["ParteTipoP"].Value);

                    // The template is read only when the file exists, and it is kept in
                    // rtfTextComp at this party's row index.
                    if (File.Exists(LArchivo))
                        rtfTextComp[i] = System.IO.File.ReadAllText(LArchivo);

                    string rt = rtfTextComp[i];
                    rt = rt.Replace("TEXTOESTADOCIVIL", LConyuge);
                    // The last six characters of the path show which template was picked; only the
                    // C1 template gets [CAMPOS0023] replaced with the nupcias description.
                    if(LArchivo.Substring(LArchivo.Length-6,6) == "C1.txt")
                    {
                         rt = rt.Replace("[CAMPOS0023]", LNupcias);
                    }
                    else if(LArchivo.Substring(LArchivo.Length-6,6) == "C2.txt")
                    { }
                    int PP = 0;
                    // Records the bracketed field names of the filled template in CamposT,
                    // overwriting what the previous party left.
                    Tomar_CamposComparecencia(rt);

                    int LinePos = 0;
                    string Reemplazo = "";
                    string completo = rt;
                    // Scans rt for each "PARTESX" and copies the text between matches into
                    // Reemplazo, appending "a" when the party's Sexo is "F" and "o" otherwise,
                    // then the tail after the last match; pos skips the seven marker characters.
                    // Example: "casadPARTESX en" with Sexo "F" gives "casada en".
                    int i3 = completo.IndexOf("PARTESX", 0);
                    int pos = 0;
                    int le2 = completo.Length;
                    while (LinePos != -1 && i3 != -1)
                    {
                        i3 = completo.IndexOf("PARTESX", LinePos);
                        if (i3 != -1)
                        {
                            Reemplazo = Reemplazo + completo.Substring(pos, i3 - pos);
                            // Rows[i] is the same row as DGrow, because dgPartes was cleared at
                            // the start and one grid row is added per data row.
                            if (Convert.ToString(dgPartes.Rows[i].Cells["Sexo"].Value) == "F")
                                Reemplazo = Reemplazo + "a";
                            else
                                Reemplazo = Reemplazo + "o";
                            pos = i3 + 7;
                            LinePos = i3 + 1;
                        }
                    }
                    Reemplazo = Reemplazo + completo.Substring(pos, le2 - pos);
                }
                // Esto es para las partes plurales que se cargan para seleccionar más fácilmente en el Plural
                for (int k = 0; k <= 4; k++)
                {
                    // For each recorded code, every party with that code adds one to PartesF or
                    // PartesM (any Sexo other than "F" counts as male), and every plural slot
                    // whose PTipoParte equals the code gets PParte set to that party's type; with
                    // several parties the last one wins.
                    if (Partes[k] != 0)
                    {
                        for (int i = 0; i < dgPartes.RowCount; i++)
                        {
                            if (Convert.ToInt32(dgPartes.Rows[i].Cells["Tipo"].Value) == Partes[k])
                            {
                                if (dgPartes.Rows[i].Cells["Sexo"].Value.ToString() == "F")
                                    PartesF[k] = PartesF[k] + 1;
                                else
                                    PartesM[k] = PartesM[k] + 1;
                                foreach (DataGridViewRow Slot in dgPartesPlural.Rows)
                                    if (Slot.Cells["PTipoParte"].Value.ToString() == Partes[k].ToString())
                                        Slot.Cells["PParte"].Value = Convert.ToInt32(dgPartes.Rows[i].Cells["ParteTipoP"].Value);
                            }
                        }
                    }
                }
                // Pongo en cada registro la cantidad por defecto
                // El índice de cada CB: 0=Uno;1=Varios;2=Una;3=Varias
                for(int i =0; i < 5; i++)
                {
                    // Only the five plural rows exist, so j stops at 4, and the match is against
                    // the PTipoParte values written by FormateoPartes.
                    if(Convert.ToString(Partes[i]) != "0")
                    {
                        for(int j = 0; j < 5; j++)
                        {
                             if( Convert.ToString(Partes[i]) == dgPartesPlural.Rows[j].Cells["PTipoParte"].Value.ToString())
                            {
                                // Later tests override earlier ones. Examples: one man gives 1,
                                // stored as "0"; one woman gives 3, stored as "2"; two men, or one
                                // man and one woman, give 2, stored as "1"; three women give 4,
                                // stored as "3". The value is written as a string to match the
                                // list's string values.
                                int IndiceIt = 1;
                                if (PartesM[i] == 1 && PartesF[i] == 0) IndiceIt = 1;
                                if (PartesM[i] == 0 && PartesF[i] == 1) IndiceIt = 3;
                                if (PartesM[i] > 1 || (PartesM[i] >= 1 && PartesF[i] >= 1)) IndiceIt = 2;
                                if (PartesM[i] == 0 && PartesF[i] > 1) IndiceIt = 4;

                                IndiceIt--;
                                dgPartesPlural.Rows[j].Cells["PCantidad"].Value = Convert.ToString(IndiceIt);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the names inside square brackets in DocRtf. Each pass finds the next "[" and
        /// the next "]" from LineSt and takes the text between; names starting with "CAMPOS" go
        /// into CamposT at the bracket's ordinal n, which starts at 1. Example: "a [CAMPOS0023] b
        /// [X]" stores CamposT[1] = "CAMPOS0023" and leaves CamposT[2] empty. The field Campo keeps
        /// the last name read.
        /// </summary>
        private void Tomar_CamposComparecencia(string DocRtf)
        {
            int LineSt = 0;
            int LineEn = 0;
            int i = DocRtf.IndexOf("[", 0);
            int le = DocRtf.Length;

            int n = 1;
            // Clears entries 0 to 998 of both arrays before the scan.
            Array.Clear(PartesT, 0, 999);
            Array.Clear(CamposT, 0, 999);
            while (LineSt != -1 && i != -1)
            {
                i = DocRtf.IndexOf("[", LineSt);
                LineEn = DocRtf.IndexOf("]", LineSt);
                if (i != -1)
                {
                    Campo = DocRtf.Substring(i + 1, LineEn - i - 1);

                    if (Campo.StartsWith("CAMPOS"))
                        CamposT[n] = Campo;
                    CantCampos++;
                }
                // Scanning resumes after the closing bracket, so brackets are read as consecutive,
                // non-nested pairs.
                LineSt = LineEn + 1;
                n++;
            }
        }

        /// <summary>
        /// Acts on the clicked dgT row by TipoDato: a T row opens a lookup combo over its Dato
        /// cell, a C row unlocks its Dato cell for typing, and a V row toggles between its two
        /// texts.
        /// </summary>
        private void Control_Celda_dgT()
        {
            RowActual = dgT.CurrentCell.RowIndex;
            // Any open lookup combo is hidden first, so clicking another row drops an unfinished
            // choice.
            cboT.Visible = false;
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "T")
            {
                // CargaCombo stops cboT_SelectedIndexChanged from writing into the row while
                // Cargo_Combo refills the list.
                CargaCombo = true;

                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO= " + dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString();

                SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
                DataTable myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);

                if (myDataTable.Rows.Count > 0)
                {
                    DataRow row = myDataTable.Rows[0];
                    // Lookup query built from the datum's TABLA, CLAVE_TABLA and CAMPO_TABLA;
                    // grouping on key and text returns each distinct pair once, named C_ID and
                    // DESCRIPCION as Cargo_Combo expects.
                    SQL = "select " + row["CLAVE_TABLA"].ToString().Trim() + " as C_ID," + row["CAMPO_TABLA"].ToString().Trim() + " AS DESCRIPCION from " + row["TABLA"].ToString().Trim() + " GROUP BY " + row["CLAVE_TABLA"].ToString().Trim() + "," + row["CAMPO_TABLA"].ToString().Trim();
                    
                    Varias.Cargo_Combo(cboT, SQL, "Tabla");
                    // X is the grid's left plus the Concepto width, where the visible Dato column
                    // starts since the columns before it other than Concepto are hidden; Y adds
                    // one row height per row up to and including the clicked one. Example: row
                    // height 22 and RowActual 2 place the combo 66 pixels below the grid's top.
                    int Alto = dgT.Rows[0].Height;
                    int Ancho = dgT.Columns["Concepto"].Width;

                    cboT.Location = new Point(dgT.Location.X + Ancho, dgT.Location.Y + Alto * (RowActual + 1));
                    cboT.Visible = true;
                }
                conn.Close();
                CargaCombo = false;
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "C")
            {
                // The Dato column starts read-only from the designer. On the first C click the
                // column is opened and every cell is then locked again, so only cells unlocked one
                // by one become editable; cells unlocked on earlier clicks stay editable.
                if (Dato.ReadOnly) // como en .NET: la columna editable y sus otras celdas bloqueadas
                {
                    Dato.ReadOnly = false;
                    foreach (DataGridViewRow Fila in dgT.Rows) Fila.Cells["dato"].ReadOnly = true;
                }
                dgT.Rows[RowActual].Cells["dato"].ReadOnly = false;
                dgT.Rows[RowActual].Cells["dato"].Selected= true;
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "V")
            {
                // Example: Texto_True "A" and Texto_False "B"; Dato "A" becomes "B" with Indice
                // "F", and any other Dato becomes "A" with Indice "T". Guardo_Datos_Bases skips V
                // rows, so the toggle only changes the grid.
                if (dgT.Rows[RowActual].Cells["texto_true"].Value.ToString() == dgT.Rows[RowActual].Cells["dato"].Value.ToString())
                {
                    dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_false"].Value.ToString();
                    dgT.Rows[RowActual].Cells["Indice"].Value = "F";
                }
                else
                {
                    dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_true"].Value.ToString();
                    dgT.Rows[RowActual].Cells["Indice"].Value = "T";
                }
            }
        }

        /// <summary>
        /// Reloads for a newly chosen model once loading is done: slots first, then counters
        /// cleared, then data rows, then parties. Genero_Partes depends on all three earlier steps:
        /// PTipoParte from FormateoPartes, cleared counters, and DataTPartes from Cargo_Datos.
        /// </summary>
        private void cboEscrito_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (ComboLleno == true)
            {
                FormateoPartes(Convert.ToInt32(cboEscrito.SelectedValue));
                Array.Clear(Partes, 0, 5);
                Array.Clear(PartesF, 0, 5);
                Array.Clear(PartesM, 0, 5);

                Cargo_Datos();
                Genero_Partes();
            }
        }

        /// <summary>
        /// Binds the two combo columns of dgPartesPlural, party type and plural/gender, then lays
        /// out the selected model's slots.
        /// </summary>
        private void Cargo_Partes()
        {
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)dgPartesPlural.Columns["PParte"];
            col.DataSource = null;
            // Cargar la lista de TIPO de PARTES
            AutoCompleteStringCollection mystring = new AutoCompleteStringCollection();

            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("select c_parte AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_partes ORDER BY DESCRIPCION", MyConnection);
            DataTable dt = new DataTable();

            da.Fill(dt);
            // Ahora adiciono un registro "en BLANCO"
            dt.Rows.Add("0", "");

            // After the loop the column is bound to dt with DESCRIPCION shown and C_ID as value;
            // the extra row with key 0 and empty text lets slots whose PParte is 0 display blank.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dw = dt.Rows[i];
                mystring.Add(dw["DESCRIPCION"].ToString());
                col.DataSource = dt;
                col.DisplayMember = "DESCRIPCION";
                col.ValueMember = "C_ID";
            }
            MyConnection.Close();

            DataGridViewComboBoxColumn colDes = (DataGridViewComboBoxColumn)dgPartesPlural.Columns["PCantidad"];
            // Cargar la lista de cantidad y género
            AutoCompleteStringCollection mystringD = new AutoCompleteStringCollection();
            colDes.DataSource = null;
            // The plural/gender choices carry string values "0" to "3"; cells elsewhere are
            // written with these same strings, since a combo cell's value must equal one of the
            // list values.
            dt = new DataTable();
            dt.Columns.Add("Item");
            dt.Columns.Add("Value");
            dt.Rows.Add("Uno", "0");
            dt.Rows.Add("Varios", "1");
            dt.Rows.Add("Una", "2");
            dt.Rows.Add("Varias", "3");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dw = dt.Rows[i];
                mystringD.Add(dw["Item"].ToString());
                colDes.DataSource = dt;
                colDes.DisplayMember = "Item";
                colDes.ValueMember = "Value";
            }
            // Leo los datos del Modelo
            FormateoPartes(Convert.ToInt32(cboEscrito.SelectedValue));
        }

        /// <summary>
        /// Resets the five plural slots to defaults, with PTipoParte 1 to 5, then reads the model's
        /// T_ESCRITOS row: NombreMoa goes to Program.Variables.NombreModelo, and each of TParte1 to
        /// TParte5 either fills its slot with that party type or hides the slot when the value is
        /// "0". When the model row is missing, all five default slots stay visible.
        /// </summary>
        private void FormateoPartes(int Escri)
        {
            dgPartesPlural.Rows.Clear();
            for (int i = 0; i < 5; i++)
            {
                int DGRow = dgPartesPlural.Rows.Add();
                dgPartesPlural.Rows[DGRow].Cells["PParte"].Value = 0;
                dgPartesPlural.Rows[DGRow].Cells["PCantidad"].Value = "0";
                dgPartesPlural.Rows[DGRow].Cells["PIndice"].Value = 0;
                dgPartesPlural.Rows[DGRow].Cells["PTipoParte"].Value = i + 1;
            }

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT * FROM T_ESCRITOS WHERE C_ESCRITO= " + Escri;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
            DataTable myDataTable = new DataTable();
            myDataAdapter.Fill(myDataTable);
            if (myDataTable.Rows.Count > 0)
            {
                DataRow row = myDataTable.Rows[0];
                // Nombre del modelo
                Program.Variables.NombreModelo = row["NombreMoa"].ToString();
                /// Cargar las Partes en el Texto del Escrito
                if (row["TParte1"].ToString() != "0")
                {
                    // Each of the five blocks below follows the same steps for its own slot and
                    // TParte column.
                    dgPartesPlural.Rows[0].Cells["PParte"].Value = Convert.ToInt32(row["TParte1"]);
                    dgPartesPlural.Rows[0].Cells["PCantidad"].Value = "0";
                    dgPartesPlural.Rows[0].Cells["PIndice"].Value = 0;

                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte1"]);
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0)
                    {
                        DataRow row1 = myDataTable1.Rows[0];
                        // PTipoParte changes from the slot number to the party type's Codigo,
                        // which Genero_Partes matches against Partes; when T_PARTES has no row the
                        // slot number remains.
                        dgPartesPlural.Rows[0].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                    }
                    conn1.Close();
                }
                else
                {
                    dgPartesPlural.Rows[0].Visible = false;
                }

                if (row["TParte2"].ToString() != "0")
                {
                    dgPartesPlural.Rows[1].Cells["PParte"].Value = Convert.ToInt32(row["TParte2"]);
                    dgPartesPlural.Rows[1].Cells["PCantidad"].Value = "0";
                    dgPartesPlural.Rows[1].Cells["PIndice"].Value = 0;
                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte2"]);
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0)
                    {
                        DataRow row1 = myDataTable1.Rows[0];
                        dgPartesPlural.Rows[1].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                    }
                    conn1.Close();
                }
                else
                {
                    dgPartesPlural.Rows[1].Visible = false;
                }

                if (row["TParte3"].ToString() != "0")
                {
                    dgPartesPlural.Rows[2].Cells["PParte"].Value = Convert.ToInt32(row["TParte3"]);
                    dgPartesPlural.Rows[2].Cells["PCantidad"].Value = "0";
                    dgPartesPlural.Rows[2].Cells["PIndice"].Value = 0;
                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte3"]);
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0)
                    {
                        DataRow row1 = myDataTable1.Rows[0];
                        dgPartesPlural.Rows[2].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                    }
                    conn1.Close();
                }
                else
                {
                    dgPartesPlural.Rows[2].Visible = false;
                }

                if (row["TParte4"].ToString() != "0")
                {
                    dgPartesPlural.Rows[3].Cells["PParte"].Value = Convert.ToInt32(row["TParte4"]);
                    dgPartesPlural.Rows[3].Cells["PCantidad"].Value = "0";
                    dgPartesPlural.Rows[3].Cells["PIndice"].Value = 0;
                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte4"]);
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0)
                    {
                        DataRow row1 = myDataTable1.Rows[0];
                        dgPartesPlural.Rows[3].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                    }
                    conn1.Close();
                }
                else
                {
                    dgPartesPlural.Rows[3].Visible = false;
                }

                if (row["TParte5"].ToString() != "0")
                {
                    dgPartesPlural.Rows[4].Cells["PParte"].Value = Convert.ToInt32(row["TParte5"]);
                    dgPartesPlural.Rows[4].Cells["PCantidad"].Value = "0";
                    dgPartesPlural.Rows[4].Cells["PIndice"].Value = 0;
                    SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SQL = "SELECT * FROM T_PARTES  WHERE C_PARTE= " + Convert.ToInt32(row["TParte5"]);
                    SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(SQL, conn1);
                    DataTable myDataTable1 = new DataTable();
                    myDataAdapter1.Fill(myDataTable1);
                    if (myDataTable1.Rows.Count > 0)
                    {
                        DataRow row1 = myDataTable1.Rows[0];
                        dgPartesPlural.Rows[4].Cells["PTipoParte"].Value = Convert.ToInt32(row1["Codigo"]);
                    }
                    conn1.Close();
                }
                else
                {
                    dgPartesPlural.Rows[4].Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds dgT for the selected model with one row per datum, in the ORDEN of
        /// SOLICITAR_DATOS_ESCRITOS, each filled with the matter's current value according to its
        /// type. It also empties DataTPartes and refills it from type Y data, so it must run before
        /// Genero_Partes. Without any datum the grid is hidden.
        /// </summary>
        private void Cargo_Datos()
        {
            dgT.Rows.Clear();
            // DataTPartes is detached from the data set and its rows removed; its columns stay, so
            // rows added below still fit.
            DataSetPartes.Tables.Clear();
            DataTPartes.Clear();

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT * FROM T_SOLICITAR_DATOS,SOLICITAR_DATOS_ESCRITOS WHERE   T_SOLICITAR_DATOS.C_DATO=SOLICITAR_DATOS_ESCRITOS.C_DATO  AND SOLICITAR_DATOS_ESCRITOS.C_ESCRITO = " + Convert.ToInt32(cboEscrito.SelectedValue) + " ORDER BY ORDEN";

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(SQL, conn);
            DataTable myDataTable = new DataTable();
            myDataAdapter.Fill(myDataTable);
            if (myDataTable.Rows.Count > 0)
            {
                dgT.Visible = true;
                for (int i = 0; i < myDataTable.Rows.Count; i++)
                {
                    DataRow row = myDataTable.Rows[i];
                    int DGrow = dgT.Rows.Add();
                    dgT.Rows[DGrow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                    dgT.Rows[DGrow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                    dgT.Rows[DGrow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);

                    // T rows: SELECT_DATO, with "#" replaced by the matter number, returns the
                    // current key in CAMPO; for C_DATO 4 it is kept as text, otherwise converted
                    // to int, and stored in Indice. A second query then reads CAMPO_TABLA from
                    // TABLA for that key into Dato. Example: CAMPO 7 builds "select NAME from TBL
                    // WHERE ID=7".
                    if (Convert.ToString(row["TipoDato"]) == "T")
                    {
                        // Se carga los combos en las grillas
                        SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                        String LQuery = "";
                        String MModeloEscritura = "";
                        String MFechaEscritura = "";
                        String MNumeroEscritura = "";

                        // "$" and "%" become empty strings, so templates using them get nothing in
                        // those places.
                        LQuery = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString()).Replace("$", MModeloEscritura).Replace("%", MNumeroEscritura);

                        SqlCommand comm = new SqlCommand(LQuery, conn1);
                        SqlDataReader dr = null;

                        conn1.Open();
                        dr = comm.ExecuteReader();

                        int LValor = 0;
                        string LValorC = "";
                        if (dr.HasRows == true)
                        {
                            dr.Read();
                            if (row["C_DATO"].ToString() == "4")
                            {
                                LValorC = dr["CAMPO"].ToString();
                                dgT.Rows[DGrow].Cells["indice"].Value = LValorC;
                            }
                            else
                            {
                                LValor = Convert.ToInt32(dr["CAMPO"]);
                                dgT.Rows[DGrow].Cells["indice"].Value = LValor;
                            }
                            conn1.Close();
                            // busco el valor en la tabla
                            if (row["C_DATO"].ToString() == "4")
                            {
                                LQuery = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim() + "='" + LValorC.Replace("'", "''") + "'";
                            }
                            else
                            {
                                LQuery = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim() + "=" + LValor;
                            }
                            comm = new SqlCommand(LQuery, conn1);
                            dr = null;

                            conn1.Open();
                            dr = comm.ExecuteReader();

                            if (dr.HasRows == true)
                            {
                                dr.Read();
                                dgT.Rows[DGrow].Cells["Dato"].Value = dr[0].ToString();
                            }
                            conn1.Close();
                        }
                        else
                        {
                            // When the matter has no stored value, Indice takes VALOR_C_DEFAULT
                            // and Dato stays empty until a choice is made in cboT.
                            dgT.Rows[DGrow].Cells["indice"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                            conn1.Close();
                        }
                    }
                    // campo de texto con contenido
                    if (Convert.ToString(row["TipoDato"]) == "C")
                    {
                        // C rows: Dato takes CAMPO from the first row of the expanded SELECT_DATO,
                        // or VALOR_C_DEFAULT when it returns none; the expanded select and the
                        // update template are kept in the hidden Select and Update columns.
                        SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                        String LQuery = "";
                        String MModeloEscritura = "";
                        String MFechaEscritura = "";
                        String MNumeroEscritura = "";

                        LQuery = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString()).Replace("$", MModeloEscritura).Replace("%", MNumeroEscritura);

                        SqlCommand comm = new SqlCommand(LQuery, conn1);
                        SqlDataReader dr = null;

                        conn1.Open();
                        dr = comm.ExecuteReader();

                        if (dr.HasRows == true)
                        {
                            dr.Read();
                            dgT.Rows[DGrow].Cells["Dato"].Value = dr["CAMPO"].ToString();
                        }
                        else
                        {
                            dgT.Rows[DGrow].Cells["Dato"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                        }
                        dgT.Rows[DGrow].Cells["select"].Value = LQuery;
                        dgT.Rows[DGrow].Cells["update"].Value = row["UPDATE_DATO"].ToString().Trim();

                        conn1.Close();
                    }
                    // V rows start from VALOR_V_DEFAULT ("True" picks Texto_True with Indice "T")
                    // and keep both texts in hidden columns for the click toggle.
                    if (Convert.ToString(row["TipoDato"]) == "V")
                    {
                        if (Convert.ToString(row["VALOR_V_DEFAULT"]) == "True")
                        {
                            dgT.Rows[DGrow].Cells["Dato"].Value = row["TEXTO_V_TRUE"].ToString();
                            dgT.Rows[DGrow].Cells["Indice"].Value = "T";
                        }
                        else
                        {
                            dgT.Rows[DGrow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                            dgT.Rows[DGrow].Cells["Indice"].Value = "F";
                        }
                        dgT.Rows[DGrow].Cells["Texto_true"].Value = row["TEXTO_V_TRUE"].ToString();
                        dgT.Rows[DGrow].Cells["Texto_false"].Value = row["TEXTO_V_FALSE"].ToString();

                        if (row["SELECT_DATO"] != null && row["SELECT_DATO"].ToString().Trim() != "")
                        {
                            SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                            String LQuery = "";
                            String MModeloEscritura = "";
                            String MFechaEscritura = "";
                            String MNumeroEscritura = "";

                            LQuery = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString()).Replace("$", MModeloEscritura).Replace("%", MNumeroEscritura);

                            SqlCommand comm = new SqlCommand(LQuery, conn1);
                            SqlDataReader dr = null;

                            conn1.Open();
                            dr = comm.ExecuteReader();

                            if (dr.HasRows == true)
                            {
                                // When SELECT_DATO is given and returns any row at all, the row is
                                // set to its false text and "F", whatever the default was.
                                dgT.Rows[DGrow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                                dgT.Rows[DGrow].Cells["Indice"].Value = "F";
                            }
                            conn1.Close();
                        }
                    }
                    // Y rows with C_DATO 1 list every party of the matter. The first party fills
                    // the row already added; each new C_PARTE adds another dgT row with the same
                    // Concepto, so dgT shows one row per party type with its description in Dato
                    // and its key in Indice.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 1)
                    {
                        // Partes seleccionadas para saber estado civil y nacionalidad
                        // seleccionar por compareciente
                        SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                        String LQuery = "";

                        // Ordering by c_parte then c_cod_parte keeps parties of one type together,
                        // so comparing with the previous C_PARTE is enough to know when to add a
                        // new row.
                        LQuery = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE AND C_ASUNTO = " + NumeroAsunto + "order by c_parte,c_cod_parte";

                        SqlCommand comm = new SqlCommand(LQuery, conn1);
                        SqlDataReader dr = null;

                        conn1.Open();
                        dr = comm.ExecuteReader();
                        //// Busca las partes de tipo cliente para llenarle el Estado Civil
                        int nro = 0;
                        int LParte = 0;
                        if (dr.HasRows == true)
                        {
                            while (dr.Read())
                            {
                                nro++;
                                if (LParte == 0)
                                {
                                    LParte = Convert.ToInt32(dr["C_PARTE"]);
                                    dgT.Rows[DGrow].Cells["Dato"].Value = dr["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[DGrow].Cells["Indice"].Value = Convert.ToInt32(dr["C_PARTE"]);
                                }
                                if (LParte != Convert.ToInt32(dr["C_PARTE"]))
                                {
                                    LParte = Convert.ToInt32(dr["C_PARTE"]);
                                    nro = 1;
                                    DGrow = dgT.Rows.Add();
                                    dgT.Rows[DGrow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    dgT.Rows[DGrow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    dgT.Rows[DGrow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    dgT.Rows[DGrow].Cells["Dato"].Value = dr["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[DGrow].Cells["Indice"].Value = dr["C_PARTE"].ToString();
                                }
                                // For each party the client record supplies civil state, nupcias
                                // code, spouse name and regime, defaulting to 1, 0, empty and 0
                                // when no client row exists. Eight DataTPartes rows follow, detail
                                // numbers 1 to 8: "Apellido, Nombres", civil state, nupcias,
                                // spouse name, 14, 0, regime, 0, all stored as text. Genero_Partes
                                // finds them by detail number, party type and party number.
                                int LCPARTE = Convert.ToInt32(dr["c_cod_parte"]);
                                int LC = 1;
                                int LGN = 0;
                                string LGE = "";
                                int LRGP = 14;
                                int LGACT = 0;
                                int LRM = 0;
                                // Les cargo el estado civil y "casado con" en la grilla de grilla es porque es más fácil pasar el Estado Civil y Casado con para luego hacer el loop a la Comparecencia
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                LQuery = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + dr["C_CLIENTE"].ToString();
                                SqlCommand comm1 = new SqlCommand(LQuery, conn2);
                                SqlDataReader dr1 = null;

                                conn2.Open();
                                dr1 = comm1.ExecuteReader();
                                if (dr1.HasRows == true)
                                {
                                    dr1.Read();
                                    LC = Convert.ToInt32(dr1["C_ESTADO_CIVIL"]);
                                    LGN = Convert.ToInt32(dr1["C_NUPCIAS"]);
                                    LGE = dr1["NOMBRES_CONYUGE"].ToString().Trim() + " " + dr1["APELLIDO_CONYUGE"].ToString().Trim();
                                    LRM = Convert.ToInt32(dr1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                DataTPartes.Rows.Add(1, LParte, LCPARTE, dr["APELLIDO"].ToString() + ", " + dr["NOMBRES"].ToString());
                                DataTPartes.Rows.Add(2, LParte, LCPARTE, LC);
                                DataTPartes.Rows.Add(3, LParte, LCPARTE, LGN);
                                DataTPartes.Rows.Add(4, LParte, LCPARTE, LGE);
                                DataTPartes.Rows.Add(5, LParte, LCPARTE, LRGP);
                                DataTPartes.Rows.Add(6, LParte, LCPARTE, LGACT);
                                DataTPartes.Rows.Add(7, LParte, LCPARTE, LRM);
                                DataTPartes.Rows.Add(8, LParte, LCPARTE, 0);
                            }
                        }
                        conn1.Close();
                    }
                    // Same listing and DataTPartes rows as the C_DATO 1 case, limited to parties
                    // whose CODIGO is 1.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 20)
                    {
                        // Partes seleccionadas para saber estado civil y nacionalidad
                        // seleccionar por compareciente
                        SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                        String LQuery = "";

                        LQuery = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE  AND C_ASUNTO = " + NumeroAsunto + " and codigo=1  order by c_parte,c_cod_parte";

                        SqlCommand comm = new SqlCommand(LQuery, conn1);
                        SqlDataReader dr = null;

                        conn1.Open();
                        dr = comm.ExecuteReader();
                        //// Busca las partes de tipo cliente para llenarle el Estado Civil
                        int nro = 0;
                        int LParte = 0;
                        if (dr.HasRows == true)
                        {
                            while (dr.Read())
                            {
                                nro++;
                                if (LParte == 0)
                                {
                                    LParte = Convert.ToInt32(dr["C_PARTE"]);
                                    dgT.Rows[DGrow].Cells["Dato"].Value = dr["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[DGrow].Cells["Indice"].Value = Convert.ToInt32(dr["C_PARTE"]);
                                }
                                if (LParte != Convert.ToInt32(dr["C_PARTE"]))
                                {
                                    LParte = Convert.ToInt32(dr["C_PARTE"]);
                                    nro = 1;
                                    DGrow = dgT.Rows.Add();
                                    dgT.Rows[DGrow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    dgT.Rows[DGrow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    dgT.Rows[DGrow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    dgT.Rows[DGrow].Cells["Dato"].Value = dr["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[DGrow].Cells["Indice"].Value = dr["C_PARTE"].ToString();
                                }
                                int LCPARTE = Convert.ToInt32(dr["c_cod_parte"]);
                                int LC = 1;
                                int LGN = 0;
                                string LGE = "";
                                int LRGP = 14;
                                int LGACT = 0;
                                int LRM = 0;
                                // Les cargo el estado civil y "casado con" en la grilla de grilla es porque es más fácil pasar el Estado Civil y Casado con para luego hacer el loop a la Comparecencia
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                LQuery = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + dr["C_CLIENTE"].ToString();
                                SqlCommand comm1 = new SqlCommand(LQuery, conn2);
                                SqlDataReader dr1 = null;

                                conn2.Open();
                                dr1 = comm1.ExecuteReader();
                                if (dr1.HasRows == true)
                                {
                                    dr1.Read();
                                    LC = Convert.ToInt32(dr1["C_ESTADO_CIVIL"]);
                                    LGN = Convert.ToInt32(dr1["C_NUPCIAS"]);
                                    LGE = dr1["NOMBRES_CONYUGE"].ToString().Trim() + " " + dr1["APELLIDO_CONYUGE"].ToString().Trim();
                                    LRM = Convert.ToInt32(dr1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                DataTPartes.Rows.Add(1, LParte, LCPARTE, dr["APELLIDO"].ToString() + ", " + dr["NOMBRES"].ToString());
                                DataTPartes.Rows.Add(2, LParte, LCPARTE, LC);
                                DataTPartes.Rows.Add(3, LParte, LCPARTE, LGN);
                                DataTPartes.Rows.Add(4, LParte, LCPARTE, LGE);
                                DataTPartes.Rows.Add(5, LParte, LCPARTE, LRGP);
                                DataTPartes.Rows.Add(6, LParte, LCPARTE, LGACT);
                                DataTPartes.Rows.Add(7, LParte, LCPARTE, LRM);
                                DataTPartes.Rows.Add(8, LParte, LCPARTE, 0);
                            }
                        }
                        conn1.Close();
                    }
                }
            }
            else
            {
                // No data is requested for this model, so the grid is hidden.
                dgT.Visible = false;
            }
        }

        /// <summary>
        /// Ignored while CargaCombo is set. Otherwise the chosen text goes to Dato and its key to
        /// Indice of RowActual, the value Guardo_Datos_Bases later writes; the combo then hides,
        /// even when nothing is selected.
        /// </summary>
        private void cboT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CargaCombo == true)
                return;
            if (cboT.SelectedValue != null)
            {
                dgT.Rows[RowActual].Cells["Dato"].Value = cboT.Text;
                dgT.Rows[RowActual].Cells["Indice"].Value = cboT.SelectedValue.ToString();
                            }
            cboT.Visible = false;
        }
    }
}
