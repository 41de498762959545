using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyleTra.UI.Base.Windows.Common
{
    /// <summary>
    /// Caixa "Sobre" com a imagem, o nome, a versão e o copyright do produto.
    /// </summary>
    public class frmSobre : Form
    {
        private PictureBox picImagem;
        private Label lblProduto;
        private Label lblVersao;
        private Label lblCopyright;
        private Button cmdOK;

        public frmSobre()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.picImagem = new PictureBox();
            this.lblProduto = new Label();
            this.lblVersao = new Label();
            this.lblCopyright = new Label();
            this.cmdOK = new Button();
            this.SuspendLayout();
            //
            // picImagem
            //
            this.picImagem.Location = new Point( 12, 12 );
            this.picImagem.Name = "picImagem";
            this.picImagem.Size = new Size( 64, 64 );
            this.picImagem.SizeMode = PictureBoxSizeMode.Zoom;
            //
            // lblProduto
            //
            this.lblProduto.Font = new Font( this.Font, FontStyle.Bold );
            this.lblProduto.Location = new Point( 88, 12 );
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new Size( 280, 20 );
            //
            // lblVersao
            //
            this.lblVersao.Location = new Point( 88, 36 );
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new Size( 280, 20 );
            //
            // lblCopyright
            //
            this.lblCopyright.Location = new Point( 88, 60 );
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size( 280, 20 );
            //
            // cmdOK
            //
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point( 293, 92 );
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size( 75, 23 );
            this.cmdOK.Text = "&OK";
            //
            // frmSobre
            //
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new Size( 380, 127 );
            this.Controls.AddRange( new Control[] { this.picImagem, this.lblProduto, this.lblVersao, this.lblCopyright, this.cmdOK } );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSobre";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sobre";
            this.ResumeLayout( false );
        }

        /// <summary>
        /// Exibe a caixa "Sobre" do produto.
        /// </summary>
        public static void ExibeSobre( string produto, string versao, string copyright, Image imagem )
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it after the dialog returns.
            using ( frmSobre frm = new frmSobre() )
            {
                frm.Text = "Sobre " + produto;
                frm.lblProduto.Text = produto;
                frm.lblVersao.Text = versao;
                frm.lblCopyright.Text = copyright;
                frm.picImagem.Image = imagem;
                Tela.TempoPronto();
                frm.ShowDialog();
            }
        }
    }
}
