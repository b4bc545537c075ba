namespace ModelosWord.CapaModelos {
    partial class frmEscritosGrilla {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosGrilla));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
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
            this.dgCompa = new System.Windows.Forms.DataGridView();
            this.CDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CComparecencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTipoParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgRTFE = new System.Windows.Forms.DataGridView();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inmueble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiNo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Campos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CampoPropio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CampoCondicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondicionalConValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondicionalSinValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondicionalConValorX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondicionalSinValorX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondPropio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mayuscula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondSiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumericoLetra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParteTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsCondicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContenidoCampoDepende = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionCampoDepende = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CondicionPrevia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerEnGrilla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCompIni = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContenidoCampoDependex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtGAnt = new System.Windows.Forms.DataGridView();
            this.Word = new System.Windows.Forms.ToolStrip();
            this.bWord = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRTFE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompIni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGAnt)).BeginInit();
            this.Word.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Controls.Add(this.dgCompIni);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtGAnt);
            this.splitContainer1.Panel2.Controls.Add(this.Word);
            this.splitContainer1.Size = new System.Drawing.Size(1270, 600);
            this.splitContainer1.SplitterDistance = 815;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgT);
            this.splitContainer2.Panel1.Controls.Add(this.dgPartes);
            this.splitContainer2.Panel1.Controls.Add(this.dgPartesPlural);
            this.splitContainer2.Panel1.Controls.Add(this.dgCompa);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgRTFE);
            this.splitContainer2.Size = new System.Drawing.Size(815, 600);
            this.splitContainer2.SplitterDistance = 203;
            this.splitContainer2.TabIndex = 50;
            // 
            // dgT
            // 
            this.dgT.AllowUserToAddRows = false;
            this.dgT.AllowUserToDeleteRows = false;
            this.dgT.AllowUserToResizeColumns = false;
            this.dgT.AllowUserToResizeRows = false;
            this.dgT.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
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
            this.dgT.GridColor = System.Drawing.SystemColors.Control;
            this.dgT.Location = new System.Drawing.Point(20, 127);
            this.dgT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgT.Name = "dgT";
            this.dgT.RowHeadersVisible = false;
            this.dgT.Size = new System.Drawing.Size(539, 64);
            this.dgT.TabIndex = 49;
            this.dgT.Visible = false;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Concepto.DefaultCellStyle = dataGridViewCellStyle11;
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
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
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
            this.dgPartes.Location = new System.Drawing.Point(425, 54);
            this.dgPartes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.RowHeadersVisible = false;
            this.dgPartes.Size = new System.Drawing.Size(167, 25);
            this.dgPartes.TabIndex = 48;
            this.dgPartes.Visible = false;
            // 
            // TipoParte
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.TipoParte.DefaultCellStyle = dataGridViewCellStyle13;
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
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartesPlural.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgPartesPlural.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PParte,
            this.PCantidad,
            this.PIndice,
            this.PTipoParte});
            this.dgPartesPlural.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartesPlural.Location = new System.Drawing.Point(584, 90);
            this.dgPartesPlural.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPartesPlural.Name = "dgPartesPlural";
            this.dgPartesPlural.RowHeadersVisible = false;
            this.dgPartesPlural.Size = new System.Drawing.Size(193, 101);
            this.dgPartesPlural.TabIndex = 47;
            this.dgPartesPlural.Visible = false;
            // 
            // PParte
            // 
            this.PParte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PParte.DefaultCellStyle = dataGridViewCellStyle15;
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
            // dgCompa
            // 
            this.dgCompa.AllowUserToAddRows = false;
            this.dgCompa.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgCompa.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgCompa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgCompa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CDescripcion,
            this.CComparecencia,
            this.CTipoParte,
            this.CCodigo});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompa.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgCompa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCompa.GridColor = System.Drawing.SystemColors.Control;
            this.dgCompa.Location = new System.Drawing.Point(0, 0);
            this.dgCompa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgCompa.Name = "dgCompa";
            this.dgCompa.RowHeadersVisible = false;
            this.dgCompa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgCompa.Size = new System.Drawing.Size(815, 203);
            this.dgCompa.TabIndex = 46;
            this.dgCompa.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompa_CellClick);
            this.dgCompa.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompa_CellContentClick);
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.CTipoParte.DefaultCellStyle = dataGridViewCellStyle18;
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
            // dgRTFE
            // 
            this.dgRTFE.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgRTFE.AllowUserToAddRows = false;
            this.dgRTFE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgRTFE.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgRTFE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgRTFE.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRTFE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgRTFE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Descripcion,
            this.Inmueble,
            this.Contenido,
            this.SiNo,
            this.SQL,
            this.Campos,
            this.CampoPropio,
            this.CampoCondicional,
            this.CondicionalConValor,
            this.CondicionalSinValor,
            this.CondicionalConValorX,
            this.CondicionalSinValorX,
            this.CondCampo,
            this.CondPropio,
            this.Mayuscula,
            this.CondSiNo,
            this.NumericoLetra,
            this.ParteTipo,
            this.EsCondicion,
            this.Orden,
            this.ContenidoCampoDepende,
            this.DescripcionCampoDepende,
            this.CondicionPrevia,
            this.VerEnGrilla});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRTFE.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgRTFE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRTFE.GridColor = System.Drawing.SystemColors.Control;
            this.dgRTFE.Location = new System.Drawing.Point(0, 0);
            this.dgRTFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgRTFE.Name = "dgRTFE";
            this.dgRTFE.RowHeadersVisible = false;
            this.dgRTFE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgRTFE.Size = new System.Drawing.Size(815, 393);
            this.dgRTFE.TabIndex = 20;
            this.dgRTFE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRTFE_CellClick);
            this.dgRTFE.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRTFE_CellMouseEnter);
            this.dgRTFE.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRTFE_CellValidated);
            // 
            // Descripcion
            // 
            this.Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descripcion.DefaultCellStyle = dataGridViewCellStyle21;
            this.Descripcion.HeaderText = "Descripción Campo";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Width = 142;
            // 
            // Inmueble
            // 
            this.Inmueble.HeaderText = "Inmueble";
            this.Inmueble.Name = "Inmueble";
            this.Inmueble.Visible = false;
            // 
            // Contenido
            // 
            this.Contenido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Contenido.HeaderText = "Contenido";
            this.Contenido.Name = "Contenido";
            // 
            // SiNo
            // 
            this.SiNo.HeaderText = "Si/No";
            this.SiNo.Name = "SiNo";
            this.SiNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SiNo.Visible = false;
            this.SiNo.Width = 50;
            // 
            // SQL
            // 
            this.SQL.HeaderText = "SQL";
            this.SQL.Name = "SQL";
            this.SQL.Visible = false;
            // 
            // Campos
            // 
            this.Campos.HeaderText = "Campos";
            this.Campos.Name = "Campos";
            this.Campos.Visible = false;
            // 
            // CampoPropio
            // 
            this.CampoPropio.HeaderText = "CampoPropio";
            this.CampoPropio.Name = "CampoPropio";
            this.CampoPropio.Visible = false;
            // 
            // CampoCondicional
            // 
            this.CampoCondicional.HeaderText = "CampoCondicional";
            this.CampoCondicional.Name = "CampoCondicional";
            this.CampoCondicional.Visible = false;
            // 
            // CondicionalConValor
            // 
            this.CondicionalConValor.HeaderText = "Condicional Con Valor con campos";
            this.CondicionalConValor.Name = "CondicionalConValor";
            this.CondicionalConValor.Visible = false;
            this.CondicionalConValor.Width = 230;
            // 
            // CondicionalSinValor
            // 
            this.CondicionalSinValor.HeaderText = "Condicional Sin Valor con campos";
            this.CondicionalSinValor.Name = "CondicionalSinValor";
            this.CondicionalSinValor.Visible = false;
            this.CondicionalSinValor.Width = 230;
            // 
            // CondicionalConValorX
            // 
            this.CondicionalConValorX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CondicionalConValorX.HeaderText = "Condicional Con Valor";
            this.CondicionalConValorX.Name = "CondicionalConValorX";
            this.CondicionalConValorX.Visible = false;
            // 
            // CondicionalSinValorX
            // 
            this.CondicionalSinValorX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CondicionalSinValorX.HeaderText = "Condicional Sin Valor";
            this.CondicionalSinValorX.Name = "CondicionalSinValorX";
            this.CondicionalSinValorX.Visible = false;
            // 
            // CondCampo
            // 
            this.CondCampo.HeaderText = "CondCampo";
            this.CondCampo.Name = "CondCampo";
            this.CondCampo.Visible = false;
            // 
            // CondPropio
            // 
            this.CondPropio.HeaderText = "CondPropio";
            this.CondPropio.Name = "CondPropio";
            this.CondPropio.Visible = false;
            // 
            // Mayuscula
            // 
            this.Mayuscula.HeaderText = "Mayuscula";
            this.Mayuscula.Name = "Mayuscula";
            this.Mayuscula.Visible = false;
            // 
            // CondSiNo
            // 
            this.CondSiNo.HeaderText = "CondSiNo";
            this.CondSiNo.Name = "CondSiNo";
            this.CondSiNo.Visible = false;
            // 
            // NumericoLetra
            // 
            this.NumericoLetra.HeaderText = "NumericoLetra";
            this.NumericoLetra.Name = "NumericoLetra";
            this.NumericoLetra.Visible = false;
            // 
            // ParteTipo
            // 
            this.ParteTipo.HeaderText = "ParteTipo";
            this.ParteTipo.Name = "ParteTipo";
            this.ParteTipo.Visible = false;
            // 
            // EsCondicion
            // 
            this.EsCondicion.HeaderText = "EsCondicion";
            this.EsCondicion.Name = "EsCondicion";
            this.EsCondicion.Visible = false;
            // 
            // Orden
            // 
            this.Orden.HeaderText = "Orden";
            this.Orden.Name = "Orden";
            this.Orden.Visible = false;
            // 
            // ContenidoCampoDepende
            // 
            this.ContenidoCampoDepende.HeaderText = "ContenidoCampoDepende";
            this.ContenidoCampoDepende.Name = "ContenidoCampoDepende";
            this.ContenidoCampoDepende.Visible = false;
            // 
            // DescripcionCampoDepende
            // 
            this.DescripcionCampoDepende.HeaderText = "DescripcionCampoDepende";
            this.DescripcionCampoDepende.Name = "DescripcionCampoDepende";
            this.DescripcionCampoDepende.Visible = false;
            // 
            // CondicionPrevia
            // 
            this.CondicionPrevia.HeaderText = "CondicionPrevia";
            this.CondicionPrevia.Name = "CondicionPrevia";
            this.CondicionPrevia.Visible = false;
            // 
            // VerEnGrilla
            // 
            this.VerEnGrilla.HeaderText = "VerEnGrilla";
            this.VerEnGrilla.Name = "VerEnGrilla";
            this.VerEnGrilla.Visible = false;
            // 
            // dgCompIni
            // 
            this.dgCompIni.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.dgCompIni.AllowUserToAddRows = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompIni.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgCompIni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.Column2,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.Column3,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.Column1,
            this.ContenidoCampoDependex});
            this.dgCompIni.Location = new System.Drawing.Point(520, 306);
            this.dgCompIni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgCompIni.Name = "dgCompIni";
            this.dgCompIni.RowHeadersVisible = false;
            this.dgCompIni.Size = new System.Drawing.Size(297, 112);
            this.dgCompIni.TabIndex = 47;
            this.dgCompIni.Visible = false;
            this.dgCompIni.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompIni_CellMouseEnter);
            this.dgCompIni.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompIni_CellValidated);
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Descripción Campo";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 200;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Inmueble";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "SiNo";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Contenido";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.Width = 450;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "SQL";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Campo";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "CampoPropio";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "CampoCondicional";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Condicional Con Valor con campos";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.Visible = false;
            this.dataGridViewTextBoxColumn25.Width = 230;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Condicional Sin Valor con campos";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.Visible = false;
            this.dataGridViewTextBoxColumn26.Width = 230;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Condicional Con Valor";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Width = 300;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Condicional Sin Valor";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.Width = 300;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "CondCampo";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Visible = false;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "CondPropio";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Visible = false;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "Mayuscula";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "CondSiNo";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "NumericoLetra";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.Visible = false;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "ParteTipo";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.Visible = false;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "EsCondicion";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Orden";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // ContenidoCampoDependex
            // 
            this.ContenidoCampoDependex.HeaderText = "ContenidoCampoDepende";
            this.ContenidoCampoDependex.Name = "ContenidoCampoDependex";
            this.ContenidoCampoDependex.Visible = false;
            // 
            // dtGAnt
            // 
            this.dtGAnt.AllowUserToAddRows = false;
            this.dtGAnt.AllowUserToDeleteRows = false;
            this.dtGAnt.AllowUserToResizeColumns = false;
            this.dtGAnt.AllowUserToResizeRows = false;
            this.dtGAnt.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtGAnt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGAnt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dtGAnt.ColumnHeadersVisible = false;
            this.dtGAnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtGAnt.GridColor = System.Drawing.SystemColors.Control;
            this.dtGAnt.Location = new System.Drawing.Point(0, 54);
            this.dtGAnt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtGAnt.Name = "dtGAnt";
            this.dtGAnt.RowHeadersVisible = false;
            this.dtGAnt.Size = new System.Drawing.Size(451, 546);
            this.dtGAnt.TabIndex = 117;
            this.dtGAnt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGAnt_CellContentClick);
            // 
            // Word
            // 
            this.Word.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Word.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bWord});
            this.Word.Location = new System.Drawing.Point(0, 0);
            this.Word.Name = "Word";
            this.Word.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Word.Size = new System.Drawing.Size(451, 54);
            this.Word.TabIndex = 114;
            this.Word.Text = "toolStrip1";
            // 
            // bWord
            // 
            this.bWord.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bWord.AutoSize = false;
            this.bWord.Image = ((System.Drawing.Image)(resources.GetObject("bWord.Image")));
            this.bWord.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bWord.Name = "bWord";
            this.bWord.Size = new System.Drawing.Size(150, 51);
            this.bWord.Text = "Generar WORD";
            this.bWord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bWord.ToolTipText = "Generar WORD";
            this.bWord.Click += new System.EventHandler(this.bWord_Click);
            // 
            // frmEscritosGrilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1270, 600);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEscritosGrilla";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmEscritosGrilla_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartesPlural)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRTFE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompIni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGAnt)).EndInit();
            this.Word.ResumeLayout(false);
            this.Word.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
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
        public System.Windows.Forms.DataGridView dgCompa;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CComparecencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTipoParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCodigo;
        public System.Windows.Forms.DataGridView dgRTFE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inmueble;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contenido;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CampoPropio;
        private System.Windows.Forms.DataGridViewTextBoxColumn CampoCondicional;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondicionalConValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondicionalSinValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondicionalConValorX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondicionalSinValorX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondCampo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondPropio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mayuscula;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondSiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumericoLetra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParteTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EsCondicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Orden;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContenidoCampoDepende;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionCampoDepende;
        private System.Windows.Forms.DataGridViewTextBoxColumn CondicionPrevia;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerEnGrilla;
        public System.Windows.Forms.DataGridView dgCompIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContenidoCampoDependex;
        private System.Windows.Forms.ToolStrip Word;
        private System.Windows.Forms.ToolStripButton bWord;
        public System.Windows.Forms.DataGridView dtGAnt;
    }
}
