namespace ModelosWord.CapaModelos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmEscritosWP4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosWP4));
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Guardar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lblParte = new System.Windows.Forms.Label();
            this.txtComp = new System.Windows.Forms.TextBox();
            this.chkEsConyuge = new System.Windows.Forms.CheckBox();
            this.comboNupcias = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAceptaCambio = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.comboCasadoCon = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboECivil = new System.Windows.Forms.ComboBox();
            this.toolSalir.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Guardar,
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolSalir.Size = new System.Drawing.Size(550, 39);
            this.toolSalir.TabIndex = 94;
            this.toolSalir.Text = "toolStrip1";
            // 
            // Guardar
            // 
            this.Guardar.Image = ((System.Drawing.Image)(resources.GetObject("Guardar.Image")));
            this.Guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Guardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Guardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(85, 36);
            this.Guardar.Text = "Guardar";
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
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
            // lblParte
            // 
            this.lblParte.AutoSize = true;
            this.lblParte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParte.Location = new System.Drawing.Point(9, 45);
            this.lblParte.Name = "lblParte";
            this.lblParte.Size = new System.Drawing.Size(40, 16);
            this.lblParte.TabIndex = 96;
            this.lblParte.Text = "Parte";
            // 
            // txtComp
            // 
            this.txtComp.Location = new System.Drawing.Point(12, 65);
            this.txtComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp.Multiline = true;
            this.txtComp.Name = "txtComp";
            this.txtComp.Size = new System.Drawing.Size(526, 289);
            this.txtComp.TabIndex = 95;
            // 
            // chkEsConyuge
            // 
            this.chkEsConyuge.AutoSize = true;
            this.chkEsConyuge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEsConyuge.Location = new System.Drawing.Point(11, 452);
            this.chkEsConyuge.Name = "chkEsConyuge";
            this.chkEsConyuge.Size = new System.Drawing.Size(120, 20);
            this.chkEsConyuge.TabIndex = 104;
            this.chkEsConyuge.Text = "Sin Estado Civil";
            this.chkEsConyuge.UseVisualStyleBackColor = true;
            this.chkEsConyuge.Visible = false;
            // 
            // comboNupcias
            // 
            this.comboNupcias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNupcias.FormattingEnabled = true;
            this.comboNupcias.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboNupcias.Location = new System.Drawing.Point(11, 425);
            this.comboNupcias.Name = "comboNupcias";
            this.comboNupcias.Size = new System.Drawing.Size(303, 21);
            this.comboNupcias.Sorted = true;
            this.comboNupcias.TabIndex = 103;
            this.comboNupcias.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(12, 406);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 16);
            this.label16.TabIndex = 102;
            this.label16.Text = "Nupcias";
            this.label16.Visible = false;
            // 
            // btnAceptaCambio
            // 
            this.btnAceptaCambio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptaCambio.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptaCambio.Image")));
            this.btnAceptaCambio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptaCambio.Location = new System.Drawing.Point(11, 479);
            this.btnAceptaCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAceptaCambio.Name = "btnAceptaCambio";
            this.btnAceptaCambio.Size = new System.Drawing.Size(527, 40);
            this.btnAceptaCambio.TabIndex = 101;
            this.btnAceptaCambio.Text = "Modificar Comparecencia";
            this.btnAceptaCambio.UseVisualStyleBackColor = true;
            this.btnAceptaCambio.Visible = false;
            this.btnAceptaCambio.Click += new System.EventHandler(this.btnAceptaCambio_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(134, 363);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 16);
            this.label5.TabIndex = 100;
            this.label5.Text = "Cónyuge";
            this.label5.Visible = false;
            // 
            // comboCasadoCon
            // 
            this.comboCasadoCon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCasadoCon.FormattingEnabled = true;
            this.comboCasadoCon.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboCasadoCon.Location = new System.Drawing.Point(137, 382);
            this.comboCasadoCon.Name = "comboCasadoCon";
            this.comboCasadoCon.Size = new System.Drawing.Size(178, 21);
            this.comboCasadoCon.TabIndex = 99;
            this.comboCasadoCon.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(13, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 16);
            this.label2.TabIndex = 98;
            this.label2.Text = "Estado Civil";
            this.label2.Visible = false;
            // 
            // comboECivil
            // 
            this.comboECivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboECivil.FormattingEnabled = true;
            this.comboECivil.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboECivil.Location = new System.Drawing.Point(12, 382);
            this.comboECivil.Name = "comboECivil";
            this.comboECivil.Size = new System.Drawing.Size(119, 21);
            this.comboECivil.TabIndex = 97;
            this.comboECivil.Visible = false;
            this.comboECivil.SelectedIndexChanged += new System.EventHandler(this.comboECivil_SelectedIndexChanged);
            // 
            // frmEscritosWP4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 534);
            this.Controls.Add(this.chkEsConyuge);
            this.Controls.Add(this.comboNupcias);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnAceptaCambio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboCasadoCon);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboECivil);
            this.Controls.Add(this.lblParte);
            this.Controls.Add(this.txtComp);
            this.Controls.Add(this.toolSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEscritosWP4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Comparecencia";
            this.Load += new System.EventHandler(this.frmEscritosWP4_Load);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
