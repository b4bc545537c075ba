/*
 * Lets the user pick a document template for one case, lists the data items that template asks for
 * in dgT, edits each item in a side panel chosen by its type, then writes the values back through
 * each item's stored update statement and stages the ticked properties of the case for the current
 * user. The constructor fills the act and template combos from the case key and stacks the four
 * panels to the right of dgT, and Load reads the notary, gives DataTPartes its columns and calls
 * Cargo_Datos and Cargo_Inmueble_Asunto. Clicking or leaving a grid cell runs Control_Celda, which
 * sets RowActual and shows one panel. The panel handlers write back into that row, and the party
 * panel also reads and writes the per-person detail rows held in DataTPartes. Agregar runs
 * Guardo_Datos_Bases and then Cargo_Inmuebles, and NumeroAsunto and W_Jurisdiccion, fixed in the
 * constructor, steer nearly every query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ModelosWord.Clases;

namespace ModelosWord.CapaModelos
{
    public partial class frmEscritosW_Inicio : Form
    {
        /// <summary>
        /// Case key passed to the constructor. It is concatenated into the case queries and
        /// substituted for each '#' in the SQL templates read from T_SOLICITAR_DATOS.
        /// </summary>
        int NumeroAsunto = 0;
        /// <summary>
        /// Notary key of the case, set by Load from the first row of its notary query. It stays 0
        /// when that query returns no row.
        /// </summary>
        int WC_Notario = 0;
        /// <summary>
        /// Picks the property tables. 1 reads INMPBA and its child tables, 2 reads INMCABA and its
        /// child tables, and any other value leaves the property query strings empty.
        /// </summary>
        int W_Jurisdiccion = 0;
        int W_Registro = 0;
        /// <summary>
        /// WC_Dato, WDescri and WValor are parallel arrays of 100 slots. Cargo_Lista writes slot i
        /// for result row i and counts the rows it wrote in CantItems.
        /// </summary>
        int[] WC_Dato = new int[100];
        string[] WDescri = new string[100];
        string[] WValor = new string[100];
        int CantItems = 0;
        /// <summary>
        /// Index of the dgT row the side panels are editing. Control_Celda sets it from the current
        /// cell, and the radio, combo and text handlers and the party methods all read and write
        /// that row, so it has to be set before any panel is shown.
        /// </summary>
        int RowActual = 0;
        public static frmEscritosW_Inicio f1;
        /// <summary>
        /// Raised by Control_Celda while it refills cboT. This makes cboT_SelectedIndexChanged
        /// ignore the selection changes the reload fires, instead of copying half-loaded entries
        /// into the current row's Dato and Indice.
        /// </summary>
        bool CargaCombo = false;
        int[] Parte = new int[5];
        string[] PDescri = new string[5];
        /// <summary>
        /// DataTPartes holds eight detail rows per person of the case, keyed by PDetalle (1 to 8),
        /// PParte (party type) and PCod_Parte (person key), with the value as text in PDato.
        /// Cargo_Datos fills it, Actualizo_Parte shows one person's rows in the party panel, and
        /// btnConfirmaParte_Click writes the panel back into them. Load adds the columns once, and
        /// reloads clear only the rows.
        /// </summary>
        DataSet DataSetPartes = new DataSet();
        DataTable DataTPartes = new DataTable();
        /// <summary>
        /// Set by Guardo_Datos_Bases when any update statement fails. It is reset at the start of
        /// each save and read by Agregar_Click.
        /// </summary>
        bool bError = false;
        /// <summary>
        /// Makes cboEscrito_SelectedIndexChanged skip its first firing. The constructor's initial
        /// selection comes before Load has given DataTPartes its columns, and Cargo_Datos adds
        /// four-value rows to that table. Load calls Cargo_Datos and Cargo_Inmueble_Asunto itself
        /// once the columns exist.
        /// </summary>
        bool Primera = true;

        /// <summary>
        /// Key of a property. Traer_Inmuebles sets it for each result row and finally to the key of
        /// the first grid row.
        /// </summary>
        int WC_Inmueble = 0;

        /// <summary>
        /// Stores the case, jurisdiction and registry keys, fills cboTipoActos and cboEscrito for
        /// that case, then places the side panels. InitializeComponent has to run first because the
        /// loaders fill controls it creates.
        /// </summary>
        public frmEscritosW_Inicio(int WC_Asunto, int WC_Jurisdiccion, int WC_Registro)
        {
            InitializeComponent();
            NumeroAsunto = WC_Asunto;
            W_Jurisdiccion = WC_Jurisdiccion;
            W_Registro = WC_Registro;

            // Cargo_ComboActos appends the fixed 'Concuerda' item after the case's acts, so index
            // 0 exists even when the case has no act row.
            Cargo_ComboActos();
            cboTipoActos.SelectedIndex = 0;
            // Lists the templates linked through T_ESCRITOS_ACTOS to the act of this case, as
            // C_ID/DESCRIPCION pairs. A case with no linked template gives no rows, and Load then
            // hides the grid, the panels and the save button.
            Varias.Cargo_Combo(cboEscrito, "select T_ESCRITOS.C_ESCRITO AS C_ID, LTRIM(RTRIM(T_ESCRITOS.nombremoa))" +
                                          " AS DESCRIPCION from T_ESCRITOS,T_ESCRITOS_ACTOS,ACTOS,ASUNTOS where " +
                                          "ACTOS.C_ACTO= T_ESCRITOS_actos.C_ACTO AND T_ESCRITOS.C_ESCRITO=" +
                                          "T_ESCRITOS_ACTOS.C_ESCRITO and ASUNTOS.c_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto, "Escritos");
            // Guarded because setting index 0 on an empty combo throws. This first selection is
            // the change that the Primera flag absorbs.
            if (cboEscrito.Items.Count > 0) cboEscrito.SelectedIndex = 0;

            // All four panels share one spot just right of dgT, and Control_Celda shows one of
            // them at a time. With the designer's dgT at Left 15, Top 135 and Width 765, they land
            // at Left 780, Top 135.
            gbDatosT.Top = dgT.Top;
            gbDatosT.Left = dgT.Left + dgT.Width;
            gbDatosV.Top = dgT.Top;
            gbDatosV.Left = dgT.Left + dgT.Width;
            gbDatosC.Top = dgT.Top;
            gbDatosC.Left = dgT.Left + dgT.Width;
            gbPartes.Top = dgT.Top;
            gbPartes.Left = dgT.Left + dgT.Width;
        }
        /// <summary>
        /// Fills cboTipoActos with ComboboxItem entries for the act of the case. Each entry's text
        /// is ACTO and RESUMIDO, each trimmed and joined by a space. It then appends a 'Concuerda'
        /// entry with the fixed value 87, so a case joined to one act yields two items.
        /// </summary>
        private void Cargo_ComboActos()
        {
            string sqry = "select ACTOS.C_ACTO AS C_ID, LTRIM(RTRIM(ACTOS.ACTO)) + ' ' + LTRIM(RTRIM(ACTOS.RESUMIDO))" +
                          " AS DESCRIPCION from ACTOS,ASUNTOS where  ASUNTOS.C_ACTO=ACTOS.C_ACTO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto;
            // The adapter opens and closes the connection itself during Fill, so this method needs
            // no explicit Open or Close.
            SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter adaptador2 = new SqlDataAdapter(sqry, conn2);
            DataTable dt = new DataTable();

            adaptador2.Fill(dt);
            cboTipoActos.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                ComboboxItem itemCbo = new ComboboxItem();
                itemCbo.Text = row["DESCRIPCION"].ToString().Trim();
                itemCbo.Value = row["C_ID"];
                cboTipoActos.Items.Add(itemCbo);
            }
            ComboboxItem itemCbo1 = new ComboboxItem();
            itemCbo1.Text = "Concuerda";
            itemCbo1.Value = 87;
            cboTipoActos.Items.Add(itemCbo1);
        }
        /// <summary>
        /// Runs the update statements for the grid rows first, then stages the ticked properties.
        /// Cargo_Inmuebles runs whether or not an update set bError, which is read only afterwards.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            Guardo_Datos_Bases();
            Cargo_Inmuebles();

            if (bError)
            {
                return;
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the case notary into WC_Notario and the label. If the case has templates, it
        /// builds the party detail table and loads the data items and the properties; otherwise it
        /// hides the grids, the edit panels and the save button.
        /// </summary>
        private void frmEscritosW_Inicio_Load(object sender, EventArgs e)
        {
            SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
            string sqry4 = "select notarios.c_notario AS C_ID, LTRIM(RTRIM(NOTARIOS.APELLIDO))+','+LTRIM(RTRIM(NOTARIOS.NOMBRES))" +
                          "  AS DESCRIPCION from NOTARIOS,ASUNTOS where  ASUNTOS.C_NOTARIO=NOTARIOS.C_NOTARIO AND ASUNTOS.C_ASUNTO =" + NumeroAsunto;
            SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
            SqlDataReader Registro4 = null;
            conn4.Open();
            Registro4 = cmd4.ExecuteReader();

            // Only the first returned row is read. With no row, WC_Notario stays 0 and LNotario
            // keeps its designer text.
            if (Registro4.HasRows)
            {
                Registro4.Read();
                WC_Notario = Convert.ToInt32(Registro4["C_ID"]);
                LNotario.Text = Registro4["DESCRIPCION"].ToString();
            }
            conn4.Close();

            if (cboEscrito.Items.Count > 0)
            {
                dgT.Visible = true;
                gbDatosT.Visible = false;
                gbDatosV.Visible = false;
                gbDatosC.Visible = false;
                gbPartes.Visible = false;
                // The columns have to exist before Cargo_Datos adds its four-value detail rows.
                // Cargo_Datos later removes the table from DataSetPartes and empties its rows, but
                // the columns stay, so a reload for another template reuses them.
                DataSetPartes.Tables.Add(DataTPartes);
                DataTPartes.Columns.Add("PDetalle", typeof(int));
                DataTPartes.Columns.Add("PParte", typeof(int));
                DataTPartes.Columns.Add("PCod_Parte", typeof(int));
                DataTPartes.Columns.Add("PDato", typeof(string));
                cboEscrito.SelectedIndex = 0;
                Cargo_Datos();
                Cargo_Inmueble_Asunto();
            }
            else
            {
                dgT.Visible = false;
                gbDatosT.Visible = false;
                gbDatosV.Visible = false;
                gbDatosC.Visible = false;
                gbPartes.Visible = false;
                Agregar.Visible = false;
            }
        }

        /// <summary>
        /// Binds a ListBox to the rows of SQL, which must return C_ID and DESCRIPCION columns. It
        /// records each row's key in WC_Dato with an empty WValor and counts the rows in CantItems.
        /// The DataSource is set inside the loop, so a query with no rows leaves the list unbound
        /// and CantItems at 0.
        /// </summary>
        private void Cargo_Lista(System.Windows.Forms.ListBox Listbox, string SQL, string DescTabla)
        {
            Listbox.DataSource = null;
            Listbox.Items.Clear();
            AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter adaptador = new SqlDataAdapter(SQL, conn);
            DataTable dt = new DataTable();

            adaptador.Fill(dt);
            CantItems = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                autoComplete.Add(row["DESCRIPCION"].ToString());
                Listbox.DataSource = dt;
                Listbox.DisplayMember = "DESCRIPCION";
                Listbox.ValueMember = "C_ID";
                // C_ID must convert to int. Slot i follows row i, so the arrays hold up to 100
                // entries.
                WC_Dato[i] = Convert.ToInt32(row["C_ID"]);
                WValor[i] = "";
                CantItems += 1;
            }

            conn.Close();
        }

        /// <summary>
        /// rbTrue and rbFalse each handle both their checked and unchecked change, and force the
        /// other button to the opposite state, which fires the other handler. Both paths agree, so
        /// choosing Si ends with Dato = Texto_True and Indice 'T', and choosing No ends with
        /// Texto_False and 'F'. Both handlers rely on RowActual naming a V row, the only rows whose
        /// Texto_True and Texto_False cells Cargo_Datos fills.
        /// </summary>
        private void rbTrue_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTrue.Checked)
            {
                rbFalse.Checked = false;
                dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_true"].Value.ToString();
                dgT.Rows[RowActual].Cells["Indice"].Value = "T";
            }
            else
            {
                rbFalse.Checked = true;
                dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_false"].Value.ToString();
                dgT.Rows[RowActual].Cells["Indice"].Value = "F";
            }
        }

        /// <summary>
        /// Mirror of rbTrue_CheckedChanged. A checked No writes Texto_False and 'F', and an
        /// unchecked No checks Si and writes Texto_True and 'T'.
        /// </summary>
        private void rbFalse_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFalse.Checked)
            {
                rbTrue.Checked = false;
                dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_false"].Value.ToString();
                dgT.Rows[RowActual].Cells["Indice"].Value = "F";
            }
            else
            {
                rbTrue.Checked = true;
                dgT.Rows[RowActual].Cells["dato"].Value = dgT.Rows[RowActual].Cells["texto_true"].Value.ToString();
                dgT.Rows[RowActual].Cells["Indice"].Value = "T";
            }
        }

        private void dgT_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgT_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Control_Celda();
        }
        /// <summary>
        /// Sets RowActual from the current cell and shows the panel that matches the row's
        /// TipoDato, loaded with the row's values. T shows a lookup combo, C a text box, V a yes/no
        /// pair, and Y the party panel, but only for DatoClave 1 or 20. For any other type no
        /// branch runs and the panels keep their previous visibility. It is wired to both CellClick
        /// and CellLeave, so one move between cells can run it twice.
        /// </summary>
        private void Control_Celda()
        {
            RowActual = dgT.CurrentCell.RowIndex;

            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "T")
            {
                // CargaCombo stays true until the combo is refilled, so the reload's selection
                // events do not overwrite the row's Dato and Indice.
                CargaCombo = true;
                gbDatosT.Visible = true;
                gbDatosV.Visible = false;
                gbDatosC.Visible = false;
                gbPartes.Visible = false;
                gbDatosT.Text = dgT.Rows[RowActual].Cells["Concepto"].Value.ToString();
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                // Reads the item definition by the hidden DatoClave. Its TABLA, CLAVE_TABLA and
                // CAMPO_TABLA columns name the lookup table and its key and text columns.
                string Sqry = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO= " + dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString();
                SqlDataAdapter adaptador = new SqlDataAdapter(Sqry, conn);
                DataTable dt = new DataTable();

                adaptador.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                    // Builds the lookup list from the definition's table columns, grouping on key
                    // and text so each repeated pair appears once. For TABLA 'T_X', CLAVE_TABLA
                    // 'C_X' and CAMPO_TABLA 'NOMBRE', the query is 'select C_X as C_ID,NOMBRE AS
                    // DESCRIPCION from T_X GROUP BY C_X,NOMBRE'.
                    Sqry = "select " + row["CLAVE_TABLA"].ToString().Trim() + " as C_ID," + row["CAMPO_TABLA"].ToString().Trim() +
                           " AS DESCRIPCION from " + row["TABLA"].ToString().Trim() + " GROUP BY " + row["CLAVE_TABLA"].ToString().Trim() + "," +
                           row["CAMPO_TABLA"].ToString().Trim();
                    Varias.Cargo_Combo(cboT, Sqry, "Tabla");
                }
                conn.Close();
                // The stored key is reselected after CargaCombo is cleared, so the resulting
                // selection change copies the combo's text and value back into the row. A row
                // without an Indice asks for value 0.
                CargaCombo = false;
                if (dgT.Rows[RowActual].Cells["indice"].Value != null)
                    cboT.SelectedValue = dgT.Rows[RowActual].Cells["indice"].Value.ToString();
                else
                    cboT.SelectedValue = 0;
                gbDatosT.Focus();
            }
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "C")
            {
                gbDatosT.Visible = false;
                gbDatosV.Visible = false;
                gbDatosC.Visible = true;
                gbPartes.Visible = false;
                // Loading textCampo fires textCampo_TextChanged, which writes only when the text
                // differs from the cell. MaxLength 30 limits typing only, so a longer stored value
                // is shown in full.
                if (dgT.Rows[RowActual].Cells["DATO"].Value != null)
                    textCampo.Text = dgT.Rows[RowActual].Cells["DATO"].Value.ToString();
                else textCampo.Text = "";
                lblCampo.Text = dgT.Rows[RowActual].Cells["concepto"].Value.ToString();
                gbDatosC.Focus();
            }

            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "V")
            {
                gbDatosT.Visible = false;
                gbDatosV.Visible = true;
                gbDatosC.Visible = false;
                gbPartes.Visible = false;
                rbTrue.Text = dgT.Rows[RowActual].Cells["texto_true"].Value.ToString();
                rbFalse.Text = dgT.Rows[RowActual].Cells["Texto_false"].Value.ToString();
                // Si is chosen when Dato equals Texto_True. Setting the buttons fires their
                // handlers, which write the same text and flag back into the row.
                if (dgT.Rows[RowActual].Cells["texto_true"].Value.ToString() == dgT.Rows[RowActual].Cells["dato"].Value.ToString())
                {
                    rbTrue.Checked = true;
                    rbFalse.Checked = false;
                }
                else
                {
                    rbTrue.Checked = false;
                    rbFalse.Checked = true;
                }
                gbDatosV.Focus();
            }

            // Only party rows for DatoClave 1 or 20 open the panel. Their Indice holds the party
            // type that Cargo_Datos grouped the row by.
            if (dgT.Rows[RowActual].Cells["TipoDato"].Value.ToString() == "Y" && (dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString() == "1" ||
                dgT.Rows[RowActual].Cells["DatoClave"].Value.ToString() == "20"))
            {
                gbDatosT.Visible = false;
                gbDatosV.Visible = false;
                gbDatosC.Visible = false;
                gbPartes.Visible = true;
                lblParte.Text = dgT.Rows[RowActual].Cells["Dato"].Value.ToString();
                // cboParte lists the case's persons of this party type, surname first. cboConyuge
                // lists those persons plus persons of party type 14, the same code Cargo_Datos
                // stores as the default spouse party type in detail 5.
                Varias.Cargo_Combo(cboParte, "select c_cod_parte AS C_ID, LTRIM(RTRIM(partes.apellido))+' '+LTRIM(RTRIM(partes.nombres)) AS DESCRIPCION from PARTES WHERE PARTES.C_ASUNTO= " +
                    NumeroAsunto + " AND PARTES.C_PARTE = " + dgT.Rows[RowActual].Cells["Indice"].Value.ToString() + " ORDER BY c_cod_parte", "Partes");
                Varias.Cargo_Combo(cboEstadoCivil, "select C_ESTADOCIVIL AS C_ID, LTRIM(RTRIM(DESCRIPCION_MASC)) AS DESCRIPCION from T_ESTADO_CIVIL ORDER BY DESCRIPCION", "EstadoCivil");
                Varias.Cargo_Combo(cboNupcias, "select C_NUPCIAS AS C_ID, DESCRIPCION from T_NUPCIAS ORDER BY DESCRIPCION", "Nupcias");
                Varias.Cargo_Combo(cboMatrimonial, "select C_MATRIMONIAL AS C_ID, DESCRIPCION from T_MATRIMONIAL ORDER BY DESCRIPCION", "Matrimonial");
                Varias.Cargo_Combo(cboConyuge, "select c_cod_parte AS C_ID, LTRIM(RTRIM(partes.nombres))+' '+LTRIM(RTRIM(partes.apellido)) AS DESCRIPCION from PARTES WHERE PARTES.C_ASUNTO= " +
                    NumeroAsunto + " AND (PARTES.C_PARTE = " + dgT.Rows[RowActual].Cells["Indice"].Value.ToString() +
                    " OR PARTES.C_PARTE=14)  ORDER BY c_cod_parte", "Cónyuge");
                // Each opening resets the spouse choice to 'Parte interviniente', hides the
                // free-text name, selects the first person and loads that person's detail rows.
                // Actualizo_Parte is called directly because the selection event may not fire when
                // index 0 was already selected, and the event handler skips values that are still
                // a DataRowView.
                rbParte.Checked = true;
                rbNoParte.Checked = false;
                txtNombreAsintiente.Visible = false;
                cboParte.SelectedIndex = 0;
                Actualizo_Parte();
            }

        }

        /// <summary>
        /// Rebuilds dgT and DataTPartes for the selected template. It reads the template's data
        /// items in ORDEN order and adds one grid row per item, or one per party type for party
        /// items, filling the hidden columns by TipoDato. In each item's SELECT_DATO the case key
        /// replaces '#', and '$' and '%' are replaced by empty strings. A case with no parties
        /// stops the load with a warning, so items after the party item are not added.
        /// </summary>
        private void Cargo_Datos()
        {
            dgT.Rows.Clear();
            // Clears the grid, detaches DataTPartes from its set and empties its rows, so choosing
            // another template does not add a second copy of each person's details. The columns
            // added by Load stay.
            DataSetPartes.Tables.Clear();
            DataTPartes.Clear();

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            // Joins each item definition to the template's item list. SELECT * returns both
            // tables' columns, read below as Descripcion, TipoDato, C_DATO, SELECT_DATO,
            // UPDATE_DATO, TABLA, CLAVE_TABLA, CAMPO_TABLA and the default-value columns.
            string Sqry = "SELECT * FROM T_SOLICITAR_DATOS,SOLICITAR_DATOS_ESCRITOS WHERE " +
                " T_SOLICITAR_DATOS.C_DATO=SOLICITAR_DATOS_ESCRITOS.C_DATO " +
                " AND SOLICITAR_DATOS_ESCRITOS.C_ESCRITO = " + Convert.ToInt32(cboEscrito.SelectedValue) + " ORDER BY ORDEN";
            SqlDataAdapter adaptador = new SqlDataAdapter(Sqry, conn);
            DataTable dt = new DataTable();

            adaptador.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                dgT.Visible = true;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];

                    int irow = dgT.Rows.Add();
                    dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                    dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                    dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);

                    // Lookup item: the first row of SELECT_DATO gives the stored key in a column
                    // named CAMPO, kept in Indice, and a second query fetches that key's text from
                    // the item's table into Dato. For a SELECT_DATO such as 'select C_X as CAMPO
                    // from ASUNTOS where C_ASUNTO=#' and case 512, the key query ends with
                    // 'C_ASUNTO=512'.
                    if (Convert.ToString(row["TipoDato"]) == "T")
                    {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "";
                        string STipoActo = "";
                        string SConservacion = "";
                        int WCampo = 0;
                        string RecursoQ = "";
                        sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString())
                            .Replace("$", STipoActo).Replace("%", SConservacion);
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        SqlDataReader Registro4 = null;

                        conn4.Open();
                        Registro4 = cmd4.ExecuteReader();

                        if (Registro4.HasRows)
                        {
                            Registro4.Read();
                            // Item 4 keeps its key as text, and every other lookup item converts
                            // CAMPO to int.
                            if (row["C_DATO"].ToString() == "4")
                            {
                                RecursoQ = Registro4["CAMPO"].ToString();
                                dgT.Rows[irow].Cells["indice"].Value = RecursoQ;                                
                            }
                            else
                            {
                                WCampo = Convert.ToInt32(Registro4["CAMPO"]);
                                dgT.Rows[irow].Cells["indice"].Value = WCampo; 
                            }
                            conn4.Close();
                            string sqry3;
                            // Item 4's key is compared as a quoted string with each quote doubled,
                            // so a key O'X is sent as 'O''X'. Other keys are compared as numbers.
                            if (row["C_DATO"].ToString() == "4")
                            {
                                sqry3 = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim()
                                                          + "='" + RecursoQ.Replace("'", "''") + "'";
                            }
                            else
                            {
                                sqry3 = "select " + row["CAMPO_TABLA"].ToString().Trim() + " from " + row["TABLA"].ToString().Trim() + " WHERE " + row["CLAVE_TABLA"].ToString().Trim()
                                                          + "=" + WCampo; 
                            }
                            SqlCommand cmd3 = new SqlCommand(sqry3, conn4);
                            SqlDataReader Registro3 = null;

                            conn4.Open();
                            Registro3 = cmd3.ExecuteReader();

                            if (Registro3.HasRows)
                            {
                                Registro3.Read();
                                dgT.Rows[irow].Cells["Dato"].Value = Registro3[0].ToString();
                            }
                            conn4.Close();
                        }
                        else
                        {
                            // When SELECT_DATO finds nothing, Indice takes the trimmed
                            // VALOR_C_DEFAULT and Dato stays empty until a value is picked in the
                            // panel.
                            dgT.Rows[irow].Cells["indice"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                            conn4.Close();
                        }
                    }
                    // Free-text item: Dato takes the CAMPO column of SELECT_DATO's first row, or
                    // the trimmed VALOR_C_DEFAULT when the query returns no row.
                    if (Convert.ToString(row["TipoDato"]) == "C")
                    {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "";
                        string STipoActo = "";
                        string SConservacion = "";
                        sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString())
                            .Replace("$", STipoActo).Replace("%", SConservacion);
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        SqlDataReader Registro4 = null;

                        conn4.Open();
                        Registro4 = cmd4.ExecuteReader();

                        if (Registro4.HasRows)
                        {
                            Registro4.Read();
                            dgT.Rows[irow].Cells["Dato"].Value = Convert.ToString(Registro4["CAMPO"]);
                        }
                        else
                        {
                            dgT.Rows[irow].Cells["Dato"].Value = row["VALOR_C_DEFAULT"].ToString().Trim();
                        }
                        // The resolved select and the raw update are kept in hidden columns.
                        // Guardo_Datos_Bases reads UPDATE_DATO again from T_SOLICITAR_DATOS rather
                        // than from this cell.
                        dgT.Rows[irow].Cells["select"].Value = sqry4;
                        dgT.Rows[irow].Cells["update"].Value = row["UPDATE_DATO"].ToString().Trim();
                        conn4.Close();
                    }
                    // Yes/no item: the default comes from VALOR_V_DEFAULT, whose bit value reads
                    // as 'True' or 'False'. A database null reads as an empty string and counts as
                    // No.
                    if (Convert.ToString(row["TipoDato"]) == "V")
                    {
                        if (Convert.ToString(row["VALOR_V_DEFAULT"]) == "True")
                        {
                            dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_TRUE"].ToString();
                            dgT.Rows[irow].Cells["Indice"].Value = "T";
                        }
                        else
                        {
                            dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                            dgT.Rows[irow].Cells["Indice"].Value = "F";
                        }
                        dgT.Rows[irow].Cells["Texto_true"].Value = row["TEXTO_V_TRUE"].ToString();
                        dgT.Rows[irow].Cells["Texto_false"].Value = row["TEXTO_V_FALSE"].ToString();
                        // A database null comes back as DBNull, never null, and reads as an empty
                        // string, so the trimmed test is what skips items without a query. When
                        // the query returns any row at all, the item is set to No, whatever the
                        // row holds.
                        if (row["SELECT_DATO"] != null && row["SELECT_DATO"].ToString().Trim() != "")
                        {
                            SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                            string sqry4 = "";
                            string STipoActo = "";
                            string SConservacion = "";
                            sqry4 = row["SELECT_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString())
                                .Replace("$", STipoActo).Replace("%", SConservacion);
                            SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                            SqlDataReader Registro4 = null;
                            conn4.Open();
                            Registro4 = cmd4.ExecuteReader();
                            if (Registro4.HasRows)
                            {
                                dgT.Rows[irow].Cells["Dato"].Value = row["TEXTO_V_FALSE"].ToString();
                                dgT.Rows[irow].Cells["Indice"].Value = "F";
                            }
                            conn4.Close();
                        }

                    }
                    
                    // Party item 1 lists every person of the case, ordered by party type and
                    // person key. The first person fills the row already added for the item, and
                    // each new party type adds a copy of that row. Persons of types 3, 3 and 5
                    // therefore give one row for type 3 and one for type 5, each with the type in
                    // Indice.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 1)
                    {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "";
                        sqry4 = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE AND C_ASUNTO = " + 
                                NumeroAsunto + "order by c_parte,c_cod_parte";
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        SqlDataReader Registro4 = null;
                        conn4.Open();
                        Registro4 = cmd4.ExecuteReader();

                        if (Registro4.HasRows)
                        {
                            int repite = 0;
                            int comparo = 0;
                            while (Registro4.Read())
                            {
                                repite = repite + 1;
                                // comparo is 0 only before the first person, so this fills the
                                // item's own row. Indice is stored as int here and as text on
                                // added rows, and later comparisons go through ToString, so both
                                // forms match.
                                if (comparo == 0)
                                {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[irow].Cells["Indice"].Value = Convert.ToInt32(Registro4["C_PARTE"]);
                                }

                                if (comparo != Convert.ToInt32(Registro4["C_PARTE"]))
                                {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    repite = 1;
                                    irow = dgT.Rows.Add();
                                    dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[irow].Cells["Indice"].Value = Registro4["C_PARTE"].ToString();
                                }
                                // Per-person defaults, used when the person's client record is
                                // missing: estado civil 1, nupcias 0, no spouse name, spouse party
                                // type 14, spouse key 0 and régimen 0.
                                int ParteKey = Convert.ToInt32(Registro4["c_cod_parte"]);
                                int EstadoCivil = 1;
                                int Nupcias = 0;
                                string NomApel = "";
                                int ParteConyuge = 14;
                                int Matrimonial = 0;
                                int CodConyuge = 0;
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                // Client fields replace the defaults. The spouse name is
                                // NOMBRES_CONYUGE and APELLIDO_CONYUGE, each trimmed and joined by
                                // a space.
                                sqry4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + Registro4["C_CLIENTE"].ToString();
                                SqlCommand cmd2 = new SqlCommand(sqry4, conn2);
                                SqlDataReader Regi1 = null;
                                conn2.Open();
                                Regi1 = cmd2.ExecuteReader();

                                if (Regi1.HasRows)
                                {
                                    Regi1.Read();
                                    EstadoCivil = Convert.ToInt32(Regi1["C_ESTADO_CIVIL"]);
                                    Nupcias = Convert.ToInt32(Regi1["C_NUPCIAS"]);
                                    NomApel = Regi1["NOMBRES_CONYUGE"].ToString().Trim() + " " + Regi1["APELLIDO_CONYUGE"].ToString().Trim();
                                    Matrimonial = Convert.ToInt32(Regi1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                // Eight detail rows per person: 1 'Apellido, Nombres', 2 estado
                                // civil, 3 nupcias, 4 spouse name, 5 spouse party type, 6 spouse
                                // person key, 7 régimen, and 8 a flag where 0 selects 'Parte
                                // interviniente' in the panel. For person 40 of type 3 they run
                                // from (1,3,40,name) to (8,3,40,0), with every value stored as
                                // text in PDato.
                                DataTPartes.Rows.Add(1, comparo, ParteKey, Registro4["APELLIDO"].ToString() + ", " + Registro4["NOMBRES"].ToString());
                                DataTPartes.Rows.Add(2, comparo, ParteKey, EstadoCivil);
                                DataTPartes.Rows.Add(3, comparo, ParteKey, Nupcias);
                                DataTPartes.Rows.Add(4, comparo, ParteKey, NomApel);
                                DataTPartes.Rows.Add(5, comparo, ParteKey, ParteConyuge);
                                DataTPartes.Rows.Add(6, comparo, ParteKey, CodConyuge);
                                DataTPartes.Rows.Add(7, comparo, ParteKey, Matrimonial);
                                DataTPartes.Rows.Add(8, comparo, ParteKey, 0);
                            }
                            conn4.Close();
                        }
                        else
                        {
                            conn4.Close();
                            // A case without parties shows a warning and returns from Cargo_Datos,
                            // so the remaining items are not added.
                            MessageBox.Show("No existen Partes para el asunto. Ingrese las que corresponda", "Advertencia");
                            return;
                        }
                    }
                    // Party item 20 works like item 1 but lists only persons whose party type has
                    // CODIGO 1 in T_PARTES. When both items are present, persons matching both get
                    // two sets of detail rows, and the panel methods act on every matching row.
                    if (Convert.ToString(row["TipoDato"]) == "Y" && Convert.ToInt32(row["C_DATO"]) == 20)
                    {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry4 = "";
                        sqry4 = "SELECT PARTES.*, CODIGO, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE FROM PARTES, T_PARTES WHERE PARTES.C_PARTE=T_PARTES.C_PARTE " +
                                " AND C_ASUNTO = " + NumeroAsunto + " and codigo=1 " +
                                " order by c_parte,c_cod_parte";
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        SqlDataReader Registro4 = null;
                        conn4.Open();
                        Registro4 = cmd4.ExecuteReader();

                        if (Registro4.HasRows)
                        {
                            int repite = 0;
                            int comparo = 0;
                            while (Registro4.Read())
                            {
                                repite = repite + 1;
                                if (comparo == 0)
                                {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[irow].Cells["Indice"].Value = Convert.ToInt32(Registro4["C_PARTE"]);
                                }

                                if (comparo != Convert.ToInt32(Registro4["C_PARTE"]))
                                {
                                    comparo = Convert.ToInt32(Registro4["C_PARTE"]);
                                    repite = 1;
                                    irow = dgT.Rows.Add();
                                    dgT.Rows[irow].Cells["Concepto"].Value = Convert.ToString(row["Descripcion"]);
                                    dgT.Rows[irow].Cells["TipoDato"].Value = Convert.ToString(row["TipoDato"]);
                                    dgT.Rows[irow].Cells["DatoClave"].Value = Convert.ToString(row["c_dato"]);
                                    dgT.Rows[irow].Cells["Dato"].Value = Registro4["DESCRIPCION_PARTE"].ToString();
                                    dgT.Rows[irow].Cells["Indice"].Value = Registro4["C_PARTE"].ToString();
                                }
                                int ParteKey = Convert.ToInt32(Registro4["c_cod_parte"]);
                                int EstadoCivil = 1;
                                int Nupcias=0;
                                string NomApel = "";
                                int ParteConyuge = 14;
                                int Matrimonial = 0;
                                int CodConyuge = 0;
                                SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                sqry4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = " + Registro4["C_CLIENTE"].ToString();
                                SqlCommand cmd2 = new SqlCommand(sqry4, conn2);
                                SqlDataReader Regi1 = null;
                                conn2.Open();
                                Regi1 = cmd2.ExecuteReader();

                                if (Regi1.HasRows)
                                {
                                    Regi1.Read();
                                    EstadoCivil = Convert.ToInt32(Regi1["C_ESTADO_CIVIL"]);
                                    Nupcias = Convert.ToInt32(Regi1["C_NUPCIAS"]);
                                    NomApel = Regi1["NOMBRES_CONYUGE"].ToString().Trim() + " " + Regi1["APELLIDO_CONYUGE"].ToString().Trim();
                                    Matrimonial = Convert.ToInt32(Regi1["C_MATRIMONIAL"]);
                                }
                                conn2.Close();
                                DataTPartes.Rows.Add(1, comparo, ParteKey, Registro4["APELLIDO"].ToString() + ", " + Registro4["NOMBRES"].ToString());
                                DataTPartes.Rows.Add(2, comparo, ParteKey, EstadoCivil);
                                DataTPartes.Rows.Add(3, comparo, ParteKey, Nupcias);
                                DataTPartes.Rows.Add(4, comparo, ParteKey, NomApel);
                                DataTPartes.Rows.Add(5, comparo, ParteKey, ParteConyuge);
                                DataTPartes.Rows.Add(6, comparo, ParteKey, CodConyuge);
                                DataTPartes.Rows.Add(7, comparo, ParteKey, Matrimonial);
                                DataTPartes.Rows.Add(8, comparo, ParteKey, 0);
                            }
                            conn4.Close();
                        }
                        else
                        {
                            conn4.Close();
                            MessageBox.Show("No existen Partes para el asunto. Ingrese las que corresponda", "Advertencia");
                            return;
                        }
                    }
                }
            }
                else
                {
                    // A template with no items hides the grid and all panels.
                    dgT.Visible = false;
                    gbDatosT.Visible = false;
                    gbDatosV.Visible = false;
                    gbDatosC.Visible = false;
                    gbPartes.Visible = false;
                }
        }
        private void Guardo_Datos_Bases()
        {
            bError = false;
            for (int irow = 0; irow < dgT.RowCount; irow++)
            {

                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                string Sqry = "SELECT * FROM T_SOLICITAR_DATOS WHERE T_SOLICITAR_DATOS.C_DATO=" +
                    dgT.Rows[irow].Cells["DatoClave"].Value.ToString();
                SqlDataAdapter adaptador = new SqlDataAdapter(Sqry, conn);
                DataTable dt = new DataTable();

                adaptador.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                    if (row["C_DATO"].ToString() != "11")
                    {
                        if (dgT.Rows[irow].Cells["TipoDato"].Value.ToString() != "V"
                && dgT.Rows[irow].Cells["TipoDato"].Value.ToString() != "X")
                        {
                            string sqry = "";
                            string STipoActo = "";
                            string SConservacion = "";
                            SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                            string Datohallado = "";
                            string ValorCampo = null;
                            // Lookup rows put the key straight into the statement text. It is
                            // quoted, with doubled quotes, for item 4 and left bare otherwise.
                            if (dgT.Rows[irow].Cells["TipoDato"].Value.ToString() == "T" && dgT.Rows[irow].Cells["Indice"].Value != null)
                                if (row["C_DATO"].ToString() == "4")
                                    Datohallado = "'" + dgT.Rows[irow].Cells["Indice"].Value.ToString().Replace("'", "''") + "'";
                                else
                                    Datohallado = dgT.Rows[irow].Cells["Indice"].Value.ToString();
                            else
                            {
                                if (dgT.Rows[irow].Cells["TipoDato"].Value.ToString() == "C" && dgT.Rows[irow].Cells["Dato"].Value != null)
                                {
                                    // Turns a number typed with dot thousands separators and a
                                    // decimal comma into invariant form before it is bound, for
                                    // example "1.234,56" becomes "1234.56". Any other text is
                                    // bound as typed.
                                    ValorCampo = dgT.Rows[irow].Cells["Dato"].Value.ToString();
                                    if (Varias.EsNumero(ValorCampo)) ValorCampo = ValorCampo.Replace(".", "").Replace(",", ".");
                                    Datohallado = ValorCampo;
                                }

                            }
                            try
                            {
                                // No statement runs when the value or UPDATE_DATO is empty, so
                                // clearing a text item leaves the stored value as it was.
                                if (Datohallado != "" && row["UPDATE_DATO"] != null && row["UPDATE_DATO"].ToString() != "")
                                {
                                    conn4.Open();
                                    SqlCommand cmd4;
                                    // ValorCampo is set only for free-text rows. The marker forms
                                    // are replaced longest first, so N'XXXX' and 'XXXX' lose their
                                    // quotes along with the marker. For case 512, 'update ASUNTOS
                                    // set REF=N'XXXX' where C_ASUNTO=#' becomes 'update ASUNTOS
                                    // set REF=@Dato where C_ASUNTO=512'.
                                    if (ValorCampo != null)
                                    {
                                        sqry = row["UPDATE_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString())
                                            .Replace("$", STipoActo).Replace("%", SConservacion)
                                            .Replace("N'XXXX'", "@Dato").Replace("'XXXX'", "@Dato").Replace("XXXX", "@Dato");
                                        cmd4 = new SqlCommand(sqry, conn4);
                                        cmd4.Parameters.AddWithValue("@Dato", ValorCampo);
                                    }
                                    else
                                    {
                                        // Lookup rows have XXXX replaced by the key text itself,
                                        // so key 7 turns 'set C_X=XXXX' into 'set C_X=7'.
                                        sqry = row["UPDATE_DATO"].ToString().Trim().Replace("#", NumeroAsunto.ToString()).Replace("XXXX", Datohallado)
                                            .Replace("$", STipoActo).Replace("%", SConservacion);
                                        cmd4 = new SqlCommand(sqry, conn4);
                                    }
                                    cmd4.ExecuteNonQuery();
                                    conn4.Close();
                                }
                            }
                            catch
                            {
                                // The catch covers opening the connection and building and running
                                // the statement. The loop continues afterwards, so one bad value
                                // does not stop later rows from being saved.
                                conn4.Close();
                                System.Windows.Forms.MessageBox.Show("El dato " + Datohallado + " es inválido.");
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

        private void cboT_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the picked entry into the current row: its text into Dato for display and its key
        /// into Indice, which Guardo_Datos_Bases writes.
        /// </summary>
        private void cboT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CargaCombo)
                return;
            if (cboT.SelectedValue != null)
            {
                dgT.Rows[RowActual].Cells["Dato"].Value = cboT.Text;
                dgT.Rows[RowActual].Cells["Indice"].Value = cboT.SelectedValue.ToString();
            }
        }

        private void textCampo_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps Dato in step with every keystroke. The comparison avoids rewriting the cell when
        /// Control_Celda loads the box with the value already stored.
        /// </summary>
        private void textCampo_TextChanged(object sender, EventArgs e)
        {
            if (dgT.Rows[RowActual].Cells["Dato"].Value == null || dgT.Rows[RowActual].Cells["Dato"].Value.ToString() != textCampo.Text)
                dgT.Rows[RowActual].Cells["Dato"].Value = textCampo.Text;
        }

        /// <summary>
        /// SelectedValue reads as the type name when it holds a DataRowView rather than a key, as
        /// while the combo is being bound. Such changes are ignored.
        /// </summary>
        private void cboParte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboParte.SelectedValue == null || cboParte.SelectedValue.ToString() == "System.Data.DataRowView")
                return;
            Actualizo_Parte();
        }

        /// <summary>
        /// Loads the party panel from DataTPartes for the person chosen in cboParte, under the
        /// party type in the current row's Indice. Detail 2 goes to estado civil, 3 to nupcias, 4
        /// to the spouse name box, 6 to the spouse combo, 7 to régimen and 8 to the radio pair.
        /// Details 1 and 5 are not shown, and a person without detail rows leaves the controls as
        /// they were.
        /// </summary>
        private void Actualizo_Parte()
        {
            for (int i = 0; i < DataTPartes.Rows.Count; i++)
            {
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "2" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    cboEstadoCivil.SelectedValue = Convert.ToInt32(DataTPartes.Rows[i]["PDato"]);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "3" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    cboNupcias.SelectedValue = Convert.ToInt32(DataTPartes.Rows[i]["PDato"]);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "4" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    txtNombreAsintiente.Text = DataTPartes.Rows[i]["PDato"].ToString();
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "6" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    cboConyuge.SelectedValue = Convert.ToInt32(DataTPartes.Rows[i]["PDato"]);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "7" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    cboMatrimonial.SelectedValue = Convert.ToInt32(DataTPartes.Rows[i]["PDato"]);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "8" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    if (DataTPartes.Rows[i]["PDato"].ToString() == "0")
                        rbParte.Checked = true;
                    else
                        rbNoParte.Checked = true;
                }

            }
            // Setting cboEstadoCivil above fires its own handler, which applies the same rule.
            // This repeat covers the case where the value did not change and no event fired. A
            // null, '1' or '3' resets nupcias to the first entry and hides the nupcias and spouse
            // controls, and leaves the régimen controls as they were.
            if (cboEstadoCivil.SelectedValue == null || cboEstadoCivil.SelectedValue.ToString() == "1" || cboEstadoCivil.SelectedValue.ToString() == "3")
            {
                cboNupcias.SelectedIndex = 0;
                cboNupcias.Visible = false;
                lblNupcias.Visible = false;
                cboConyuge.Visible = false;
                lblConyuge.Visible = false;
            }
            else
            {
                cboNupcias.Visible = true;
                lblNupcias.Visible = true;
                cboConyuge.Visible = true;
                lblConyuge.Visible = true;
                cboMatrimonial.Visible = true;
                lblRegMat.Visible = true;
            }
        }

        /// <summary>
        /// Writes the party panel back into the chosen person's detail rows. With a spouse selected
        /// in cboConyuge, the spouse's party type, key and the régimen are stored, and an inner
        /// loop mirrors them onto the spouse's own rows under the same party type. Without a spouse
        /// selection, only régimen and the party flag (0 for 'Parte interviniente', 1 otherwise)
        /// are stored. Estado civil, nupcias and the name box are stored in both cases.
        /// </summary>
        private void btnConfirmaParte_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DataTPartes.Rows.Count; i++)
            {
                // The branch depends only on whether cboConyuge has a selected value, not on which
                // radio button is checked or whether the combo is visible. Convert.ToInt32 of an
                // unselected combo's null value gives 0.
                if (cboConyuge.SelectedValue != null)
                {
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "5" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                        // Looks up the spouse's own party type in PARTES for detail 5. If the
                        // spouse has no row for this case, detail 5 keeps its value.
                        string sqry4 = "select c_parte from partes where c_asunto = " + NumeroAsunto + " and c_cod_parte=" + cboConyuge.SelectedValue.ToString();
                        SqlCommand cmd4 = new SqlCommand(sqry4, conn4);
                        SqlDataReader Registro4 = null;

                        conn4.Open();
                        Registro4 = cmd4.ExecuteReader();

                        if (Registro4.HasRows)
                        {
                            Registro4.Read();
                            DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(Registro4["c_parte"]);
                        }
                        conn4.Close();
                    }
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "4" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        DataTPartes.Rows[i]["PDato"] = cboConyuge.Text;
                    }
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "6" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(cboConyuge.SelectedValue);
                    }
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "7" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(cboMatrimonial.SelectedValue);
                    }

                    // Runs in full for each outer row, writing the same values each time. Only the
                    // spouse's rows filed under the current party type are touched: estado civil
                    // and nupcias are copied from the panel, detail 5 is set to this party type,
                    // detail 6 to this person's key, and detail 7 to the régimen.
                    for (int j = 0; j < DataTPartes.Rows.Count; j++)
                    {
                        if (DataTPartes.Rows[j]["PDetalle"].ToString() == "2" && DataTPartes.Rows[j]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                        DataTPartes.Rows[j]["PCod_Parte"].ToString() == cboConyuge.SelectedValue.ToString())
                        {
                            DataTPartes.Rows[j]["PDato"] = Convert.ToInt32(cboEstadoCivil.SelectedValue);
                        }
                        if (DataTPartes.Rows[j]["PDetalle"].ToString() == "3" && DataTPartes.Rows[j]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                        DataTPartes.Rows[j]["PCod_Parte"].ToString() == cboConyuge.SelectedValue.ToString())
                        {
                            DataTPartes.Rows[j]["PDato"] = Convert.ToInt32(cboNupcias.SelectedValue);
                        }
                        if (DataTPartes.Rows[j]["PDetalle"].ToString() == "5" && DataTPartes.Rows[j]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                        DataTPartes.Rows[j]["PCod_Parte"].ToString() == cboConyuge.SelectedValue.ToString())
                        {
                            DataTPartes.Rows[j]["PDato"] = dgT.Rows[RowActual].Cells["Indice"].Value.ToString();
                        }
                        if (DataTPartes.Rows[j]["PDetalle"].ToString() == "6" && DataTPartes.Rows[j]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                        DataTPartes.Rows[j]["PCod_Parte"].ToString() == cboConyuge.SelectedValue.ToString())
                        {
                            DataTPartes.Rows[j]["PDato"] = Convert.ToInt32(cboParte.SelectedValue);
                        }
                        if (DataTPartes.Rows[j]["PDetalle"].ToString() == "7" && DataTPartes.Rows[j]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                        DataTPartes.Rows[j]["PCod_Parte"].ToString() == cboConyuge.SelectedValue.ToString())
                        {
                            DataTPartes.Rows[j]["PDato"] = Convert.ToInt32(cboMatrimonial.SelectedValue);
                        }
                    }
                }
                else
                {
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "7" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(cboMatrimonial.SelectedValue);
                    }
                    if (DataTPartes.Rows[i]["PDetalle"].ToString() == "8" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                    DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                    {
                        if (rbParte.Checked)
                            DataTPartes.Rows[i]["PDato"] = 0;
                        else
                            DataTPartes.Rows[i]["PDato"] = 1;
                    }
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "2" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(cboEstadoCivil.SelectedValue);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "3" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    DataTPartes.Rows[i]["PDato"] = Convert.ToInt32(cboNupcias.SelectedValue);
                }
                if (DataTPartes.Rows[i]["PDetalle"].ToString() == "4" && DataTPartes.Rows[i]["PParte"].ToString() == dgT.Rows[RowActual].Cells["Indice"].Value.ToString() &&
                DataTPartes.Rows[i]["PCod_Parte"].ToString() == cboParte.SelectedValue.ToString())
                {
                    DataTPartes.Rows[i]["PDato"] = txtNombreAsintiente.Text;
                }
            }
        }

        /// <summary>
        /// Same visibility rule as the end of Actualizo_Parte, applied when the user changes estado
        /// civil.
        /// </summary>
        private void cboEstadoCivil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboEstadoCivil.SelectedValue == null || cboEstadoCivil.SelectedValue.ToString() == "1" || cboEstadoCivil.SelectedValue.ToString() == "3")
            {
                cboNupcias.SelectedIndex = 0;
                cboNupcias.Visible = false;
                lblNupcias.Visible = false;
                cboConyuge.Visible = false;
                lblConyuge.Visible = false;
            }
            else
            {
                cboNupcias.Visible = true;
                lblNupcias.Visible = true;
                cboConyuge.Visible = true;
                lblConyuge.Visible = true;
                cboMatrimonial.Visible = true;
                lblRegMat.Visible = true;
            }
        }

        /// <summary>
        /// Leaving a cell also refreshes the panels through Control_Celda.
        /// </summary>
        private void dgT_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            Control_Celda();
        }

        /// <summary>
        /// Reloads the items and properties when the user picks another template. The first firing,
        /// during construction, is skipped through Primera.
        /// </summary>
        private void cboEscrito_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Primera)
            {
                Cargo_Datos();
                Cargo_Inmueble_Asunto();
            }
            Primera = false;
        }

        /// <summary>
        /// Deletes the current user's rows from the four staging tables NOTARIOS_PDF, PARTES_PDF,
        /// INMPBA_PDF and GESTOR_PDF. It uses one connection, opened and closed around each
        /// statement.
        /// </summary>
        private void Borrar_Archivos()
        {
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
        /// Clears the property grid and reloads it for the case.
        /// </summary>
        private void Cargo_Inmueble_Asunto()
        {
            dgInmueble.Rows.Clear();
            Traer_Inmuebles();
        }
        /// <summary>
        /// Shows one dgInmueble row per property of the case, with address, locality, partido,
        /// catastral nomenclature and all the property's partidas in one multi-line cell. The query
        /// left-joins the partidas, so a property yields one result row per partida, or one row
        /// with empty partida text when it has none.
        /// </summary>
        private void Traer_Inmuebles()
        {
            dgInmueble.Rows.Clear();
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string sqry = "";
            switch (W_Jurisdiccion)
            {
                case 1:     // PBA
                    sqry = "select INMPBA.*, INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA " +
                        " from INMPBA LEFT JOIN (INMPBA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA) ON " +
                        "INMPBA_PARTIDAS.C_INMUEBLE = INMPBA.C_INMUEBLE  WHERE C_ASUNTO = " + NumeroAsunto;
                    break;
                case 2:     // CABA
                    sqry = "select INMCABA.*, INMCABA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA " +
                        " from INMCABA LEFT JOIN (INMCABA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMCABA_PARTIDAS.C_PARTIDA) ON " +
                        "INMCABA_PARTIDAS.C_INMUEBLE = INMCABA.C_INMUEBLE  WHERE C_ASUNTO = " + NumeroAsunto;
                    break;
            }


            SqlDataAdapter adaptador = new SqlDataAdapter(sqry, conn);
            DataTable dt = new DataTable();

            adaptador.Fill(dt);

            if (dt.Rows.Count == 0)
            {
                dgInmueble.Visible = false;
            }
            else
            {
                dgInmueble.Visible = true;
                int nrow = 0;
                int WrowActual = 0;
                // Rows grow to fit the multi-line PARTIDA text.
                dgInmueble.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                dgInmueble.Columns["PARTIDA"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgInmueble.Columns["PARTIDA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];

                    WC_Inmueble = Convert.ToInt32(row["C_INMUEBLE"].ToString());
                    // nrow holds the previous row's property key, so only consecutive rows of one
                    // property are merged. Result rows for properties 10, 10 and 11 give two grid
                    // rows, the first with two partida lines.
                    if (nrow != WC_Inmueble)
                    {
                        WrowActual = dgInmueble.Rows.Add();
                        dgInmueble.Rows[WrowActual].Cells["C_INMUEBLE"].Value = WC_Inmueble;
                        dgInmueble.Rows[WrowActual].Cells["CALLE_N_DEP"].Value = row["CALLE"].ToString().Trim() + " " +
                            row["NRO"].ToString().Trim() + " " + row["PISO"].ToString().Trim();
                        switch (W_Jurisdiccion)
                        {
                            case 1:
                                dgInmueble.Rows[WrowActual].Cells["LOCALIDAD"].Value = row["LOCALIDAD"].ToString().Trim();
                                dgInmueble.Rows[WrowActual].Cells["PARTIDO"].Value = row["PARTIDO"].ToString().Trim();
                                // The nomenclature joins CCIRC, CSECC, CMANZ, CPARC and SUBPARCELA
                                // with dots, as in 'II.B.45.12.3'. CABA leaves out SUBPARCELA and
                                // leaves the locality and partido cells empty.
                                dgInmueble.Rows[WrowActual].Cells["NOMENCLATURA"].Value = row["CCIRC"].ToString().Trim() + "."
                                    + row["CSECC"].ToString().Trim() + "." + row["CMANZ"].ToString().Trim() + "."
                                    + row["CPARC"].ToString().Trim() + "." + row["SUBPARCELA"].ToString().Trim();
                                break;
                            case 2:
                                dgInmueble.Rows[WrowActual].Cells["LOCALIDAD"].Value = "";
                                dgInmueble.Rows[WrowActual].Cells["PARTIDO"].Value = "";
                                dgInmueble.Rows[WrowActual].Cells["NOMENCLATURA"].Value = row["CCIRC"].ToString().Trim() + "."
                                    + row["CSECC"].ToString().Trim() + "." + row["CMANZ"].ToString().Trim() + "."
                                    + row["CPARC"].ToString().Trim();
                                break;
                        }
                        dgInmueble.Rows[WrowActual].Cells["PARTIDA"].Value = row["DPARTIDA"].ToString().Trim() + " " + row["PARTIDA"].ToString().Trim();
                        nrow = WC_Inmueble;
                    }
                    else
                    {
                        // Another partida of the same property goes on a new line, each line being
                        // the 'DPARTIDA PARTIDA' pair.
                        dgInmueble.Rows[WrowActual].Cells["PARTIDA"].Value = dgInmueble.Rows[WrowActual].Cells["PARTIDA"].Value + "\n" +
                            row["DPARTIDA"].ToString().Trim() + " " + row["PARTIDA"].ToString().Trim();
                    }
                }
                // Selects the first row at column 2, the visible CALLE_N_DEP column, and takes its
                // key into WC_Inmueble. CurrentCell must be in a visible column, which the hidden
                // C_INMUEBLE at index 0 is not.
                dgInmueble.CurrentCell = dgInmueble.Rows[0].Cells[2];
                WC_Inmueble = Convert.ToInt32(dgInmueble.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
            }
        }

        /// <summary>
        /// Stages every property whose checkbox is ticked as one row of INMPBA_PDF for the
        /// current user. CABA properties go to the same table.
        /// </summary>
        private void Cargo_Inmuebles()
        {
            foreach (DataGridViewRow Inmueble in dgInmueble.Rows)
            {
                    // An untouched checkbox cell holds null, which Convert.ToBoolean turns into
                    // false, so only ticked rows are staged.
                    if (Convert.ToBoolean(Inmueble.Cells["SEL_INMUEBLE"].Value))
                    {
                        SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                        string sqry = "";
                        switch (W_Jurisdiccion)
                        {
                            case 1:     // PBA
                                // Reads the full property record by key. The reader loop below
                                // inserts one staging row per record returned.
                                sqry = "SELECT *  FROM INMPBA WHERE C_INMUEBLE = " + Convert.ToInt32(Inmueble.Cells["C_INMUEBLE"].Value);
                                break;
                            case 2:     // CABA
                                sqry = "SELECT *  FROM INMCABA WHERE C_INMUEBLE = " + Convert.ToInt32(Inmueble.Cells["C_INMUEBLE"].Value);
                                break;
                        }
                        SqlCommand cmd = new SqlCommand(sqry, conn);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        SqlDataReader Registro = cmd.ExecuteReader();

                        if (Registro.HasRows)
                        {
                            while (Registro.Read())
                            {
                                SqlConnection conn1 = new SqlConnection(Program.Variables.WBaseMG);
                                string WSql = "INSERT INTO INMPBA_PDF (C_USUARIO, INSCRIPCION, LOTE_UF_UC, SUPERFICIE_UF_UC,SUPERFICIE_LOTE_UF_UC, PORCENTAJE, PARTIDO, CODIGO, LOCALIDAD, CIRC, SEC, CHAC_QUIN, CHACRA, QUINTA, FRACCION, MANZANA, PARCELA,SUBPARCELA, TITULARES, DESIGNACION, MEDIDAS_LINDEROS, MEDLIN, TITULARES_MEDLIN, SUPERFICIE, POLIGONO, UF, PARTIDA_AYSA, VALUACION, DE_ACUERDO_A, CALLE, NRO, ENTREC1, ENTREC2, ENTRE_CALLE, ZONA, PARTIDA_MUN, INSCRIPCION_DOMINIO, LOTE_TITULO, MANZANA_TITULO, C_Q_F, DESTINO, DIRECCION, PARTIDA_ARBA, PARTIDA_OSN, PARTIDA_ABL, PARTIDA_AGUAS_ARG, MATRICULA, PLANO, UC, DE_ACUERDO_A_MEDLIN, DOMICILIO_ENTRECALLES, DOMICILIO_MINUTA, SUPERFICIE_UF,C_SEGUN_TITULO,C_SEGUN_PLANO,FOLIOANOLEGAJODH,DESIGNACION_NUEVA,INSCRIPCION_DOMINIO_MATRICULA,PARTIDO_Y_CODIGO, NOMENCLATURA_CATASTRAL, UBICACION_SUPERFICIE, UNIDAD_FUNCIONAL, ANTECEDENTE_NOMINIAL, TITULO_PLANO, DESIGNACION_A) " +
                                " VALUES (@C_USUARIO, @INSCRIPCION, @LOTE_UF_UC, @SUPERFICIE_UF_UC,@SUPERFICIE_LOTE_UF_UC, @PORCENTAJE, @PARTIDO, @CODIGO, @LOCALIDAD, @CIRC, @SEC, @CHAC_QUIN, @CHACRA, @QUINTA, @FRACCION, @MANZANA, @PARCELA, @SUBPARCELA, @TITULARES, @DESIGNACION, @MEDIDAS_LINDEROS, @MEDLIN, @TITULARES_MEDLIN, @SUPERFICIE, @POLIGONO, @UF, @PARTIDA_AYSA, @VALUACION, @DE_ACUERDO_A, @CALLE, @NRO, @ENTREC1, @ENTRE_CALLE, @ENTREC2, @ZONA, @PARTIDA_MUN, @INSCRIPCION_DOMINIO, @LOTE_TITULO, @MANZANA_TITULO, @C_Q_F, @DESTINO, @DIRECCION, @PARTIDA_ARBA, @PARTIDA_OSN, @PARTIDA_ABL, @PARTIDA_AGUAS_ARG, @MATRICULA, @PLANO, @UC, @DE_ACUERDO_A_MEDLIN,@DOMICILIO_ENTRECALLES,@DOMICILIO_MINUTA, @SUPERFICIE_UF,@C_SEGUN_TITULO,@C_SEGUN_PLANO,@FOLIOANOLEGAJODH,@DESIGNACION_NUEVA,@INSCRIPCION_DOMINIO_MATRICULA,@PARTIDO_Y_CODIGO, @NOMENCLATURA_CATASTRAL, @UBICACION_SUPERFICIE, @UNIDAD_FUNCIONAL, @ANTECEDENTE_NOMINIAL, @TITULO_PLANO, @DESIGNACION_A) ";
                                SqlCommand cmdDB = new SqlCommand(WSql, conn1);
                                cmdDB.Parameters.Add("@C_USUARIO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@LOTE_UF_UC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SUPERFICIE_UF_UC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SUPERFICIE_LOTE_UF_UC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PORCENTAJE", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@CODIGO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@CIRC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SEC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@CHAC_QUIN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@CHACRA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@QUINTA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@FRACCION", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@MANZANA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARCELA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SUBPARCELA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@TITULARES", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DESIGNACION", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@MEDIDAS_LINDEROS", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SUPERFICIE", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@POLIGONO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@UF", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_ARBA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@VALUACION", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@MEDLIN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@TITULARES_MEDLIN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DE_ACUERDO_A", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@CALLE", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@NRO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@ENTREC1", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@ENTREC2", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@ENTRE_CALLE", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@ZONA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_MUN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@INSCRIPCION_DOMINIO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@LOTE_TITULO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@MANZANA_TITULO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@C_Q_F", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DESTINO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DIRECCION", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_AYSA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_OSN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_ABL", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDA_AGUAS_ARG", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@MATRICULA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PLANO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@UC", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DE_ACUERDO_A_MEDLIN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DOMICILIO_ENTRECALLES", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DOMICILIO_MINUTA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SUPERFICIE_UF", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@C_SEGUN_TITULO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@C_SEGUN_PLANO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@FOLIOANOLEGAJODH", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DESIGNACION_NUEVA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@INSCRIPCION_DOMINIO_MATRICULA", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@PARTIDO_Y_CODIGO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@NOMENCLATURA_CATASTRAL", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@SEGUN", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@UBICACION_SUPERFICIE", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@UNIDAD_FUNCIONAL", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@ANTECEDENTE_NOMINIAL", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@TITULO_PLANO", SqlDbType.NVarChar);
                                cmdDB.Parameters.Add("@DESIGNACION_A", SqlDbType.NVarChar);

                                // Every parameter starts as an empty string, so columns the
                                // jurisdiction does not fill still get a value. The jurisdiction
                                // switch and the unit lookup then overwrite them.
                                cmdDB.Parameters["@C_USUARIO"].Value = Program.Variables.WC_Usuario;
                                cmdDB.Parameters["@INSCRIPCION"].Value = "";
                                cmdDB.Parameters["@DESTINO"].Value = "";
                                cmdDB.Parameters["@PARTIDO"].Value = "";
                                cmdDB.Parameters["@CODIGO"].Value = "";
                                cmdDB.Parameters["@LOCALIDAD"].Value = "";
                                cmdDB.Parameters["@CHAC_QUIN"].Value = "";
                                cmdDB.Parameters["@CHACRA"].Value = "";
                                cmdDB.Parameters["@QUINTA"].Value = "";
                                cmdDB.Parameters["@FRACCION"].Value = "";
                                cmdDB.Parameters["@SUBPARCELA"].Value = "";
                                cmdDB.Parameters["@DESIGNACION"].Value = "";
                                cmdDB.Parameters["@MEDIDAS_LINDEROS"].Value = "";
                                cmdDB.Parameters["@MEDLIN"].Value = "";
                                cmdDB.Parameters["@TITULARES_MEDLIN"].Value = "";
                                cmdDB.Parameters["@DE_ACUERDO_A"].Value = "";
                                cmdDB.Parameters["@INSCRIPCION_DOMINIO"].Value = "";
                                cmdDB.Parameters["@C_Q_F"].Value = "";
                                cmdDB.Parameters["@MATRICULA"].Value = "";
                                cmdDB.Parameters["@PLANO"].Value = "";
                                cmdDB.Parameters["@UC"].Value = "";
                                cmdDB.Parameters["@DE_ACUERDO_A_MEDLIN"].Value = "";
                                cmdDB.Parameters["@DOMICILIO_ENTRECALLES"].Value = "";
                                cmdDB.Parameters["@DOMICILIO_MINUTA"].Value = "";
                                cmdDB.Parameters["@SUPERFICIE_UF_UC"].Value = "";
                                cmdDB.Parameters["@LOTE_UF_UC"].Value = "";
                                cmdDB.Parameters["@PORCENTAJE"].Value = "";
                                cmdDB.Parameters["@C_SEGUN_TITULO"].Value = "";
                                cmdDB.Parameters["@C_SEGUN_PLANO"].Value = "";
                                cmdDB.Parameters["@FOLIOANOLEGAJODH"].Value = "";
                                cmdDB.Parameters["@DESIGNACION_NUEVA"].Value = "";
                                cmdDB.Parameters["@INSCRIPCION_DOMINIO_MATRICULA"].Value = "";
                                cmdDB.Parameters["@PARTIDO_Y_CODIGO"].Value = "";
                                cmdDB.Parameters["@NOMENCLATURA_CATASTRAL"].Value = "";
                                cmdDB.Parameters["@SEGUN"].Value = "";
                                cmdDB.Parameters["@UBICACION_SUPERFICIE"].Value = "";
                                cmdDB.Parameters["@UNIDAD_FUNCIONAL"].Value = "";
                                cmdDB.Parameters["@ANTECEDENTE_NOMINIAL"].Value = "";
                                cmdDB.Parameters["@TITULO_PLANO"].Value = "";
                                cmdDB.Parameters["@DESIGNACION_A"].Value = "";

                                switch (W_Jurisdiccion)
                                {
                                    case 1:     // PBA
                                        cmdDB.Parameters["@INSCRIPCION"].Value = Registro["INSCRIPCION"].ToString().Trim();
                                        cmdDB.Parameters["@DESTINO"].Value = Registro["DESTINO"].ToString().Trim();
                                        cmdDB.Parameters["@PARTIDO"].Value = Registro["PARTIDO"].ToString().Trim();
                                        cmdDB.Parameters["@CODIGO"].Value = Registro["CODIGO"].ToString().Trim();
                                        // PARTIDO_Y_CODIGO puts the code in brackets after the
                                        // partido, so 'Norte' and '55' give 'Norte (55)'.
                                        // CHAC_QUIN joins chacra and quinta with a dash, as in
                                        // '12-3'.
                                        cmdDB.Parameters["@PARTIDO_Y_CODIGO"].Value = Registro["PARTIDO"].ToString().Trim() + " (" + Registro["CODIGO"].ToString().Trim() + ")";
                                        cmdDB.Parameters["@LOCALIDAD"].Value = Registro["LOCALIDAD"].ToString().Trim();
                                        cmdDB.Parameters["@DOMICILIO_MINUTA"].Value = "";
                                        cmdDB.Parameters["@CHAC_QUIN"].Value = Registro["CHACRA"].ToString() + "-" + Registro["QUINTA"].ToString();
                                        cmdDB.Parameters["@CHACRA"].Value = Registro["CHACRA"].ToString();
                                        cmdDB.Parameters["@QUINTA"].Value = Registro["QUINTA"].ToString();
                                        cmdDB.Parameters["@FRACCION"].Value = Registro["FRACC"].ToString();
                                        cmdDB.Parameters["@SUBPARCELA"].Value = Registro["SUBPARCELA"].ToString();
                                        cmdDB.Parameters["@DESIGNACION"].Value = Registro["UBICACION"].ToString().Trim();
                                        // UBICACION 'Lote 7' and SUPERFICIE '250' give 'Lote 7,
                                        // con una superficie de:250 mc.-'.
                                        cmdDB.Parameters["@UBICACION_SUPERFICIE"].Value = Registro["UBICACION"].ToString().Trim() + ", con una superficie de:" + Registro["SUPERFICIE"].ToString().Trim() + " mc.-";
                                        cmdDB.Parameters["@MEDIDAS_LINDEROS"].Value = Registro["MEDLIN"].ToString().Trim();
                                        cmdDB.Parameters["@MEDLIN"].Value = Registro["MEDLIN_ESCRITOS"].ToString().Trim();
                                        cmdDB.Parameters["@TITULARES_MEDLIN"].Value = "\r\n" + Registro["MEDLIN_ESCRITOS"].ToString().Trim();
                                        cmdDB.Parameters["@DE_ACUERDO_A"].Value = Registro["DE_ACUERDO_A"].ToString().Trim();
                                        string NomInscrip = "";
                                        SqlConnection conn2 = new SqlConnection(Program.Variables.WBaseMG);
                                        // Looks up the inscription kind. NomInscrip becomes its
                                        // description followed by ': ', or stays empty when no row
                                        // matches. Kind 1 fills INSCRIPCION_DOMINIO_MATRICULA and
                                        // any other kind fills FOLIOANOLEGAJODH, and both build an
                                        // ANTECEDENTE_NOMINIAL ending in 'PARTIDO (CODIGO)'.
                                        string sqry2 = "SELECT *  FROM T_INSCRIPCION WHERE C_INSCRIPCION = " + Convert.ToInt32(Registro["C_INSCRIPCION"].ToString().Trim());
                                        SqlCommand cmd2 = new SqlCommand(sqry2, conn2);
                                        conn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        SqlDataReader Registro2 = cmd2.ExecuteReader();
                                        if (Registro2.HasRows)
                                        {
                                            Registro2.Read();
                                            NomInscrip = Registro2["DESCRIPCION"].ToString().Trim() + ": ";
                                            if (Registro["C_INSCRIPCION"].ToString().Trim() == "1")
                                            {
                                                cmdDB.Parameters["@INSCRIPCION_DOMINIO_MATRICULA"].Value = Registro["INSCRIPCION"].ToString().Trim();
                                                cmdDB.Parameters["@ANTECEDENTE_NOMINIAL"].Value = Registro["INSCRIPCION"].ToString().Trim() + Registro["PARTIDO"].ToString().Trim() + " (" + Registro["CODIGO"].ToString().Trim() + ")";
                                            }
                                            else
                                            {
                                                cmdDB.Parameters["@FOLIOANOLEGAJODH"].Value = NomInscrip + ": " + Registro["INSCRIPCION"].ToString().Trim();
                                                cmdDB.Parameters["@ANTECEDENTE_NOMINIAL"].Value = NomInscrip + ": " + Registro["INSCRIPCION"].ToString().Trim() + Registro["PARTIDO"].ToString().Trim() + " (" + Registro["CODIGO"].ToString().Trim() + ")";
                                            }
                                        }
                                        conn2.Close();

                                        // Built even when the lookup found nothing.
                                        // INSCRIPCION_DOMINIO then starts straight with the
                                        // inscription, as in '1234 Norte 55'.
                                        cmdDB.Parameters["@INSCRIPCION_DOMINIO"].Value = NomInscrip + Registro["INSCRIPCION"].ToString().Trim() + " " + Registro["PARTIDO"].ToString().Trim() + " " + Registro["CODIGO"].ToString().Trim();
                                        cmdDB.Parameters["@C_Q_F"].Value = Registro["CHACRA"].ToString().Trim() + Registro["QUINTA"].ToString().Trim() + Registro["FRACC"].ToString().Trim();
                                        cmdDB.Parameters["@DE_ACUERDO_A_MEDLIN"].Value = Registro["DE_ACUERDO_A"].ToString().Trim() + ", " + Registro["MEDLIN"].ToString().Trim();
                                        // C_SEGUN '1' sets C_SEGUN_TITULO 'On' and C_SEGUN_PLANO
                                        // 'Off', and TITULO_PLANO lists lote and manzana, as in
                                        // 'S/TITULO Lote 7 Mza. B'. Any other value reverses the
                                        // flags and lists plano, parcela and manzana, as in
                                        // 'S/PLANO Plano 45-12 Parc. 3 Mza. B'. Empty parts are
                                        // left out.
                                        if (Registro["C_SEGUN"].ToString().Trim() == "1")
                                        {
                                            cmdDB.Parameters["@C_SEGUN_TITULO"].Value = "On";
                                            cmdDB.Parameters["@C_SEGUN_PLANO"].Value = "Off";
                                            string NomSegun = "S/TITULO";
                                            if (Registro["LOTE"].ToString().Trim() != "")
                                                NomSegun = NomSegun + " Lote " + Registro["LOTE"].ToString().Trim();
                                            if (Registro["MANZANA"].ToString().Trim() != "")
                                                NomSegun = NomSegun + " Mza. " + Registro["MANZANA"].ToString().Trim();
                                            cmdDB.Parameters["@TITULO_PLANO"].Value = NomSegun;
                                        }
                                        else
                                        {
                                            cmdDB.Parameters["@C_SEGUN_TITULO"].Value = "Off";
                                            cmdDB.Parameters["@C_SEGUN_PLANO"].Value = "On";
                                            string NomSegun = "S/PLANO";
                                            if (Registro["PLANO"].ToString().Trim() != "")
                                                NomSegun = NomSegun + " Plano " + Registro["PLANO"].ToString().Trim();
                                            if (Registro["PARCELA"].ToString().Trim() != "")
                                                NomSegun = NomSegun + " Parc. " + Registro["PARCELA"].ToString().Trim();
                                            if (Registro["MANZANA"].ToString().Trim() != "")
                                                NomSegun = NomSegun + " Mza. " + Registro["MANZANA"].ToString().Trim();
                                            cmdDB.Parameters["@TITULO_PLANO"].Value = NomSegun;
                                        }
                                        // DESIGNACION_NUEVA strings together the non-empty serie,
                                        // manzana and lote, each with a leading space, as in '
                                        // Manzana B Lote 7'.
                                        string NomyApe = "";
                                        if (Registro["SERIE"].ToString().Trim() != "")
                                            NomyApe = " Serie " + Registro["SERIE"].ToString().Trim();
                                        if (Registro["MANZANA"].ToString().Trim() != "")
                                            NomyApe = NomyApe + " Manzana " + Registro["MANZANA"].ToString().Trim();
                                        if (Registro["LOTE"].ToString().Trim() != "")
                                            NomyApe = NomyApe + " Lote " + Registro["LOTE"].ToString().Trim();
                                        cmdDB.Parameters["@DESIGNACION_NUEVA"].Value = NomyApe;
                                        cmdDB.Parameters["@DESIGNACION_A"].Value = "";
                                        break;
                                    // CABA fills only matrícula, plano and the 'CABA - ' address
                                    // prefix here. The rest comes from the shared block below or
                                    // stays empty.
                                    case 2:     // CABA
                                        cmdDB.Parameters["@MATRICULA"].Value = Registro["MATRICULA"].ToString().Trim();
                                        cmdDB.Parameters["@PLANO"].Value = Registro["PLANO"].ToString().Trim();
                                        cmdDB.Parameters["@DOMICILIO_MINUTA"].Value = "CABA - ";
                                        break;
                                }
                                // Shared by both jurisdictions, so both tables must provide CCIRC,
                                // CSECC, CMANZ, CPARC, CALLE, NRO, PISO, ENTREC1, ENTREC2, ZONA,
                                // LOTE, MANZANA, SUPERFICIE and C_INMUEBLE.
                                cmdDB.Parameters["@UF"].Value = "";
                                cmdDB.Parameters["@CIRC"].Value = Registro["CCIRC"].ToString().Trim();
                                cmdDB.Parameters["@SEC"].Value = Registro["CSECC"].ToString().Trim();
                                cmdDB.Parameters["@MANZANA"].Value = Registro["CMANZ"].ToString();
                                cmdDB.Parameters["@PARCELA"].Value = Registro["CPARC"].ToString();
                                // Gives text such as 'Circ:II;Sec.B;Mza.45; Parc.12'. When the
                                // property has a unit, ';U.Func.' and the unit number are appended
                                // later.
                                cmdDB.Parameters["@NOMENCLATURA_CATASTRAL"].Value = "Circ:" + Registro["CCIRC"].ToString().Trim() + ";Sec." + Registro["CSECC"].ToString().Trim() + ";Mza." + Registro["CMANZ"].ToString() + "; Parc." + Registro["CPARC"].ToString();
                                cmdDB.Parameters["@TITULARES"].Value = "";
                                cmdDB.Parameters["@CALLE"].Value = Registro["CALLE"].ToString().Trim();
                                cmdDB.Parameters["@NRO"].Value = Registro["NRO"].ToString().Trim();
                                cmdDB.Parameters["@ENTREC1"].Value = Registro["ENTREC1"].ToString().Trim();
                                // VALUES lists @ENTRE_CALLE before @ENTREC2. The ENTREC2 column
                                // therefore receives the second cross street alone, and the
                                // ENTRE_CALLE column receives the combined 'first/second' text
                                // built here.
                                cmdDB.Parameters["@ENTREC2"].Value = Registro["ENTREC1"].ToString().Trim() + "/" + Registro["ENTREC2"].ToString().Trim();
                                cmdDB.Parameters["@ENTRE_CALLE"].Value = Registro["ENTREC2"].ToString().Trim();
                                cmdDB.Parameters["@ZONA"].Value = Registro["ZONA"].ToString().Trim();
                                cmdDB.Parameters["@LOTE_TITULO"].Value = Registro["LOTE"].ToString().Trim();
                                cmdDB.Parameters["@MANZANA_TITULO"].Value = Registro["MANZANA"].ToString().Trim();
                                cmdDB.Parameters["@DIRECCION"].Value = Convert.ToString(Registro["CALLE"].ToString().Trim() + " " + Registro["NRO"].ToString().Trim() + " " + Registro["PISO"].ToString()).Trim();
                                // Appends the cross streets to the trimmed address, as in 'A 123
                                // 2B     Entre Calles: B / C'. When PISO is empty the trailing
                                // space is trimmed away.
                                cmdDB.Parameters["@DOMICILIO_ENTRECALLES"].Value = Convert.ToString(Registro["CALLE"].ToString().Trim() + " " + Registro["NRO"].ToString().Trim() + " " + Registro["PISO"].ToString()).Trim() + "     Entre Calles: " + Registro["ENTREC1"].ToString().Trim() + " / " + Registro["ENTREC2"].ToString().Trim();

                                cmdDB.Parameters["@SUPERFICIE"].Value = Registro["SUPERFICIE"].ToString().Trim();
                                cmdDB.Parameters["@SUPERFICIE_UF"].Value = Registro["SUPERFICIE"].ToString().Trim();
                                // Starts as 'FINCA/LOTE: 250'. A unit appends '  UF/UC: ' and its
                                // surface, giving 'FINCA/LOTE: 250  UF/UC: 80'.
                                cmdDB.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value = "FINCA/LOTE: " + Registro["SUPERFICIE"].ToString().Trim();
                                cmdDB.Parameters["@POLIGONO"].Value = "";
                                cmdDB.Parameters["@LOTE_UF_UC"].Value = "";
                                cmdDB.Parameters["@VALUACION"].Value = "";
                                cmdDB.Parameters["@PARTIDA_ARBA"].Value = "";
                                cmdDB.Parameters["@PARTIDA_MUN"].Value = "";
                                cmdDB.Parameters["@PARTIDA_AYSA"].Value = "";
                                cmdDB.Parameters["@PARTIDA_OSN"].Value = "";
                                cmdDB.Parameters["@PARTIDA_ABL"].Value = "";
                                cmdDB.Parameters["@PARTIDA_AGUAS_ARG"].Value = "";

                                switch (W_Jurisdiccion)
                                {
                                    case 1:     // PBA
                                        // Only the first unit by key is read. With no unit, UF,
                                        // POLIGONO, PORCENTAJE, VALUACION, LOTE_UF_UC and the
                                        // partida columns stay empty, and the surfaces keep the
                                        // property values set above.
                                        sqry = "SELECT * FROM INMPBA_UF_UC WHERE C_INMUEBLE = " + Registro["C_INMUEBLE"].ToString().Trim() + "  ORDER BY C_INMPBA_UF_UC";
                                        break;
                                    case 2:     // CABA
                                        sqry = "SELECT * FROM INMCABA_UF_UC WHERE C_INMUEBLE = " + Registro["C_INMUEBLE"].ToString().Trim() + "  ORDER BY C_INMCABA_UF_UC";
                                        break;
                                }
                                SqlConnection conn3 = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand cmd3 = new SqlCommand(sqry, conn3);
                                conn3.Open();
                                cmd3.ExecuteNonQuery();
                                SqlDataReader Registro3 = cmd3.ExecuteReader();
                                if (Registro3.HasRows)
                                {
                                    Registro3.Read();
                                    cmdDB.Parameters["@UF"].Value = Registro3["NUMERO"].ToString().Trim();
                                    cmdDB.Parameters["@NOMENCLATURA_CATASTRAL"].Value = cmdDB.Parameters["@NOMENCLATURA_CATASTRAL"].Value + ";U.Func." + Registro3["NUMERO"].ToString().Trim();
                                    // UNIDAD_FUNCIONAL reads like '3. Pol. 00-01 Sup.Total 80 De
                                    // acuerdo a plano PH 45-12'.
                                    cmdDB.Parameters["@UNIDAD_FUNCIONAL"].Value = Registro3["NUMERO"].ToString().Trim() + ". Pol. " + Registro3["POLIGONO"].ToString().Trim() + " Sup.Total " + Registro3["SUPERFICIE"].ToString().Trim() + " De acuerdo a plano PH " + Registro3["PLANO"].ToString().Trim();
                                    cmdDB.Parameters["@SUPERFICIE_UF_UC"].Value = Registro3["SUPERFICIE"].ToString().Trim();
                                    cmdDB.Parameters["@SUPERFICIE_UF"].Value = Registro3["SUPERFICIE"].ToString().Trim();
                                    cmdDB.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value = cmdDB.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value + "  UF/UC: " + Registro3["SUPERFICIE"].ToString().Trim();
                                    cmdDB.Parameters["@PORCENTAJE"].Value = Registro3["PORCENTAJE"].ToString().Trim();
                                    cmdDB.Parameters["@POLIGONO"].Value = Registro3["POLIGONO"].ToString().Trim();
                                    // LOTE_UF_UC takes the unit number unless it is empty or '0'.
                                    // In that case PBA falls back to the property's LOTE and CABA
                                    // leaves it empty.
                                    if (Registro3["NUMERO"].ToString().Trim() != "" && Registro3["NUMERO"].ToString().Trim() != "0")
                                        cmdDB.Parameters["@LOTE_UF_UC"].Value = Registro3["NUMERO"].ToString().Trim();
                                    else
                                    {
                                        if (W_Jurisdiccion == 1)
                                            cmdDB.Parameters["@LOTE_UF_UC"].Value = Registro["LOTE"].ToString().Trim();
                                    }
                                    cmdDB.Parameters["@VALUACION"].Value = Registro3["VALUACION"].ToString().Trim();

                                    SqlConnection conn4 = new SqlConnection(Program.Variables.WBaseMG);
                                    switch (W_Jurisdiccion)
                                    {
                                        case 1:     // PBA
                                            // Partidas are read for this unit only.
                                            sqry = "SELECT * FROM INMPBA_PARTIDAS WHERE C_INMUEBLE = " + Registro["C_INMUEBLE"].ToString().Trim() + " AND C_INMPBA_UF_UC = " + Registro3["C_INMPBA_UF_UC"].ToString().Trim();
                                            break;
                                        case 2:     // CABA
                                            sqry = "SELECT * FROM INMCABA_PARTIDAS WHERE C_INMUEBLE = " + Registro["C_INMUEBLE"].ToString().Trim() + " AND C_INMCABA_UF_UC = " + Registro3["C_INMCABA_UF_UC"].ToString().Trim();
                                            break;
                                    }
                                    SqlCommand cmd4 = new SqlCommand(sqry, conn4);
                                    conn4.Open();
                                    cmd4.ExecuteNonQuery();
                                    SqlDataReader Registro4 = cmd4.ExecuteReader();

                                    while (Registro4.Read())
                                    {
                                        // Later partidas with the same code overwrite earlier
                                        // ones, and codes not listed are ignored.
                                        switch (Convert.ToInt32(Registro4["C_PARTIDA"].ToString()))
                                        {
                                            case 1: // COD. ARBA
                                                cmdDB.Parameters["@PARTIDA_ARBA"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                            case 2: // COD. MUNICIPIO
                                                cmdDB.Parameters["@PARTIDA_MUN"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                            case 3: // COD. OSN
                                            case 5: // COD. OSN FISCAL
                                                cmdDB.Parameters["@PARTIDA_OSN"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                            case 4: // COD. AYSA
                                            case 6: // COD. AYSA FISCAL
                                                cmdDB.Parameters["@PARTIDA_AYSA"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                            case 7: // COD. ABL FISCAL
                                                cmdDB.Parameters["@PARTIDA_ABL"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                            case 12: // COD. AGUAS ARGENTINAS
                                                cmdDB.Parameters["@PARTIDA_AGUAS_ARG"].Value = Registro4["DESCRIPCION"].ToString().Trim();
                                                break;
                                        }
                                    }
                                    conn4.Close();
                                }
                                conn3.Close();

                                // conn1 is opened only now, after all lookups, and one row is
                                // inserted per property record.
                                conn1.Close();
                                conn1.Open();
                                cmdDB.ExecuteNonQuery();
                                conn1.Close();
                            }
                        }
                        conn.Close();
                    }
            }
        }

        /// <summary>
        /// txtNombreAsintiente and cboConyuge sit at the same spot in the spouse box, so the two
        /// radio handlers show one or the other. A spouse who is a party is picked from the combo,
        /// and one who is not is typed in.
        /// </summary>
        private void rbParte_CheckedChanged(object sender, EventArgs e)
        {
            if (rbParte.Checked == true)
            {
                cboConyuge.Visible = true;
                txtNombreAsintiente.Visible = false;
                rbNoParte.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of rbParte_CheckedChanged for a spouse who is not a party: it shows the text box
        /// and hides the combo.
        /// </summary>
        private void rbNoParte_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNoParte.Checked == true)
            {
                cboConyuge.Visible = false;
                txtNombreAsintiente.Visible = true;
                rbParte.Checked = false;
            }
        }

        /// <summary>
        /// Combo entry with display text and a key, used by cboTipoActos. ToString returns Text
        /// because a ComboBox without a DisplayMember shows each item's ToString.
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
    }
}
