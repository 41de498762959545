/*
 * Builds a data-entry form for one entity's default values from a list of column descriptions,
 * then reads and writes one row of the first table in a DataSet. The caller must set ListaCampos,
 * dsDadosPadroes and EntityName, and optionally SelectedIndex, before the form loads, because the
 * Load handler reads them at once. Load lays out one label and one input per column in a
 * two-column table and, when an index is set, fills the inputs from that row. Salvar copies each
 * input's text back into the row, appends it when it is new, and passes the whole DataSet and
 * entity name to SystemDataDictionaryDefaultValue.Save.
 */
using System;
using System.Windows.Forms;
using cyleTra.BO.Info;
using System.Collections;
using cyleTra.BO.Base.Domain;
using System.Data;
using cyleTra.UI.Base.Windows.Common;

namespace cyleTra.UI.Windows.IDE
{
    /// <summary>
    /// Formulário para incluir/alterar os dados padrões de cada entidade
    /// </summary>
    public partial class frmAddDefaultData : Form
    {
        #region Propriedades

        /// <summary>
        /// -1 means no existing row is being edited, so the form starts empty and Salvar appends a
        /// new row; any other value is a row position in the first table.
        /// </summary>
        private int _selectedIndex = -1;

        public int SelectedIndex
        {
            set { _selectedIndex = value; }
        }

        private string _entityName;

        public string EntityName
        {
            set { _entityName = value; }
        }

        /// <summary>
        /// Load casts every item to SystemDataDictionaryInfoEntityColumns, so an item of any other
        /// type throws there.
        /// </summary>
        private System.Collections.ArrayList _arCampos;

        public DataSet dsDadosPadroes
        {
            set { _dsDados = value; }
        }

        public ArrayList ListaCampos
        {
            set { _arCampos = value; }
        }


        /// <summary>
        /// Only Tables[0] is read or written; its column names must match the Name of each field in
        /// the list.
        /// </summary>
        private DataSet _dsDados;

        #endregion

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public frmAddDefaultData()
        {
            InitializeComponent();
        }

        private void frmAddDefaultData_Load(object sender, EventArgs e)
        {
            int coluna = 0;
            int linha = 0;

            // The wrap check below relies on exactly two columns: label, then input.
            tblLayout.ColumnCount = 2;

            foreach (SystemDataDictionaryInfoEntityColumns ecInfo in _arCampos)
            {
                Label campo = new Label();
                campo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                campo.Dock = System.Windows.Forms.DockStyle.Fill;
                campo.Text = ecInfo.FriendlyName;
                campo.AutoSize = true;
                this.tblLayout.Controls.Add(campo, coluna, linha);
                // The label takes column 0 and the input column 1 of the same row.
                coluna++;

                switch (ecInfo.DataType)
                {
                    // DataType picks the input: Varchar gets a wide text box, Date and Time get
                    // pickers, BlobText a multiline box, and any other type a narrow text box.
                    case "Varchar":
                        {
                            TextBox txtCampo = new TextBox();
                            txtCampo.Name = "txt" + ecInfo.Name;
                            txtCampo.Width = 400;
                            this.tblLayout.Controls.Add(txtCampo, coluna, linha);
                            break;
                        }
                    case "Date":
                        {
                            DateTimePicker dtpData = new DateTimePicker();
                            dtpData.Name = "txt" + ecInfo.Name;
                            dtpData.Width = 100;
                            dtpData.Format = DateTimePickerFormat.Short;
                            this.tblLayout.Controls.Add(dtpData, coluna, linha);
                            break;
                        }
                    case "Time":
                        {
                            DateTimePicker tpHora = new DateTimePicker();
                            tpHora.Name = "txt" + ecInfo.Name;
                            tpHora.Width = 100;
                            tpHora.Format = DateTimePickerFormat.Time;
                            this.tblLayout.Controls.Add(tpHora, coluna, linha);
                            break;
                        }

                    case "BlobText":
                        {
                            TextBox txtCampo1 = new TextBox();
                            txtCampo1.Name = "txt" + ecInfo.Name;
                            txtCampo1.Multiline = true;
                            txtCampo1.Width = 300;
                            txtCampo1.Height = 50;
                            this.tblLayout.Controls.Add(txtCampo1, coluna, linha);
                            break;
                        }

                    default:
                        {
                            TextBox txtCampo = new TextBox();
                            txtCampo.Name = "txt" + ecInfo.Name;
                            txtCampo.Width = 100;
                            this.tblLayout.Controls.Add(txtCampo, coluna, linha);
                            break;
                        }
                }

                // After the input, coluna reaches 2, equal to ColumnCount, so each field gets its
                // own row. For three fields, linha goes 1, 2, 3 and RowCount ends at 3.
                coluna++;
                if (coluna == tblLayout.ColumnCount)
                {
                    linha++;
                    coluna = 0;
                    this.tblLayout.RowCount = linha;
                }
            }
            tblLayout.AutoSize = true;

            if (_selectedIndex != -1)
            {
                // Rows[_selectedIndex] throws if the index is outside the table.
                DataRow oDataRow = _dsDados.Tables[0].Rows[_selectedIndex];
                foreach (Control oControle in tblLayout.Controls)
                {
                    if (oControle.Name.StartsWith("txt"))
                    {
                        // Each input is named "txt" plus its column name, so dropping the first
                        // three characters gives the column to read. Labels get no name and are
                        // skipped. DBNull turns into an empty string here. A date is parsed (as
                        // "2026-01-01" or as the form writes it): Mono's picker reads only its own format.
                        if (oControle is DateTimePicker)
                            ((DateTimePicker)oControle).Value = DateTime.Parse(oDataRow[oControle.Name.Substring(3)].ToString());
                        else
                            oControle.Text = oDataRow[oControle.Name.Substring(3)].ToString();
                    }
                }
            }
        }

        private void Salvar()
        {
            DataRow oDataRow = null;
            // NewRow gives a detached row with the table's columns; it only joins the table at the
            // Rows.Add below, after its values are set.
            if (_selectedIndex == -1)
            {
                oDataRow = _dsDados.Tables[0].NewRow();
            }
            else
            {
                oDataRow = _dsDados.Tables[0].Rows[_selectedIndex];
            }

            foreach (Control oControle in tblLayout.Controls)
            {
                if (oControle.Name.StartsWith("txt"))
                {
                    // "txtNome" writes column "Nome"; a name with no matching column makes the row
                    // indexer throw. Every input, pickers included, is stored as its displayed
                    // Text.
                    oDataRow[oControle.Name.Substring(3)] = oControle.Text;
                }
            }

            if (_selectedIndex == -1)
            {
                _dsDados.Tables[0].Rows.Add(oDataRow);
            }

            SystemDataDictionaryDefaultValue oDDictionaryDefaultValue = new SystemDataDictionaryDefaultValue();
            // The whole DataSet is handed over, so earlier edits still held in it are included
            // too.
            oDDictionaryDefaultValue.Save(_dsDados, _entityName);
        }


        private void btnSalvarFechar_Click(object sender, EventArgs e)
        {
            Salvar();
            // On a form shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnSalvarNovo_Click(object sender, EventArgs e)
        {
            Salvar();
            // A próxima gravação inclui uma linha nova.
            _selectedIndex = -1;
            // Tela.LimpaCampos receives every control in the table, labels included.
            Tela.LimpaCampos(tblLayout.Controls);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Returns OK, the same result as Salvar e fechar, without calling Salvar.
            this.DialogResult = DialogResult.OK;
        }
    }
}
