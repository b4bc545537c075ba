namespace ModelosWord.CapaModelos
{
    partial class frmEscritosW_Inicio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosW_Inicio));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboEscrito = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboTipoActos = new System.Windows.Forms.ComboBox();
            this.LNotario = new System.Windows.Forms.Label();
            this.gbDatosT = new System.Windows.Forms.GroupBox();
            this.cboT = new System.Windows.Forms.ComboBox();
            this.btnConfirmaParte = new System.Windows.Forms.Button();
            this.gbDatosV = new System.Windows.Forms.GroupBox();
            this.rbFalse = new System.Windows.Forms.RadioButton();
            this.rbTrue = new System.Windows.Forms.RadioButton();
            this.gbDatosC = new System.Windows.Forms.GroupBox();
            this.lblCampo = new System.Windows.Forms.Label();
            this.textCampo = new System.Windows.Forms.TextBox();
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
            this.Agregar = new System.Windows.Forms.Button();
            this.gbPartes = new System.Windows.Forms.GroupBox();
            this.gbConyuge = new System.Windows.Forms.GroupBox();
            this.txtNombreAsintiente = new System.Windows.Forms.TextBox();
            this.rbNoParte = new System.Windows.Forms.RadioButton();
            this.rbParte = new System.Windows.Forms.RadioButton();
            this.lblConyuge = new System.Windows.Forms.Label();
            this.cboConyuge = new System.Windows.Forms.ComboBox();
            this.lblRegMat = new System.Windows.Forms.Label();
            this.cboMatrimonial = new System.Windows.Forms.ComboBox();
            this.lblNupcias = new System.Windows.Forms.Label();
            this.lblEstadoCivil = new System.Windows.Forms.Label();
            this.lblParte = new System.Windows.Forms.Label();
            this.cboNupcias = new System.Windows.Forms.ComboBox();
            this.cboEstadoCivil = new System.Windows.Forms.ComboBox();
            this.cboParte = new System.Windows.Forms.ComboBox();
            this.dgInmueble = new System.Windows.Forms.DataGridView();
            this.C_INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEL_INMUEBLE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CALLE_N_DEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Partido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMENCLATURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPartesPlural = new System.Windows.Forms.DataGridView();
            this.PParte = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PCantidad = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PIndice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PTipoParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.gbDatosT.SuspendLayout();
            this.gbDatosV.SuspendLayout();
            this.gbDatosC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).BeginInit();
            this.gbPartes.SuspendLayout();
            this.gbConyuge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1147, 39);
            this.toolStrip1.TabIndex = 98;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(359, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "Escrito";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 16);
            this.label6.TabIndex = 105;
            this.label6.Text = "Notario Actuante";
            // 
            // cboEscrito
            // 
            this.cboEscrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEscrito.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEscrito.FormattingEnabled = true;
            this.cboEscrito.Location = new System.Drawing.Point(362, 105);
            this.cboEscrito.Name = "cboEscrito";
            this.cboEscrito.Size = new System.Drawing.Size(342, 23);
            this.cboEscrito.TabIndex = 102;
            this.cboEscrito.SelectedIndexChanged += new System.EventHandler(this.cboEscrito_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 101;
            this.label3.Text = "Tipo de Acto";
            // 
            // cboTipoActos
            // 
            this.cboTipoActos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoActos.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoActos.FormattingEnabled = true;
            this.cboTipoActos.Location = new System.Drawing.Point(14, 105);
            this.cboTipoActos.Name = "cboTipoActos";
            this.cboTipoActos.Size = new System.Drawing.Size(342, 23);
            this.cboTipoActos.TabIndex = 100;
            // 
            // LNotario
            // 
            this.LNotario.AutoSize = true;
            this.LNotario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNotario.Location = new System.Drawing.Point(12, 61);
            this.LNotario.Name = "LNotario";
            this.LNotario.Size = new System.Drawing.Size(51, 16);
            this.LNotario.TabIndex = 106;
            this.LNotario.Text = "label2";
            // 
            // gbDatosT
            // 
            this.gbDatosT.Controls.Add(this.cboT);
            this.gbDatosT.Location = new System.Drawing.Point(25, 19);
            this.gbDatosT.Name = "gbDatosT";
            this.gbDatosT.Size = new System.Drawing.Size(347, 56);
            this.gbDatosT.TabIndex = 111;
            this.gbDatosT.TabStop = false;
            this.gbDatosT.Text = "Datos";
            // 
            // cboT
            // 
            this.cboT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboT.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboT.FormattingEnabled = true;
            this.cboT.Location = new System.Drawing.Point(6, 19);
            this.cboT.Name = "cboT";
            this.cboT.Size = new System.Drawing.Size(249, 23);
            this.cboT.TabIndex = 103;
            this.cboT.SelectedIndexChanged += new System.EventHandler(this.cboT_SelectedIndexChanged);
            this.cboT.Validated += new System.EventHandler(this.cboT_Validated);
            // 
            // btnConfirmaParte
            // 
            this.btnConfirmaParte.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmaParte.Image")));
            this.btnConfirmaParte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirmaParte.Location = new System.Drawing.Point(79, 313);
            this.btnConfirmaParte.Name = "btnConfirmaParte";
            this.btnConfirmaParte.Size = new System.Drawing.Size(162, 27);
            this.btnConfirmaParte.TabIndex = 140;
            this.btnConfirmaParte.Text = "Confirma";
            this.btnConfirmaParte.UseVisualStyleBackColor = true;
            this.btnConfirmaParte.Click += new System.EventHandler(this.btnConfirmaParte_Click);
            // 
            // gbDatosV
            // 
            this.gbDatosV.Controls.Add(this.rbFalse);
            this.gbDatosV.Controls.Add(this.rbTrue);
            this.Controls.Add(this.gbDatosT);
            this.gbDatosV.Location = new System.Drawing.Point(786, 402);
            this.gbDatosV.Name = "gbDatosV";
            this.gbDatosV.Size = new System.Drawing.Size(347, 64);
            this.gbDatosV.TabIndex = 113;
            this.gbDatosV.TabStop = false;
            this.gbDatosV.Text = "Datos";
            // 
            // rbFalse
            // 
            this.rbFalse.AutoSize = true;
            this.rbFalse.Location = new System.Drawing.Point(8, 43);
            this.rbFalse.Name = "rbFalse";
            this.rbFalse.Size = new System.Drawing.Size(39, 17);
            this.rbFalse.TabIndex = 1;
            this.rbFalse.TabStop = true;
            this.rbFalse.Text = "No";
            this.rbFalse.UseVisualStyleBackColor = true;
            this.rbFalse.CheckedChanged += new System.EventHandler(this.rbFalse_CheckedChanged);
            // 
            // rbTrue
            // 
            this.rbTrue.AutoSize = true;
            this.rbTrue.Location = new System.Drawing.Point(9, 20);
            this.rbTrue.Name = "rbTrue";
            this.rbTrue.Size = new System.Drawing.Size(34, 17);
            this.rbTrue.TabIndex = 0;
            this.rbTrue.TabStop = true;
            this.rbTrue.Text = "Si";
            this.rbTrue.UseVisualStyleBackColor = true;
            this.rbTrue.CheckedChanged += new System.EventHandler(this.rbTrue_CheckedChanged);
            // 
            // gbDatosC
            // 
            this.gbDatosC.Controls.Add(this.lblCampo);
            this.gbDatosC.Controls.Add(this.textCampo);
            this.gbDatosC.Location = new System.Drawing.Point(790, 472);
            this.gbDatosC.Name = "gbDatosC";
            this.gbDatosC.Size = new System.Drawing.Size(357, 64);
            this.gbDatosC.TabIndex = 115;
            this.gbDatosC.TabStop = false;
            this.gbDatosC.Text = "Datos";
            // 
            // lblCampo
            // 
            this.lblCampo.AutoSize = true;
            this.lblCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampo.Location = new System.Drawing.Point(6, 16);
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.Size = new System.Drawing.Size(74, 16);
            this.lblCampo.TabIndex = 134;
            this.lblCampo.Text = "Referencia";
            // 
            // textCampo
            // 
            this.textCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCampo.Location = new System.Drawing.Point(6, 35);
            this.textCampo.MaxLength = 30;
            this.textCampo.Name = "textCampo";
            this.textCampo.Size = new System.Drawing.Size(295, 22);
            this.textCampo.TabIndex = 133;
            this.textCampo.TextChanged += new System.EventHandler(this.textCampo_TextChanged);
            this.textCampo.Validated += new System.EventHandler(this.textCampo_Validated);
            // 
            // dgT
            // 
            this.dgT.AllowUserToAddRows = false;
            this.dgT.AllowUserToResizeColumns = false;
            this.dgT.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dgT.Location = new System.Drawing.Point(15, 135);
            this.dgT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgT.Name = "dgT";
            this.dgT.RowHeadersVisible = false;
            this.dgT.Size = new System.Drawing.Size(765, 360);
            this.dgT.TabIndex = 23;
            this.dgT.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgT_CellClick);
            this.dgT.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgT_CellContentClick);
            this.dgT.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgT_CellLeave);
            this.dgT.Click += new System.EventHandler(this.dgT_Click);
            // 
            // TipoDato
            // 
            this.TipoDato.HeaderText = "TipoDato";
            this.TipoDato.Name = "TipoDato";
            this.TipoDato.Visible = false;
            // 
            // Concepto
            // 
            this.Concepto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Concepto.DefaultCellStyle = dataGridViewCellStyle2;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            // 
            // Dato
            // 
            this.Dato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dato.HeaderText = "Dato en Asunto";
            this.Dato.Name = "Dato";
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
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agregar.Location = new System.Drawing.Point(14, 502);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(765, 27);
            this.Agregar.TabIndex = 94;
            this.Agregar.Text = "Seleccionar Escrito";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // gbPartes
            // 
            this.gbPartes.Controls.Add(this.btnConfirmaParte);
            this.gbPartes.Controls.Add(this.gbConyuge);
            this.gbPartes.Controls.Add(this.lblRegMat);
            this.gbPartes.Controls.Add(this.cboMatrimonial);
            this.gbPartes.Controls.Add(this.lblNupcias);
            this.gbPartes.Controls.Add(this.lblEstadoCivil);
            this.gbPartes.Controls.Add(this.lblParte);
            this.gbPartes.Controls.Add(this.cboNupcias);
            this.gbPartes.Controls.Add(this.cboEstadoCivil);
            this.gbPartes.Controls.Add(this.cboParte);
            this.gbPartes.Location = new System.Drawing.Point(786, 0);
            this.gbPartes.Name = "gbPartes";
            this.gbPartes.Size = new System.Drawing.Size(347, 377);
            this.gbPartes.TabIndex = 117;
            this.gbPartes.TabStop = false;
            this.gbPartes.Text = "Partes";
            // 
            // gbConyuge
            // 
            this.gbConyuge.Controls.Add(this.txtNombreAsintiente);
            this.gbConyuge.Controls.Add(this.rbNoParte);
            this.gbConyuge.Controls.Add(this.rbParte);
            this.gbConyuge.Controls.Add(this.lblConyuge);
            this.gbConyuge.Controls.Add(this.cboConyuge);
            this.gbConyuge.Location = new System.Drawing.Point(6, 116);
            this.gbConyuge.Name = "gbConyuge";
            this.gbConyuge.Size = new System.Drawing.Size(327, 88);
            this.gbConyuge.TabIndex = 143;
            this.gbConyuge.TabStop = false;
            this.gbConyuge.Text = "Cónyuge";
            // 
            // txtNombreAsintiente
            // 
            this.txtNombreAsintiente.Location = new System.Drawing.Point(16, 59);
            this.txtNombreAsintiente.Name = "txtNombreAsintiente";
            this.txtNombreAsintiente.Size = new System.Drawing.Size(301, 20);
            this.txtNombreAsintiente.TabIndex = 144;
            // 
            // rbNoParte
            // 
            this.rbNoParte.AutoSize = true;
            this.rbNoParte.Location = new System.Drawing.Point(152, 19);
            this.rbNoParte.Name = "rbNoParte";
            this.rbNoParte.Size = new System.Drawing.Size(142, 17);
            this.rbNoParte.TabIndex = 143;
            this.rbNoParte.TabStop = true;
            this.rbNoParte.Text = "NO es parte interviniente";
            this.rbNoParte.UseVisualStyleBackColor = true;
            this.rbNoParte.CheckedChanged += new System.EventHandler(this.rbNoParte_CheckedChanged);
            // 
            // rbParte
            // 
            this.rbParte.AutoSize = true;
            this.rbParte.Location = new System.Drawing.Point(19, 19);
            this.rbParte.Name = "rbParte";
            this.rbParte.Size = new System.Drawing.Size(110, 17);
            this.rbParte.TabIndex = 142;
            this.rbParte.TabStop = true;
            this.rbParte.Text = "Parte interviniente";
            this.rbParte.UseVisualStyleBackColor = true;
            this.rbParte.CheckedChanged += new System.EventHandler(this.rbParte_CheckedChanged);
            // 
            // lblConyuge
            // 
            this.lblConyuge.AutoSize = true;
            this.lblConyuge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConyuge.Location = new System.Drawing.Point(16, 40);
            this.lblConyuge.Name = "lblConyuge";
            this.lblConyuge.Size = new System.Drawing.Size(120, 16);
            this.lblConyuge.TabIndex = 141;
            this.lblConyuge.Text = "Nombre y Apellido";
            // 
            // cboConyuge
            // 
            this.cboConyuge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConyuge.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConyuge.FormattingEnabled = true;
            this.cboConyuge.Location = new System.Drawing.Point(16, 59);
            this.cboConyuge.Name = "cboConyuge";
            this.cboConyuge.Size = new System.Drawing.Size(301, 23);
            this.cboConyuge.TabIndex = 140;
            // 
            // lblRegMat
            // 
            this.lblRegMat.AutoSize = true;
            this.lblRegMat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegMat.Location = new System.Drawing.Point(22, 253);
            this.lblRegMat.Name = "lblRegMat";
            this.lblRegMat.Size = new System.Drawing.Size(219, 16);
            this.lblRegMat.TabIndex = 142;
            this.lblRegMat.Text = "Régimen Matrimonial / Convivencia";
            // 
            // cboMatrimonial
            // 
            this.cboMatrimonial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatrimonial.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMatrimonial.FormattingEnabled = true;
            this.cboMatrimonial.Location = new System.Drawing.Point(22, 272);
            this.cboMatrimonial.Name = "cboMatrimonial";
            this.cboMatrimonial.Size = new System.Drawing.Size(301, 23);
            this.cboMatrimonial.TabIndex = 141;
            // 
            // lblNupcias
            // 
            this.lblNupcias.AutoSize = true;
            this.lblNupcias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNupcias.Location = new System.Drawing.Point(22, 207);
            this.lblNupcias.Name = "lblNupcias";
            this.lblNupcias.Size = new System.Drawing.Size(58, 16);
            this.lblNupcias.TabIndex = 137;
            this.lblNupcias.Text = "Nupcias";
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoCivil.Location = new System.Drawing.Point(22, 68);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(79, 16);
            this.lblEstadoCivil.TabIndex = 136;
            this.lblEstadoCivil.Text = "Estado Civil";
            // 
            // lblParte
            // 
            this.lblParte.AutoSize = true;
            this.lblParte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParte.Location = new System.Drawing.Point(22, 23);
            this.lblParte.Name = "lblParte";
            this.lblParte.Size = new System.Drawing.Size(83, 16);
            this.lblParte.TabIndex = 135;
            this.lblParte.Text = "Vendedores";
            // 
            // cboNupcias
            // 
            this.cboNupcias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNupcias.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNupcias.FormattingEnabled = true;
            this.cboNupcias.Location = new System.Drawing.Point(22, 226);
            this.cboNupcias.Name = "cboNupcias";
            this.cboNupcias.Size = new System.Drawing.Size(301, 23);
            this.cboNupcias.TabIndex = 105;
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoCivil.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEstadoCivil.FormattingEnabled = true;
            this.cboEstadoCivil.Location = new System.Drawing.Point(22, 87);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Size = new System.Drawing.Size(301, 23);
            this.cboEstadoCivil.TabIndex = 104;
            this.cboEstadoCivil.SelectedIndexChanged += new System.EventHandler(this.cboEstadoCivil_SelectedIndexChanged);
            // 
            // cboParte
            // 
            this.cboParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParte.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParte.FormattingEnabled = true;
            this.cboParte.Location = new System.Drawing.Point(22, 42);
            this.cboParte.Name = "cboParte";
            this.cboParte.Size = new System.Drawing.Size(301, 23);
            this.cboParte.TabIndex = 103;
            this.cboParte.SelectedIndexChanged += new System.EventHandler(this.cboParte_SelectedIndexChanged);
            // 
            // dgInmueble
            // 
            this.dgInmueble.AllowUserToAddRows = false;
            this.dgInmueble.AllowUserToDeleteRows = false;
            this.dgInmueble.AllowUserToResizeColumns = false;
            this.dgInmueble.AllowUserToResizeRows = false;
            this.dgInmueble.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgInmueble.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgInmueble.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInmueble.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgInmueble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgInmueble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_INMUEBLE,
            this.SEL_INMUEBLE,
            this.CALLE_N_DEP,
            this.LOCALIDAD,
            this.Partido,
            this.NOMENCLATURA,
            this.PARTIDA});
            this.dgInmueble.GridColor = System.Drawing.SystemColors.Window;
            this.dgInmueble.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgInmueble.Location = new System.Drawing.Point(310, 129);
            this.dgInmueble.MultiSelect = false;
            this.dgInmueble.Name = "dgInmueble";
            this.dgInmueble.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgInmueble.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgInmueble.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInmueble.Size = new System.Drawing.Size(451, 72);
            this.dgInmueble.TabIndex = 118;
            this.dgInmueble.Visible = false;
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.Visible = false;
            // 
            // SEL_INMUEBLE
            // 
            this.SEL_INMUEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEL_INMUEBLE.HeaderText = "";
            this.SEL_INMUEBLE.Name = "SEL_INMUEBLE";
            // 
            // CALLE_N_DEP
            // 
            this.CALLE_N_DEP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CALLE_N_DEP.HeaderText = "Calle N° y piso";
            this.CALLE_N_DEP.Name = "CALLE_N_DEP";
            this.CALLE_N_DEP.ReadOnly = true;
            this.CALLE_N_DEP.Width = 109;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            this.LOCALIDAD.Width = 84;
            // 
            // Partido
            // 
            this.Partido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Partido.HeaderText = "Partido";
            this.Partido.Name = "Partido";
            this.Partido.ReadOnly = true;
            this.Partido.Width = 69;
            // 
            // NOMENCLATURA
            // 
            this.NOMENCLATURA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMENCLATURA.FillWeight = 130F;
            this.NOMENCLATURA.HeaderText = "Nomenclatura catastral";
            this.NOMENCLATURA.Name = "NOMENCLATURA";
            this.NOMENCLATURA.ReadOnly = true;
            this.NOMENCLATURA.Width = 157;
            // 
            // PARTIDA
            // 
            this.PARTIDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PARTIDA.FillWeight = 130F;
            this.PARTIDA.HeaderText = "Partida";
            this.PARTIDA.Name = "PARTIDA";
            this.PARTIDA.ReadOnly = true;
            this.PARTIDA.Visible = false;
            // 
            // dgPartesPlural
            // 
            this.dgPartesPlural.AllowUserToAddRows = false;
            this.dgPartesPlural.AllowUserToResizeColumns = false;
            this.dgPartesPlural.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartesPlural.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgPartesPlural.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PParte,
            this.PCantidad,
            this.PIndice,
            this.PTipoParte});
            this.dgPartesPlural.Location = new System.Drawing.Point(380, 29);
            this.dgPartesPlural.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPartesPlural.Name = "dgPartesPlural";
            this.dgPartesPlural.RowHeadersVisible = false;
            this.dgPartesPlural.Size = new System.Drawing.Size(400, 50);
            this.dgPartesPlural.TabIndex = 119;
            this.dgPartesPlural.Visible = false;
            // 
            // PParte
            // 
            this.PParte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PParte.DefaultCellStyle = dataGridViewCellStyle6;
            this.PParte.HeaderText = "Partes Escrito";
            this.PParte.Name = "PParte";
            this.PParte.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PParte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PCantidad
            // 
            this.PCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PCantidad.HeaderText = "Plural/Género de Parte";
            this.PCantidad.Name = "PCantidad";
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
            // frmEscritosW_Inicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 548);
            this.Controls.Add(this.dgPartesPlural);
            this.Controls.Add(this.dgInmueble);
            this.Controls.Add(this.dgT);
            this.Controls.Add(this.gbDatosV);
            this.Controls.Add(this.gbDatosC);
            this.Controls.Add(this.Agregar);
            this.Controls.Add(this.LNotario);
            this.Controls.Add(this.gbPartes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboEscrito);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboTipoActos);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscritosW_Inicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escritos Automáticos";
            this.Load += new System.EventHandler(this.frmEscritosW_Inicio_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbDatosT.ResumeLayout(false);
            this.gbDatosV.ResumeLayout(false);
            this.gbDatosV.PerformLayout();
            this.gbDatosC.ResumeLayout(false);
            this.gbDatosC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).EndInit();
            this.gbPartes.ResumeLayout(false);
            this.gbPartes.PerformLayout();
            this.gbConyuge.ResumeLayout(false);
            this.gbConyuge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboEscrito;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboTipoActos;
        private System.Windows.Forms.Label LNotario;
        private System.Windows.Forms.GroupBox gbDatosT;
        private System.Windows.Forms.GroupBox gbDatosV;
        private System.Windows.Forms.RadioButton rbFalse;
        private System.Windows.Forms.RadioButton rbTrue;
        private System.Windows.Forms.GroupBox gbDatosC;
        private System.Windows.Forms.Label lblCampo;
        private System.Windows.Forms.TextBox textCampo;
        private System.Windows.Forms.ComboBox cboT;
        private System.Windows.Forms.GroupBox gbPartes;
        private System.Windows.Forms.Label lblNupcias;
        private System.Windows.Forms.Label lblEstadoCivil;
        private System.Windows.Forms.Label lblParte;
        private System.Windows.Forms.ComboBox cboNupcias;
        private System.Windows.Forms.ComboBox cboEstadoCivil;
        private System.Windows.Forms.ComboBox cboParte;
        private System.Windows.Forms.Button btnConfirmaParte;
        public System.Windows.Forms.DataGridView dgT;
        private System.Windows.Forms.Label lblRegMat;
        private System.Windows.Forms.ComboBox cboMatrimonial;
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
        private System.Windows.Forms.GroupBox gbConyuge;
        private System.Windows.Forms.RadioButton rbNoParte;
        private System.Windows.Forms.RadioButton rbParte;
        private System.Windows.Forms.Label lblConyuge;
        private System.Windows.Forms.ComboBox cboConyuge;
        private System.Windows.Forms.TextBox txtNombreAsintiente;
        private System.Windows.Forms.DataGridView dgInmueble;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_INMUEBLE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SEL_INMUEBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CALLE_N_DEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Partido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMENCLATURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDA;
        public System.Windows.Forms.DataGridView dgPartesPlural;
        private System.Windows.Forms.DataGridViewComboBoxColumn PParte;
        private System.Windows.Forms.DataGridViewComboBoxColumn PCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIndice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTipoParte;
    }
}
