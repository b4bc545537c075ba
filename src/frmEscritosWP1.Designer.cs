namespace ModelosWord.CapaModelos
{
    partial class frmEscritosWP1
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosWP1));
            this.lblCampo = new System.Windows.Forms.Label();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Guardar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.gbOpcion = new System.Windows.Forms.GroupBox();
            this.btnBorrarTexto = new System.Windows.Forms.Button();
            this.gbDetalles = new System.Windows.Forms.GroupBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblMayusculas = new System.Windows.Forms.Label();
            this.txtOpcion2 = new System.Windows.Forms.TextBox();
            this.txtOpcion1 = new System.Windows.Forms.TextBox();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.toolSalir.SuspendLayout();
            this.gbOpcion.SuspendLayout();
            this.gbDetalles.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCampo
            // 
            this.lblCampo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCampo.AutoSize = true;
            this.lblCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampo.Location = new System.Drawing.Point(12, 50);
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.Size = new System.Drawing.Size(104, 16);
            this.lblCampo.TabIndex = 86;
            this.lblCampo.Text = "Nombre Campo";
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Guardar,
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(534, 39);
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
            // gbOpcion
            // 
            this.gbOpcion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gbOpcion.Controls.Add(this.btnBorrarTexto);
            this.gbOpcion.Controls.Add(this.gbDetalles);
            this.gbOpcion.Controls.Add(this.txtOpcion2);
            this.gbOpcion.Controls.Add(this.txtOpcion1);
            this.gbOpcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOpcion.Location = new System.Drawing.Point(12, 242);
            this.gbOpcion.Name = "gbOpcion";
            this.gbOpcion.Size = new System.Drawing.Size(509, 267);
            this.gbOpcion.TabIndex = 95;
            this.gbOpcion.TabStop = false;
            this.gbOpcion.Text = "Opciones";
            // 
            // btnBorrarTexto
            // 
            this.btnBorrarTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarTexto.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrarTexto.Image")));
            this.btnBorrarTexto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarTexto.Location = new System.Drawing.Point(6, 221);
            this.btnBorrarTexto.Name = "btnBorrarTexto";
            this.btnBorrarTexto.Size = new System.Drawing.Size(497, 37);
            this.btnBorrarTexto.TabIndex = 87;
            this.btnBorrarTexto.Text = "Borrar Texto";
            this.btnBorrarTexto.UseVisualStyleBackColor = true;
            this.btnBorrarTexto.Click += new System.EventHandler(this.btnBorrarTexto_Click);
            // 
            // gbDetalles
            // 
            this.gbDetalles.Controls.Add(this.lblNumero);
            this.gbDetalles.Controls.Add(this.lblMayusculas);
            this.gbDetalles.Location = new System.Drawing.Point(123, 291);
            this.gbDetalles.Name = "gbDetalles";
            this.gbDetalles.Size = new System.Drawing.Size(357, 285);
            this.gbDetalles.TabIndex = 86;
            this.gbDetalles.TabStop = false;
            this.gbDetalles.Text = "Detalles del Campo";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(20, 131);
            this.lblNumero.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(56, 16);
            this.lblNumero.TabIndex = 18;
            this.lblNumero.Text = "Número";
            // 
            // lblMayusculas
            // 
            this.lblMayusculas.AutoSize = true;
            this.lblMayusculas.Location = new System.Drawing.Point(1, 1);
            this.lblMayusculas.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblMayusculas.Name = "lblMayusculas";
            this.lblMayusculas.Size = new System.Drawing.Size(80, 16);
            this.lblMayusculas.TabIndex = 17;
            this.lblMayusculas.Text = "Mayúsculas";
            // 
            // txtOpcion2
            // 
            this.txtOpcion2.Location = new System.Drawing.Point(6, 119);
            this.txtOpcion2.Multiline = true;
            this.txtOpcion2.Name = "txtOpcion2";
            this.txtOpcion2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOpcion2.Size = new System.Drawing.Size(497, 96);
            this.txtOpcion2.TabIndex = 24;
            this.txtOpcion2.Click += new System.EventHandler(this.txtOpcion2_Click);
            // 
            // txtOpcion1
            // 
            this.txtOpcion1.Location = new System.Drawing.Point(6, 22);
            this.txtOpcion1.Multiline = true;
            this.txtOpcion1.Name = "txtOpcion1";
            this.txtOpcion1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOpcion1.Size = new System.Drawing.Size(497, 91);
            this.txtOpcion1.TabIndex = 16;
            this.txtOpcion1.Click += new System.EventHandler(this.txtOpcion1_Click);
            // 
            // txtContenido
            // 
            this.txtContenido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtContenido.Location = new System.Drawing.Point(12, 69);
            this.txtContenido.Multiline = true;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContenido.Size = new System.Drawing.Size(509, 167);
            this.txtContenido.TabIndex = 96;
            // 
            // frmEscritosWP1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 563);
            this.Controls.Add(this.txtContenido);
            this.Controls.Add(this.gbOpcion);
            this.Controls.Add(this.toolSalir);
            this.Controls.Add(this.lblCampo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscritosWP1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmEscritosWP1";
            this.Load += new System.EventHandler(this.frmEscritosWP1_Load);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.gbOpcion.ResumeLayout(false);
            this.gbOpcion.PerformLayout();
            this.gbDetalles.ResumeLayout(false);
            this.gbDetalles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCampo;
        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Guardar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.GroupBox gbOpcion;
        private System.Windows.Forms.Button btnBorrarTexto;
        private System.Windows.Forms.GroupBox gbDetalles;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblMayusculas;
        private System.Windows.Forms.TextBox txtOpcion2;
        private System.Windows.Forms.TextBox txtOpcion1;
        public System.Windows.Forms.TextBox txtContenido;
    }
}
