/*
 * Drives the IDE's windows through the helpers of the Apoio base class. NaTela supplies a main
 * window, and ComDialogos runs an action while handing each dialog it opens to a callback or
 * returning the dialogs' text. Campo and Controle fetch a form's control by its name. Espera waits
 * for a condition. Each test carries one job end to end: queries and scripts on the database
 * chosen with Banco, SQL translation in the editor, files, templates, options and default data. It
 * then checks the screen, the files or the tables that changed. Executa is the shared run step,
 * and its output wait relies on the output being cleared first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyleTra.BO.Base.Domain;
using Fireball.Windows.Forms;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.UI.Windows.IDE.Tests
{
    /// <summary>The IDE's jobs, each from its main window under Xvfb.</summary>
    public class IdeTests : Apoio
    {
        /// <summary>
        /// The editor control lives in the form's cecCodigo field. Campo reads it by that name, so
        /// renaming the field breaks every test that uses Editor.
        /// </summary>
        private static CodeEditorControl Editor(frmCodeEditor e)
        {
            return Campo<CodeEditorControl>(e, "cecCodigo");
        }

        /// <summary>A click on a toolbar button, as the mouse gives it (Mono's PerformClick skips ItemClicked).</summary>
        private static void Clica(ToolStrip barra, string botao)
        {
            // Invokes ToolStrip's non-public OnItemClicked through reflection with the named
            // button, so the bar's ItemClicked handlers run just as they do for a mouse click.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barra, new object[] { new ToolStripItemClickedEventArgs(barra.Items[botao]) });
        }

        private static void Executa(frmMain main, ToolStripMenuItem comando)
        {
            // Clearing the output first means the end-marker wait below can only match this run's
            // output.
            main.LimpaSaida();
            string caixas = string.Join("\n", ComDialogos(() => comando.PerformClick()));
            // Any message box raised during the click fails the test, and its text becomes the
            // failure message.
            Assert.True(caixas == "", caixas);
            // The click can return before the run ends, so the test waits for the end marker in
            // the output window.
            Espera(() => main.m_outputWindow.Text.Contains("Fim da execução"));
        }

        [Theory]
        [InlineData(vsDataBase.PostgreSQL)]
        [InlineData(vsDataBase.MySQL)]
        [InlineData(vsDataBase.Firebird)]
        public void A_query_runs_on_the_configured_database_and_shows_rows_and_count(vsDataBase banco)
        {
            // Banco picks the engine for this row. The table and its rows are created through
            // Query before the window opens.
            Banco(banco);
            new Query().ExecuteCommandNoQuery("CREATE TABLE cliente (id INTEGER, nome VARCHAR(20))");
            // Each id is the name's length plus its first character's code, for example Ana gives
            // 3 + 65 = 68. The grid is checked only by name.
            foreach (string nome in new[] { "Ana", "Bia", "Caio" })
                new Query().ExecuteCommandNoQuery("INSERT INTO cliente (id, nome) VALUES (" + (nome.Length + nome[0]) + ", '" + nome + "')");

            NaTela(main =>
            {
                main.ConectarBD();
                frmCodeEditor e = main.NovaConsulta();
                e.TextoEditor = "SELECT nome FROM cliente ORDER BY nome";
                Executa(main, main.mnuExecutarConsulta);

                DataGridView grade = Campo<DataGridView>(e, "grdResult");
                // ORDER BY nome fixes the order in which the first cells are joined and compared.
                Assert.Equal("Ana Bia Caio", string.Join(" ", grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)));
                // The status bar reports the row count as "3 linha(s)".
                Assert.Equal("3 linha(s)", Campo<StatusStrip>(e, "stbQuery").Items["sslRowsAfected"].Text);
            });
        }

        [Fact]
        public void The_execution_time_counts_from_the_start_of_the_run_and_shows_the_minutes()
        {
            Banco(vsDataBase.PostgreSQL);
            NaTela(main =>
            {
                main.ConectarBD();
                frmCodeEditor e = main.NovaConsulta();
                e.TextoEditor = "SELECT 1 FROM pg_sleep(1.2)";
                Executa(main, main.mnuExecutarConsulta);
                // pg_sleep(1.2) makes the run last at least 1.2 s, so a time measured from any
                // point after the start would fall below the range.
                Assert.InRange(TimeSpan.Parse(Campo<StatusStrip>(e, "stbQuery").Items["sslExecutionTime"].Text).TotalSeconds, 1.2, 10);
                // The messages pane must show the elapsed time in its own colon-separated form,
                // starting with 0:0:1:.
                Assert.Contains("Tempo de execução: 0:0:1:", Campo<RichTextBox>(e, "txtMessages").Text);
            });
        }

        [Fact]
        public void Each_dialect_button_shows_the_translation_read_only_and_standard_sql_restores_the_text()
        {
            // TOP 3 is SQL Server syntax, so each translation shows its own marker: ROWNUM for
            // Oracle and LIMIT 3 for MySQL and PostgreSQL.
            const string sql = "SELECT TOP 3 nome FROM cliente ORDER BY nome";
            NaTela(main =>
            {
                frmCodeEditor e = main.NovaConsulta();
                e.TextoEditor = sql;
                ToolStrip barra = Campo<ToolStrip>(e, "tlbCode");
                foreach (var d in new[] { ("tsbSqlServer", "SELECT TOP 3 nome"), ("tsbOracle", "ROWNUM"), ("tsbMySql", "LIMIT 3"), ("tsbPostgreSql", "LIMIT 3") })
                {
                    // Every dialect button must turn the editor read-only while its translation is
                    // shown.
                    Clica(barra, d.Item1);
                    Assert.Contains(d.Item2, e.TextoEditor);
                    Assert.True(Editor(e).ReadOnly);
                    // Moving the caret in the translation keeps the source.
                    Editor(e).GotoLine(2);
                }
                // ANSI has no TOP: the translator refuses it and the error goes to the messages.
                Clica(barra, "tsbAnsi");
                // After the failed ANSI translation the editor still shows the PostgreSQL one, and
                // the messages turn red.
                Assert.Contains("LIMIT 3", e.TextoEditor);
                Assert.Equal(System.Drawing.Color.Red, Campo<RichTextBox>(e, "txtMessages").ForeColor);
                // Standard SQL brings back the exact source text and makes the editor writable
                // again.
                Clica(barra, "tsbSqlPadrao");
                Assert.Equal(sql, e.TextoEditor);
                Assert.False(Editor(e).ReadOnly);
            });
        }

        [Fact]
        public void A_sql_file_opens_as_a_script_and_is_edited_commented_saved_and_saved_as()
        {
            string a = Path.Combine(Dir, "a.sql"), b = Path.Combine(Dir, "b.sql");
            File.WriteAllText(a, "SELECT 1");
            NaTela(main =>
            {
                // The .sql extension opens the file in script mode, with its text loaded into the
                // editor.
                frmCodeEditor e = main.AbrirArquivo(a);
                Assert.Equal(frmCodeEditor.ModoEditor.ScriptSql, e.Modo);
                Assert.Equal("SELECT 1", e.TextoEditor);

                e.TextoEditor = "SELECT 2\nSELECT 3";
                Editor(e).GotoLine(2);
                main.mnuComentarCodigo.PerformClick();
                main.mnuComentarCodigo.PerformClick();
                main.mnuSalvar.PerformClick();
                Assert.Equal("SELECT 2\n----SELECT 3", File.ReadAllText(a));
                Assert.Equal(a, e.Text);

                ComDialogos(() => main.mnuSalvarComo.PerformClick(), d =>
                {
                    // The new name goes into the first editable (DropDown) combo box of the save
                    // dialog, and the dialog is accepted through its AcceptButton.
                    Todos(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = b;
                    ((Button)d.AcceptButton).PerformClick();
                });
                // After Save As, the editor tracks the new file and writes the same text to it.
                Assert.Equal(b, e.NomeArquivo);
                Assert.Equal("SELECT 2\n----SELECT 3", File.ReadAllText(b));
            });
        }

        [Fact]
        public void Closing_an_untitled_document_with_yes_and_a_cancelled_save_as_keeps_it_open()
        {
            NaTela(main =>
            {
                // A script editor with no file name, so closing it with unsaved text asks whether
                // to save.
                frmCodeEditor e = new frmCodeEditor { Modo = frmCodeEditor.ModoEditor.ScriptSql, MdiParent = main };
                e.Show();
                e.TextoEditor = "SELECT 1";
                // "Sim" to the question, then the Save As dialog is closed.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                // Close blocks while its modal dialogs are open, so a timer answers them. A modal
                // form that has the msgbox_text field is answered Yes, and any other modal form
                // (the Save As dialog) is closed unanswered.
                timer.Tick += (s, a) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible).ToList())
                        if (d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                            d.DialogResult = DialogResult.Yes;
                        else
                            d.Close();
                };
                timer.Start();
                e.Close();
                timer.Dispose();
                // Cancelling Save As must stop the close, leaving the form alive with its text.
                Assert.False(e.IsDisposed);
                Assert.Equal("SELECT 1", e.TextoEditor);
                // Marked as saved so the window closes without a question when the test ends.
                Editor(e).Saved = true;
            });
        }

        [Fact]
        public void A_sql_script_file_runs_each_of_its_commands()
        {
            Banco(vsDataBase.PostgreSQL);
            string arquivo = Path.Combine(Dir, "script.sql");
            // The function body holds semicolons inside $$ quoting, and a GO line separates the
            // last insert. Since the trigger multiplies ids by 10, inserting 1 and 2 sums to 30
            // only if every command ran and the trigger existed before both inserts.
            File.WriteAllText(arquivo, "CREATE TABLE t (id INTEGER);\nCREATE FUNCTION dez() RETURNS trigger AS $$\nBEGIN NEW.id := NEW.id * 10; RETURN NEW; END;\n$$ LANGUAGE plpgsql;\n"
                + "CREATE TRIGGER t_dez BEFORE INSERT ON t FOR EACH ROW EXECUTE PROCEDURE dez();\nINSERT INTO t VALUES (1);\nGO\nINSERT INTO t VALUES (2);\n");
            NaTela(main =>
            {
                main.ConectarBD();
                main.AbrirArquivo(arquivo);
                Executa(main, main.mnuExecutarCodigo);
            });
            // PostgreSQL's SUM over integer returns bigint, which is read back as a long.
            Assert.Equal(30L, new Query().ExecuteCommandDataSet("SELECT SUM(id) FROM t", false).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void A_script_runs_the_editor_text_unsaved_or_untitled_and_only_its_selection()
        {
            Banco(vsDataBase.PostgreSQL);
            string arquivo = Path.Combine(Dir, "e.sql");
            File.WriteAllText(arquivo, "CREATE TABLE velha (id INTEGER);");
            NaTela(main =>
            {
                main.ConectarBD();
                frmCodeEditor e = main.AbrirArquivo(arquivo);
                // The file's saved text would create velha; the editor's unsaved text is what
                // runs.
                e.TextoEditor = "CREATE TABLE t (id INTEGER);\nINSERT INTO t VALUES (1);";
                Executa(main, main.mnuExecutarCodigo);
                frmCodeEditor novo = new frmCodeEditor { Modo = frmCodeEditor.ModoEditor.ScriptSql, MdiParent = main };
                novo.Show();
                novo.TextoEditor = "INSERT INTO t VALUES (2);\nINSERT INTO t VALUES (40);";
                ((TextBox)Editor(novo).Controls[0]).Select(0, 25);
                // Only the first 25 selected characters run, "INSERT INTO t VALUES (2);", so the
                // sum is 1 + 2 = 3. Running the 40 as well would give 43.
                Executa(main, main.mnuExecutarCodigo);
                // Both editors are marked as saved so closing the window asks nothing.
                Editor(e).Saved = Editor(novo).Saved = true;
            });
            Assert.Equal(3L, new Query().ExecuteCommandDataSet("SELECT SUM(id) FROM t", false).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void The_script_is_split_on_go_lines_semicolons_outside_quotes_and_firebird_set_term()
        {
            string arquivo = Path.Combine(Dir, "s.sql");
            // The semicolon inside quotes does not split, and a block holding only a comment
            // before GO yields no command. The SET TERM lines switch the terminator to ^ and back
            // and are dropped themselves.
            File.WriteAllText(arquivo, "INSERT INTO t VALUES ('a;b');\n-- só comentário\nGO\nSET TERM ^ ;\nCREATE TRIGGER x FOR t BEFORE INSERT AS BEGIN NEW.id = 1; END^\nSET TERM ; ^\nDROP TABLE t;");
            Assert.Equal(new[] { "INSERT INTO t VALUES ('a;b')", "CREATE TRIGGER x FOR t BEFORE INSERT AS BEGIN NEW.id = 1; END", "DROP TABLE t" },
                new ScriptSql { NomeArquivo = arquivo }.ProcessaArquivo());
        }

        [Fact]
        public void A_semicolon_inside_a_comment_does_not_split_the_script()
        {
            string arquivo = Path.Combine(Dir, "c.sql");
            File.WriteAllText(arquivo, "-- cria; depois apaga\nCREATE TABLE t (id INT); /* um; dois */\nDROP TABLE t;");
            // Each comment stays with the command that follows it, joined by Environment.NewLine,
            // and the command's trailing semicolon is removed.
            Assert.Equal(new[] { "-- cria; depois apaga" + Environment.NewLine + "CREATE TABLE t (id INT)", "/* um; dois */" + Environment.NewLine + "DROP TABLE t" },
                new ScriptSql { NomeArquivo = arquivo }.ProcessaArquivo());
        }

        [Fact]
        public void A_template_opens_in_template_mode_and_writes_one_file_per_entity()
        {
            string modelo = Path.Combine(Dir, "classe.ndt");
            // The file attribute names one output file per entity. Autor comes from the .ndti
            // parameters file beside the template, and the other placeholders are filled from the
            // domain.
            File.WriteAllText(modelo, "<Modelo arquivo=\"Gerado/{Classe}.txt\">{Autor}: {NamespaceClasseBasica}.{Classe}<Colunas> {Coluna}:{Tipo}</Colunas></Modelo>");
            File.WriteAllText(Path.ChangeExtension(modelo, ".ndti"), "<Parametros><add key=\"Autor\" value=\"Teste\" /></Parametros>");
            NaTela(main =>
            {
                frmCodeEditor e = main.AbrirArquivo(modelo);
                Assert.Equal(frmCodeEditor.ModoEditor.Modelo, e.Modo);
                Executa(main, main.mnuExecutarCodigo);
                // Two files are written, one for each of the domain's two entities.
                Assert.Contains("2 arquivo(s) gerado(s).", main.m_outputWindow.Text);
            });
            // The editor copies the template beside the program, where the files are generated.
            string gerado = File.ReadAllText(Path.Combine(Application.StartupPath, "Gerado", "Cliente.txt"));
            // The generated folder and the template copies are deleted before the assertion, so a
            // failing check still leaves the program folder clean.
            Directory.Delete(Path.Combine(Application.StartupPath, "Gerado"), true);
            File.Delete(Path.Combine(Application.StartupPath, "classe.ndt"));
            File.Delete(Path.Combine(Application.StartupPath, "classe.ndti"));
            Assert.StartsWith("Teste: Exemplo.BO.Cliente ID:Int32 Nome:String", gerado);
        }

        [Fact]
        public void Options_load_and_save_the_namespaces_and_keep_the_solution_title_and_version()
        {
            NaTela(main =>
            {
                using (frmOptions f = new frmOptions())
                {
                    f.Show();
                    Assert.Equal("Exemplo.BO", Campo<TextBox>(f, "txtNamespaceClasseBasica").Text);
                    Campo<TextBox>(f, "txtNamespaceClasseBasica").Text = "Outro.BO";
                    Campo<TextBox>(f, "txtPrefixoRemoverEntidade").Text = "Tb";
                    // The second dialog reads back what the first one saved, and then clears the
                    // prefix again.
                    Campo<Button>(f, "cmdOK").PerformClick();
                }
                using (frmOptions f = new frmOptions())
                {
                    f.Show();
                    Assert.Equal("Tb", Campo<TextBox>(f, "txtPrefixoRemoverEntidade").Text);
                    Campo<TextBox>(f, "txtPrefixoRemoverEntidade").Text = "";
                    Campo<Button>(f, "cmdOK").PerformClick();
                }
            });
            DomainInfo info = new DomainInfo().GetDomainInfo();
            // Saving the options must leave the solution's title and version unchanged.
            Assert.Equal("Outro.BO Exemplo 1.0.0.0", info.SolutionClasseBasica + " " + info.SolutionTitle + " " + info.Version);
        }

        [Fact]
        public void The_database_server_dialog_loads_and_saves_the_settings()
        {
            NaTela(main =>
            {
                using (frmDataBaseServerConfig f = new frmDataBaseServerConfig())
                {
                    f.Show();
                    Assert.Equal("127.0.0.1", Campo<TextBox>(f, "txtNomeServidor").Text);
                    Campo<TextBox>(f, "txtNomeBD").Text = "outro";
                    Campo<Button>(f, "cmdOK").PerformClick();
                }
            });
            // OK stores the edited database name, which DataBaseConfig then returns.
            Assert.Equal("outro", DataBaseConfig.GetDataBaseName());
        }

        [Fact]
        public void Choosing_a_domain_folder_needs_its_domain_file()
        {
            string outra = Directory.CreateDirectory(Path.Combine(Dir, "outra")).FullName + Path.DirectorySeparatorChar;
            // A folder without the domain's files is refused. After Dir's files are copied into
            // it, it is accepted and the configuration path moves there.
            Assert.False(General.DefineDominio(outra));
            foreach (string f in Directory.GetFiles(Dir))
                File.Copy(f, outra + Path.GetFileName(f));
            Assert.True(General.DefineDominio(outra));
            Assert.StartsWith(outra, Files.GetDataBaseConfigFile());
        }

        [Fact]
        public void A_default_data_row_is_added_and_edited_and_saved_in_the_domain_file()
        {
            NaTela(main =>
            {
                // Choosing Cliente shows its one shipped row, so the new row brings the grid to
                // two.
                Form f = main.DadosPadroes();
                Controle<ComboBox>(f, "cmbEntidade").SelectedItem = "Cliente";
                ComDialogos(() => Controle<Button>(f, "cmdNovo").PerformClick(), d =>
                {
                    Controle<TextBox>(d, "txtID").Text = "2";
                    Controle<TextBox>(d, "txtNome").Text = "Maria";
                    Controle<Button>(d, "btnSalvarFechar").PerformClick();
                });
                DataGridView grade = Controle<DataGridView>(f, "grdDados");
                Assert.Equal(2, grade.RowCount);
                // Selecting the added row makes Alterar open it with its saved values.
                grade.CurrentCell = grade.Rows[1].Cells[0];
                ComDialogos(() => Controle<Button>(f, "cmdAlterar").PerformClick(), d =>
                {
                    Assert.Equal("Maria", Controle<TextBox>(d, "txtNome").Text);
                    Controle<TextBox>(d, "txtNome").Text = "Maria Silva";
                    Controle<Button>(d, "btnSalvarFechar").PerformClick();
                });
                // The shipped row, with its date.
                grade.CurrentCell = grade.Rows[0].Cells[0];
                ComDialogos(() => Controle<Button>(f, "cmdAlterar").PerformClick(), d =>
                {
                    // The shipped row's stored date must load into the date picker.
                    Assert.Equal(new DateTime(2026, 1, 1), Controle<DateTimePicker>(d, "txtDataCadastro").Value.Date);
                    Controle<TextBox>(d, "txtNome").Text = "Consumidor final";
                    Controle<Button>(d, "btnSalvarFechar").PerformClick();
                });
            });
            // Both edits must reach the default-data file on disk.
            string dados = File.ReadAllText(Files.GetSystemDefaultDataFile());
            Assert.Contains("<Nome>Maria Silva</Nome>", dados);
            Assert.Contains("<Nome>Consumidor final</Nome>", dados);
        }

        [Fact]
        public void Salvar_e_novo_after_editing_a_row_adds_the_next_one()
        {
            NaTela(main =>
            {
                Form f = main.DadosPadroes();
                Controle<ComboBox>(f, "cmbEntidade").SelectedItem = "Pedido";
                ComDialogos(() => Controle<Button>(f, "cmdAlterar").PerformClick(), d =>
                {
                    Controle<TextBox>(d, "txtValor").Text = "11";
                    // Salvar e novo saves the edited row and clears the dialog for another. ID 2
                    // is then added as a second row, and the grid shows two.
                    Controle<Button>(d, "btnSalvarNovo").PerformClick();
                    Controle<TextBox>(d, "txtID").Text = "2";
                    Controle<TextBox>(d, "txtClienteID").Text = "1";
                    Controle<TextBox>(d, "txtValor").Text = "22";
                    Controle<Button>(d, "btnSalvarFechar").PerformClick();
                });
                Assert.Equal(2, Controle<DataGridView>(f, "grdDados").RowCount);
            });
            string dados = File.ReadAllText(Files.GetSystemDefaultDataFile());
            Assert.Contains("<Valor>11</Valor>", dados);
            Assert.Contains("<Valor>22</Valor>", dados);
        }

        [Fact]
        public void The_edit_commands_change_the_editor_text()
        {
            NaTela(main =>
            {
                frmCodeEditor e = main.NovaConsulta();
                CodeEditorControl c = Editor(e);
                e.TextoEditor = "abc def abc";

                main.mnuLocalizar.PerformClick();
                // Localizar opens a single find/replace form. Substituir is expected to reuse it,
                // which is why busca stays usable below.
                FindReplaceForm busca = Application.OpenForms.OfType<FindReplaceForm>().Single();
                busca.txtLocalizar.Text = "def";
                busca.cmdProxima.PerformClick();
                Assert.Equal("def", c.Selection.Text);

                main.mnuSubstituir.PerformClick();
                busca.txtLocalizar.Text = "abc";
                busca.txtSubstituir.Text = "xyz";
                busca.cmdSubstituirTudo.PerformClick();
                Assert.Equal("xyz def xyz", c.Document.Text);

                main.mnuDesfazer.PerformClick();
                // Undo reverts only the last replacement, so Replace All records one change per
                // match, and Repetir reapplies it.
                Assert.Equal("xyz def abc", c.Document.Text);
                main.mnuRepetir.PerformClick();
                Assert.Equal("xyz def xyz", c.Document.Text);

                main.mnuSelecionarTudo.PerformClick();
                main.mnuRecortar.PerformClick();
                Assert.Equal("", c.Document.Text);
                main.mnuColar.PerformClick();
                main.mnuColar.PerformClick();
                // Cut moves all the text to the clipboard, and the two pastes append it twice with
                // nothing between.
                Assert.Equal("xyz def xyzxyz def xyz", c.Document.Text);
                main.mnuSelecionarTudo.PerformClick();
                main.mnuCopiar.PerformClick();
                // Copy leaves the text selected, so Excluir deletes all of it.
                main.mnuExcluir.PerformClick();
                Assert.Equal("", c.Document.Text);
            });
        }
    }
}
