/*
 * Tests the upgrade tool's main window by building it, running its private event handlers through
 * reflection and reading its private controls, using project and config files written to a
 * temporary folder. A timer started before the window exists checks the open forms every 200 ms,
 * so any modal dialog raised inside a handler is answered and its texts are logged in a list that
 * the assertions search. xUnit makes a new instance for each test, so the folder, timer, log and
 * window are never shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace cyleTra.UI.Windows.ProjectUpgrade.Tests
{
    // Opens the program's main window under Xvfb (MONO_IOMAP=all) and drives its handlers. A timer
    // answers each modal window: it clicks "Open" in the file dialog, OK elsewhere, and records what it saw.
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format adds 32 hex digits with no hyphens, giving each test instance its
        /// own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ProjectUpgradeTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each entry reads "TypeName: Title | child text | ...", and tests match it with
        /// StartsWith or Contains.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread's message loop, which a
        /// modal dialog keeps pumping; that is why it fires while a handler is blocked in
        /// ShowDialog.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 200 };
        readonly frmMain form;

        public FrmMainTests()
        {
            // The program runs from its own folder, where the build put cyleTra.BO.Base.dll.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dir);
            timer.Tick += (s, e) =>
            {
                // The main window is excluded, and ToArray takes a snapshot because closing a
                // dialog changes OpenForms while the loop is running.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                {
                    shown.Add(f.GetType().Name + ": " + f.Text + " | " + string.Join(" | ", Texts(f)));
                    // The ampersand is stripped because a mnemonic such as "&Open" would not equal
                    // "Open".
                    Button open = Buttons(f).FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
                    if (open != null) open.PerformClick(); else f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            form = new frmMain();
            form.Show();
        }

        public void Dispose()
        {
            timer.Dispose();
            form.Dispose();
            // The read-only file from the refusal test would make Directory.Delete throw, so every
            // attribute is reset first.
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Recurses depth-first, yielding each child's text before the texts of that child's own
        /// children.
        /// </summary>
        static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x)));
        /// <summary>
        /// Collects buttons at any depth, because dialogs can nest them inside panels.
        /// </summary>
        static IEnumerable<Button> Buttons(Control c) => c.Controls.Cast<Control>().SelectMany(x => (x is Button b ? new[] { b } : new Button[0]).Concat(Buttons(x)));

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled field fails here with a
        /// NullReferenceException.
        /// </summary>
        T Get<T>(string field) => (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        /// <summary>
        /// Handlers take (sender, e), so the form is passed as sender, and e defaults to
        /// EventArgs.Empty.
        /// </summary>
        void Raise(string handler, EventArgs e = null) => typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        ListView List => Get<ListView>("lstProjetos");

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        void AddProject(string path)
        {
            // Presets the path on the window's own dialog instance, then runs the toolbar handler
            // as a click would.
            Get<OpenFileDialog>("fdArquivo").FileName = path;
            Raise("toolAdicionarProjeto_Click");
        }

        void AddSite(string folder)
        {
            Get<FolderBrowserDialog>("fbPasta").SelectedPath = folder;
            Raise("toolAdicionarSite_Click");
        }

        const string Csproj = "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup><AssemblyName>Loja.Negocio</AssemblyName></PropertyGroup>"
            + "<ItemGroup><Reference Include=\"cyleTra.BO.Base, Version=0.9.0.0, Culture=neutral, PublicKeyToken=null\" /><Reference Include=\"System.Xml, Version=2.0.0.0, Culture=neutral\" /></ItemGroup></Project>";
        const string WebConfig = "<configuration><system.web><compilation><assemblies><clear/>"
            + "<add assembly=\"cyleTra.Data, Version=0.9.0.0, Culture=neutral, PublicKeyToken=null\" /><add assembly=\"System.Web, Version=2.0.0.0, Culture=neutral\" /></assemblies></compilation></system.web></configuration>";

        [Fact]
        public void AddsProjectAndRefusesReadOnlyOne()
        {
            string csproj = Write("Loja.Negocio.csproj", Csproj);
            AddProject(csproj);
            Assert.Equal("Loja.Negocio", List.Items[0].Text);
            Assert.Equal(csproj, List.Items[0].SubItems[1].Text);
            Assert.True(Get<Button>("cmdAtualizar").Enabled);

            // Same content under a .vbproj name but marked read-only: no second row should appear,
            // and an error box should be logged.
            string vbproj = Write("Travado.vbproj", Csproj);
            File.SetAttributes(vbproj, FileAttributes.ReadOnly);
            AddProject(vbproj);
            Assert.Single(List.Items);
            Assert.Contains(shown, s => s.StartsWith("MessageBoxForm: Erro"));
        }

        [Fact]
        public void AddsWebSiteFolder()
        {
            string webConfig = Write(Path.Combine("Loja", "Web.config"), WebConfig);
            AddSite(Path.GetDirectoryName(webConfig));
            Assert.Equal("/Loja", List.Items[0].Text);
            Assert.Equal(webConfig, List.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void RemovesSelectedEntriesByMenuToolbarAndDeleteKey()
        {
            foreach (string name in new[] { "A.csproj", "B.csproj", "C.csproj" }) AddProject(Write(name, Csproj));
            Assert.Equal(3, List.Items.Count);
            // A is removed through the menu and then B through the toolbar, which leaves C alone
            // at index 0.
            List.Items[0].Selected = true;
            Raise("excluirProjetositeToolStripMenuItem_Click");
            List.Items[0].Selected = true;
            Raise("toolExcluir_Click");
            Assert.EndsWith("C.csproj", List.Items[0].SubItems[1].Text);
            List.Items[0].Selected = true;
            Raise("lstProjetos_KeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Empty(List.Items);
            // Once the list is empty, the update button is disabled again.
            Assert.False(Get<Button>("cmdAtualizar").Enabled);
        }

        [Fact]
        public void VersionBoxShowsTheBaseDllVersion()
        {
            // The relative path works because the constructor set the current directory to the
            // build output folder.
            string version = AssemblyName.GetAssemblyName("cyleTra.BO.Base.dll").Version.ToString();
            ToolStripButton toolVersao = Get<ToolStripButton>("toolVersao");
            Assert.Equal(version, toolVersao.Text);
            // Overwriting the text and then running the handler shows that it reads the version
            // from the DLL again instead of keeping the edited text.
            toolVersao.Text = "1.0.0";
            Raise("toolAtualizarVersao_Click");
            Assert.Equal(version, toolVersao.Text);
        }

        [Fact]
        public void AtualizarRewritesVersionOfCyleTraReferencesOnly()
        {
            string csproj = Write("Loja.Negocio.csproj", Csproj);
            string webConfig = Write(Path.Combine("Loja", "Web.config"), WebConfig);
            AddProject(csproj);
            AddSite(Path.GetDirectoryName(webConfig));
            // The toolbar text is the DLL version, as the version test shows, so it is the value
            // the rewrite should write.
            string version = Get<ToolStripButton>("toolVersao").Text;

            Raise("cmdAtualizar_Click");

            Assert.Contains(shown, s => s.StartsWith("MessageBoxForm: Sucesso"));
            string project = File.ReadAllText(csproj);
            Assert.Contains("Include=\"cyleTra.BO.Base, Version=" + version + ", Culture=neutral, PublicKeyToken=null\"", project);
            Assert.Contains("Include=\"System.Xml, Version=2.0.0.0, Culture=neutral\"", project);
            string site = File.ReadAllText(webConfig);
            Assert.Contains("assembly=\"cyleTra.Data, Version=" + version + ", Culture=neutral, PublicKeyToken=null\"", site);
            Assert.Contains("assembly=\"System.Web, Version=2.0.0.0, Culture=neutral\"", site);
        }

        [Fact]
        public void SobreShowsTheAboutBox()
        {
            Raise("sobreToolStripMenuItem_Click");
            string versao = "| Versão " + typeof(frmMain).Assembly.GetName().Version.ToString(3) + " |";
            Assert.Contains(shown, s => s.StartsWith("frmSobre:") && s.Contains(versao) && s.Contains("Copyright © 2005-2009, cyleTra Group."));
        }

        [Fact]
        public void SairClosesTheWindow()
        {
            Raise("cmdCancelar_Click");
            // Running the cancel handler disposes the window, not just hides it.
            Assert.True(form.IsDisposed);
        }
    }
}
