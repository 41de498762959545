using System.ComponentModel;
using System.Windows.Forms;

namespace cyleTra.UI.Windows.IDE
{
    partial class frmAddDefaultData
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region
        private IContainer components;
        private TableLayoutPanel tblLayout;
        private FlowLayoutPanel flpControles;
        private Button btnCancelar;
        private Button btnSalvarFechar;
        private Button btnSalvarNovo;
        #endregion

        /// <summary>
        /// This method is required to support the Visual Designer Methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.flpControles = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnSalvarFechar = new System.Windows.Forms.Button();
            this.btnSalvarNovo = new System.Windows.Forms.Button();
            this.flpControles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblLayout
            // 
            this.tblLayout.ColumnCount = 2;
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.Location = new System.Drawing.Point(3, 3);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RowCount = 1;
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.Size = new System.Drawing.Size(50, 37);
            this.tblLayout.TabIndex = 0;
            // 
            // flpControles
            // 
            this.flpControles.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.flpControles.AutoScroll = true;
            this.flpControles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpControles.Controls.Add(this.tblLayout);
            this.flpControles.Location = new System.Drawing.Point(12, 12);
            this.flpControles.Name = "flpControles";
            this.flpControles.Size = new System.Drawing.Size(618, 271);
            this.flpControles.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(541, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(89, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvarFechar
            // 
            this.btnSalvarFechar.Location = new System.Drawing.Point(303, 300);
            this.btnSalvarFechar.Name = "btnSalvarFechar";
            this.btnSalvarFechar.Size = new System.Drawing.Size(118, 23);
            this.btnSalvarFechar.TabIndex = 5;
            this.btnSalvarFechar.Text = "&Salvar e fechar";
            this.btnSalvarFechar.UseVisualStyleBackColor = true;
            this.btnSalvarFechar.Click += new System.EventHandler(this.btnSalvarFechar_Click);
            // 
            // btnSalvarNovo
            // 
            this.btnSalvarNovo.Location = new System.Drawing.Point(427, 300);
            this.btnSalvarNovo.Name = "btnSalvarNovo";
            this.btnSalvarNovo.Size = new System.Drawing.Size(108, 23);
            this.btnSalvarNovo.TabIndex = 6;
            this.btnSalvarNovo.Text = "Salvar e &novo";
            this.btnSalvarNovo.UseVisualStyleBackColor = true;
            this.btnSalvarNovo.Click += new System.EventHandler(this.btnSalvarNovo_Click);
            // 
            // frmAddDefaultData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(642, 335);
            this.Controls.Add(this.btnSalvarNovo);
            this.Controls.Add(this.btnSalvarFechar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.flpControles);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddDefaultData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edição de dados padrão";
            this.Load += new System.EventHandler(this.frmAddDefaultData_Load);
            this.flpControles.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
