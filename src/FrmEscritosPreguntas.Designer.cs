namespace ModelosWord.CapaModelos
{
    partial class frmEscritosPreguntas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosPreguntas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.cboEscrito = new System.Windows.Forms.ComboBox();
            this.Agregar = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgCompa = new System.Windows.Forms.DataGridView();
            this.CDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CComparecencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTipoParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.TipoParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NroParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParteTipoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Agendar = new System.Windows.Forms.DataGridViewImageColumn();
            this.ESTADOCIVIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CasadoCon = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.VerComp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ID_Parte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonaFisica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_cod_parte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_asintiente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompaPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegimenMatrimonial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPartesPlural = new System.Windows.Forms.DataGridView();
            this.PParte = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PCantidad = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PIndice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PTipoParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboT = new System.Windows.Forms.ComboBox();
            this.dgT = new System.Windows.Forms.DataGridView();
            this.TipoDato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatoClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComboDato = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Texto_True = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Texto_False = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Update = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Agendar";
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.cboEscrito);
            this.splitContainer2.Panel1.Controls.Add(this.Agregar);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(1270, 600);
            this.splitContainer2.SplitterDistance = 61;
            this.splitContainer2.TabIndex = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 18);
            this.label1.TabIndex = 112;
            this.label1.Text = "Modelos";
            // 
            // cboEscrito
            // 
            this.cboEscrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEscrito.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEscrito.FormattingEnabled = true;
            this.cboEscrito.Location = new System.Drawing.Point(23, 24);
            this.cboEscrito.Name = "cboEscrito";
            this.cboEscrito.Size = new System.Drawing.Size(442, 23);
            this.cboEscrito.TabIndex = 111;
            this.cboEscrito.SelectedIndexChanged += new System.EventHandler(this.cboEscrito_SelectedIndexChanged_1);
            // 
            // Agregar
            // 
            this.Agregar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Agregar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Agregar.AutoSize = true;
            this.Agregar.BackColor = System.Drawing.Color.Transparent;
            this.Agregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.Location = new System.Drawing.Point(868, 3);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(123, 44);
            this.Agregar.TabIndex = 110;
            this.Agregar.UseVisualStyleBackColor = false;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgCompa);
            this.splitContainer1.Panel1.Controls.Add(this.dgPartes);
            this.splitContainer1.Panel1.Controls.Add(this.dgPartesPlural);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cboT);
            this.splitContainer1.Panel2.Controls.Add(this.dgT);
            this.splitContainer1.Size = new System.Drawing.Size(1270, 535);
            this.splitContainer1.SplitterDistance = 428;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgCompa
            // 
            this.dgCompa.AllowUserToAddRows = false;
            this.dgCompa.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgCompa.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgCompa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCompa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CDescripcion,
            this.CComparecencia,
            this.CTipoParte,
            this.CCodigo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCompa.GridColor = System.Drawing.SystemColors.Control;
            this.dgCompa.Location = new System.Drawing.Point(220, 113);
            this.dgCompa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgCompa.Name = "dgCompa";
            this.dgCompa.RowHeadersVisible = false;
            this.dgCompa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgCompa.Size = new System.Drawing.Size(123, 173);
            this.dgCompa.TabIndex = 46;
            this.dgCompa.Visible = false;
            // 
            // CDescripcion
            // 
            this.CDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CDescripcion.HeaderText = "Parte";
            this.CDescripcion.Name = "CDescripcion";
            this.CDescripcion.Width = 63;
            // 
            // CComparecencia
            // 
            this.CComparecencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CComparecencia.HeaderText = "Comparecencia";
            this.CComparecencia.Name = "CComparecencia";
            // 
            // CTipoParte
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.CTipoParte.DefaultCellStyle = dataGridViewCellStyle3;
            this.CTipoParte.HeaderText = "CTipoParte";
            this.CTipoParte.Name = "CTipoParte";
            this.CTipoParte.Visible = false;
            this.CTipoParte.Width = 150;
            // 
            // CCodigo
            // 
            this.CCodigo.HeaderText = "CCodigo";
            this.CCodigo.Name = "CCodigo";
            this.CCodigo.Visible = false;
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.RegimenMatrimonial});
            this.dgPartes.Location = new System.Drawing.Point(62, 200);
            this.dgPartes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.RowHeadersVisible = false;
            this.dgPartes.Size = new System.Drawing.Size(197, 76);
            this.dgPartes.TabIndex = 26;
            this.dgPartes.Visible = false;
            // 
            // TipoParte
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.TipoParte.DefaultCellStyle = dataGridViewCellStyle5;
            this.TipoParte.HeaderText = "TipoParte";
            this.TipoParte.Name = "TipoParte";
            this.TipoParte.Width = 150;
            // 
            // Apellido
            // 
            this.Apellido.HeaderText = "Apellido";
            this.Apellido.Name = "Apellido";
            this.Apellido.Width = 180;
            // 
            // Nombres
            // 
            this.Nombres.HeaderText = "Nombres";
            this.Nombres.Name = "Nombres";
            this.Nombres.Width = 180;
            // 
            // Cliente
            // 
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.Width = 80;
            // 
            // Sexo
            // 
            this.Sexo.HeaderText = "Sexo";
            this.Sexo.Name = "Sexo";
            this.Sexo.Width = 50;
            // 
            // NroParte
            // 
            this.NroParte.HeaderText = "NroParte";
            this.NroParte.Name = "NroParte";
            this.NroParte.Visible = false;
            // 
            // ParteTipoP
            // 
            this.ParteTipoP.HeaderText = "ParteTipoP";
            this.ParteTipoP.Name = "ParteTipoP";
            this.ParteTipoP.Visible = false;
            // 
            // Agendar
            // 
            this.Agendar.HeaderText = "Agendar";
            this.Agendar.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Agendar.Name = "Agendar";
            this.Agendar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Agendar.Visible = false;
            // 
            // ESTADOCIVIL
            // 
            this.ESTADOCIVIL.HeaderText = "Estado Civil";
            this.ESTADOCIVIL.Name = "ESTADOCIVIL";
            this.ESTADOCIVIL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ESTADOCIVIL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ESTADOCIVIL.Visible = false;
            this.ESTADOCIVIL.Width = 70;
            // 
            // CasadoCon
            // 
            this.CasadoCon.HeaderText = "CasadoCon";
            this.CasadoCon.Name = "CasadoCon";
            this.CasadoCon.Visible = false;
            // 
            // VerComp
            // 
            this.VerComp.HeaderText = "";
            this.VerComp.Name = "VerComp";
            this.VerComp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VerComp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.VerComp.Width = 130;
            // 
            // ID_Parte
            // 
            this.ID_Parte.HeaderText = "ID_Parte";
            this.ID_Parte.Name = "ID_Parte";
            this.ID_Parte.Visible = false;
            // 
            // Comp
            // 
            this.Comp.HeaderText = "Comp";
            this.Comp.Name = "Comp";
            this.Comp.Visible = false;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.Visible = false;
            // 
            // PersonaFisica
            // 
            this.PersonaFisica.HeaderText = "PersonaFisica";
            this.PersonaFisica.Name = "PersonaFisica";
            this.PersonaFisica.Visible = false;
            // 
            // c_cod_parte
            // 
            this.c_cod_parte.HeaderText = "c_cod_parte";
            this.c_cod_parte.Name = "c_cod_parte";
            this.c_cod_parte.Visible = false;
            // 
            // c_asintiente
            // 
            this.c_asintiente.HeaderText = "c_asintiente";
            this.c_asintiente.Name = "c_asintiente";
            this.c_asintiente.Visible = false;
            // 
            // CompaPath
            // 
            this.CompaPath.HeaderText = "CompaPath";
            this.CompaPath.Name = "CompaPath";
            this.CompaPath.Visible = false;
            // 
            // RegimenMatrimonial
            // 
            this.RegimenMatrimonial.HeaderText = "RegimenMatrimonial";
            this.RegimenMatrimonial.Name = "RegimenMatrimonial";
            this.RegimenMatrimonial.Visible = false;
            // 
            // dgPartesPlural
            // 
            this.dgPartesPlural.AllowUserToAddRows = false;
            this.dgPartesPlural.AllowUserToResizeColumns = false;
            this.dgPartesPlural.AllowUserToResizeRows = false;
            this.dgPartesPlural.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartesPlural.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartesPlural.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgPartesPlural.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PParte,
            this.PCantidad,
            this.PIndice,
            this.PTipoParte});
            this.dgPartesPlural.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartesPlural.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartesPlural.Location = new System.Drawing.Point(0, 0);
            this.dgPartesPlural.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPartesPlural.Name = "dgPartesPlural";
            this.dgPartesPlural.RowHeadersVisible = false;
            this.dgPartesPlural.Size = new System.Drawing.Size(428, 535);
            this.dgPartesPlural.TabIndex = 25;
            // 
            // PParte
            // 
            this.PParte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PParte.DefaultCellStyle = dataGridViewCellStyle7;
            this.PParte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PParte.HeaderText = "Partes Escrito";
            this.PParte.Name = "PParte";
            this.PParte.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PParte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PCantidad
            // 
            this.PCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PCantidad.HeaderText = "Plural/Género de Parte";
            this.PCantidad.Name = "PCantidad";
            this.PCantidad.Width = 150;
            // 
            // PIndice
            // 
            this.PIndice.HeaderText = "PIndice";
            this.PIndice.Name = "PIndice";
            this.PIndice.Visible = false;
            // 
            // PTipoParte
            // 
            this.PTipoParte.HeaderText = "PTipoParte";
            this.PTipoParte.Name = "PTipoParte";
            this.PTipoParte.Visible = false;
            // 
            // cboT
            // 
            this.cboT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboT.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboT.FormattingEnabled = true;
            this.cboT.Location = new System.Drawing.Point(133, 263);
            this.cboT.Name = "cboT";
            this.cboT.Size = new System.Drawing.Size(282, 23);
            this.cboT.TabIndex = 105;
            this.cboT.Visible = false;
            this.cboT.SelectedIndexChanged += new System.EventHandler(this.cboT_SelectedIndexChanged);
            // 
            // dgT
            // 
            this.dgT.AllowUserToAddRows = false;
            this.dgT.AllowUserToDeleteRows = false;
            this.dgT.AllowUserToResizeColumns = false;
            this.dgT.AllowUserToResizeRows = false;
            this.dgT.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoDato,
            this.Concepto,
            this.Dato,
            this.DatoClave,
            this.ComboDato,
            this.Indice,
            this.Texto_True,
            this.Texto_False,
            this.Select,
            this.Update});
            this.dgT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgT.GridColor = System.Drawing.SystemColors.Control;
            this.dgT.Location = new System.Drawing.Point(0, 0);
            this.dgT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgT.Name = "dgT";
            this.dgT.RowHeadersVisible = false;
            this.dgT.Size = new System.Drawing.Size(838, 535);
            this.dgT.TabIndex = 24;
            this.dgT.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgT_CellClick);
            // 
            // TipoDato
            // 
            this.TipoDato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TipoDato.HeaderText = "TipoDato";
            this.TipoDato.Name = "TipoDato";
            this.TipoDato.Visible = false;
            // 
            // Concepto
            // 
            this.Concepto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Concepto.DefaultCellStyle = dataGridViewCellStyle9;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            // 
            // Dato
            // 
            this.Dato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dato.HeaderText = "Contenido";
            this.Dato.Name = "Dato";
            this.Dato.ReadOnly = true;
            this.Dato.ToolTipText = "Hacer Click para cambiar el valor de la celda";
            // 
            // DatoClave
            // 
            this.DatoClave.HeaderText = "DatoClave";
            this.DatoClave.Name = "DatoClave";
            this.DatoClave.Visible = false;
            this.DatoClave.Width = 180;
            // 
            // ComboDato
            // 
            this.ComboDato.HeaderText = "ComboDato";
            this.ComboDato.Name = "ComboDato";
            this.ComboDato.Visible = false;
            // 
            // Indice
            // 
            this.Indice.HeaderText = "Indice";
            this.Indice.Name = "Indice";
            this.Indice.Visible = false;
            // 
            // Texto_True
            // 
            this.Texto_True.HeaderText = "Texto_True";
            this.Texto_True.Name = "Texto_True";
            this.Texto_True.Visible = false;
            // 
            // Texto_False
            // 
            this.Texto_False.HeaderText = "Texto_False";
            this.Texto_False.Name = "Texto_False";
            this.Texto_False.Visible = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Visible = false;
            // 
            // Update
            // 
            this.Update.HeaderText = "Update";
            this.Update.Name = "Update";
            this.Update.Visible = false;
            // 
            // frmEscritosPreguntas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1270, 600);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscritosPreguntas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEscritosPreguntas_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombres;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParteTipoP;
        private System.Windows.Forms.DataGridViewImageColumn Agendar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ESTADOCIVIL;
        private System.Windows.Forms.DataGridViewComboBoxColumn CasadoCon;
        private System.Windows.Forms.DataGridViewButtonColumn VerComp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_Parte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonaFisica;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_cod_parte;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_asintiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompaPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegimenMatrimonial;
        public System.Windows.Forms.DataGridView dgPartesPlural;
        private System.Windows.Forms.DataGridViewComboBoxColumn PParte;
        private System.Windows.Forms.DataGridViewComboBoxColumn PCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIndice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTipoParte;
        private System.Windows.Forms.ComboBox cboT;
        public System.Windows.Forms.DataGridView dgT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDato;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatoClave;
        private System.Windows.Forms.DataGridViewComboBoxColumn ComboDato;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Texto_True;
        private System.Windows.Forms.DataGridViewTextBoxColumn Texto_False;
        private System.Windows.Forms.DataGridViewTextBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Update;
        private System.Windows.Forms.ComboBox cboEscrito;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgCompa;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CComparecencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTipoParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCodigo;
    }
}
