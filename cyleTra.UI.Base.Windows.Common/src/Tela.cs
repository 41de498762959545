using System;
using System.Windows.Forms;

namespace cyleTra.UI.Base.Windows.Common
{
    /// <summary>
    /// Rotinas comuns das telas: cursor de espera, mensagens e limpeza de campos.
    /// </summary>
    public static class Tela
    {
        /// <summary>
        /// Mostra o cursor de espera (tela ocupada).
        /// </summary>
        public static void Tempo()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Volta o cursor do mouse para o formato de tela pronta.
        /// </summary>
        public static void TempoPronto()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exibe uma mensagem de aviso.
        /// </summary>
        public static void ExibeAviso( string mensagem )
        {
            TempoPronto();
            MessageBox.Show( mensagem, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
        }

        /// <summary>
        /// Exibe uma mensagem de erro.
        /// </summary>
        public static void ExibeErro( string mensagem )
        {
            TempoPronto();
            MessageBox.Show( mensagem, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
        }

        /// <summary>
        /// Limpa os campos de entrada da coleção e dos controles que ela contém.
        /// </summary>
        public static void LimpaCampos( Control.ControlCollection controles )
        {
            foreach ( Control controle in controles )
            {
                if ( controle is TextBoxBase )
                    controle.Text = "";
                else if ( controle is DateTimePicker )
                    ( (DateTimePicker)controle ).Value = DateTime.Now;

                LimpaCampos( controle.Controls );
            }
        }
    }
}
