namespace ModelosWord.CapaModelos {
    partial class frmEscritosWP2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosWP2));
            this.gbCondicional = new System.Windows.Forms.GroupBox();
            this.lblDepende = new System.Windows.Forms.Label();
            this.lblDescripDependencia = new System.Windows.Forms.Label();
            this.txtSinValor = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtConValor = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDependede = new System.Windows.Forms.Label();
            this.txtCampoDepende = new System.Windows.Forms.TextBox();
            this.lblCampo = new System.Windows.Forms.Label();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Guardar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.gbCondicional.SuspendLayout();
            this.toolSalir.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCondicional
            // 
            this.gbCondicional.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gbCondicional.Controls.Add(this.lblDepende);
            this.gbCondicional.Controls.Add(this.lblDescripDependencia);
            this.gbCondicional.Controls.Add(this.txtSinValor);
            this.gbCondicional.Controls.Add(this.label12);
            this.gbCondicional.Controls.Add(this.txtConValor);
            this.gbCondicional.Controls.Add(this.label13);
            this.gbCondicional.Controls.Add(this.lblDependede);
            this.gbCondicional.Controls.Add(this.txtCampoDepende);
            this.gbCondicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCondicional.Location = new System.Drawing.Point(4, 222);
            this.gbCondicional.Name = "gbCondicional";
            this.gbCondicional.Size = new System.Drawing.Size(534, 272);
            this.gbCondicional.TabIndex = 93;
            this.gbCondicional.TabStop = false;
            this.gbCondicional.Text = "Condicional";
            // 
            // lblDepende
            // 
            this.lblDepende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDepende.AutoSize = true;
            this.lblDepende.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepende.Location = new System.Drawing.Point(148, 21);
            this.lblDepende.Name = "lblDepende";
            this.lblDepende.Size = new System.Drawing.Size(72, 16);
            this.lblDepende.TabIndex = 85;
            this.lblDepende.Text = "Depende";
            // 
            // lblDescripDependencia
            // 
            this.lblDescripDependencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescripDependencia.AutoSize = true;
            this.lblDescripDependencia.Location = new System.Drawing.Point(5, 22);
            this.lblDescripDependencia.Name = "lblDescripDependencia";
            this.lblDescripDependencia.Size = new System.Drawing.Size(80, 16);
            this.lblDescripDependencia.TabIndex = 20;
            this.lblDescripDependencia.Text = "Descripcion";
            // 
            // txtSinValor
            // 
            this.txtSinValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSinValor.Location = new System.Drawing.Point(8, 194);
            this.txtSinValor.Multiline = true;
            this.txtSinValor.Name = "txtSinValor";
            this.txtSinValor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSinValor.Size = new System.Drawing.Size(514, 65);
            this.txtSinValor.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 16);
            this.label12.TabIndex = 19;
            this.label12.Text = "Si el campo NO tiene valor:";
            // 
            // txtConValor
            // 
            this.txtConValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConValor.Location = new System.Drawing.Point(8, 110);
            this.txtConValor.Multiline = true;
            this.txtConValor.Name = "txtConValor";
            this.txtConValor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtConValor.Size = new System.Drawing.Size(514, 65);
            this.txtConValor.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 16);
            this.label13.TabIndex = 17;
            this.label13.Text = "Si el campo tiene valor:";
            // 
            // lblDependede
            // 
            this.lblDependede.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDependede.AutoSize = true;
            this.lblDependede.Location = new System.Drawing.Point(5, 42);
            this.lblDependede.Name = "lblDependede";
            this.lblDependede.Size = new System.Drawing.Size(212, 16);
            this.lblDependede.TabIndex = 15;
            this.lblDependede.Text = "Valor del campo de dependencia:";
            // 
            // txtCampoDepende
            // 
            this.txtCampoDepende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCampoDepende.Location = new System.Drawing.Point(6, 64);
            this.txtCampoDepende.MaxLength = 0;
            this.txtCampoDepende.Name = "txtCampoDepende";
            this.txtCampoDepende.Size = new System.Drawing.Size(516, 22);
            this.txtCampoDepende.TabIndex = 14;
            this.txtCampoDepende.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampoDepende_KeyDown);
            this.txtCampoDepende.Validated += new System.EventHandler(this.txtCampoDepende_Validated);
            // 
            // lblCampo
            // 
            this.lblCampo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCampo.AutoSize = true;
            this.lblCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampo.Location = new System.Drawing.Point(4, 49);
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.Size = new System.Drawing.Size(104, 16);
            this.lblCampo.TabIndex = 86;
            this.lblCampo.Text = "Nombre Campo";
            // 
            // txtContenido
            // 
            this.txtContenido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtContenido.Location = new System.Drawing.Point(7, 68);
            this.txtContenido.Multiline = true;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContenido.Size = new System.Drawing.Size(531, 148);
            this.txtContenido.TabIndex = 82;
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
            // frmEscritosWP2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(550, 493);
            this.Controls.Add(this.toolSalir);
            this.Controls.Add(this.gbCondicional);
            this.Controls.Add(this.lblCampo);
            this.Controls.Add(this.txtContenido);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscritosWP2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmEscritosWP2";
            this.Load += new System.EventHandler(this.frmEscritosWP2_Load);
            this.gbCondicional.ResumeLayout(false);
            this.gbCondicional.PerformLayout();
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbCondicional;
        private System.Windows.Forms.Label lblDepende;
        private System.Windows.Forms.Label lblDescripDependencia;
        private System.Windows.Forms.TextBox txtSinValor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtConValor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblDependede;
        private System.Windows.Forms.TextBox txtCampoDepende;
        private System.Windows.Forms.Label lblCampo;
        public System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Guardar;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
