/*
 * Lets the user list C# or VB.NET project files and website folders, then rewrites the Version
 * part of each assembly reference whose text matches "cyleTra(.+)" to the version shown in
 * toolVersao. Each list item stores its kind in Tag ("0" for a project, "1" for a site) and the
 * full file path in its second subitem. cmdAtualizar_Click reads both to choose between
 * ModificaProjeto and ModificaSite. On load, the target version comes from cyleTra.BO.Base.dll via
 * AtualizarVersao. Every change to the list is followed by AtivaDesativaOpcoes, so the delete and
 * update controls stay off while the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Text.RegularExpressions;

namespace cyleTra.UI.Windows.ProjectUpgrade
{
  public partial class frmMain : Form
  {
    public frmMain()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Keeps the toolbar delete button, the delete menu item and the update button in step with the
    /// list: all three are enabled only when at least one entry exists.
    /// </summary>
    private void AtivaDesativaOpcoes()
    {
      if (lstProjetos.Items.Count > 0)
      {
        this.toolExcluir.Enabled = true;
        excluirProjetositeToolStripMenuItem.Enabled = true;
        cmdAtualizar.Enabled = true;
      }
      else
      {
        this.toolExcluir.Enabled = false;
        excluirProjetositeToolStripMenuItem.Enabled = false;
        cmdAtualizar.Enabled = false;
      }
    }

    /// <summary>
    /// Removes every selected entry; it runs from the Delete key, the menu and the toolbar, then
    /// re-checks whether the controls should stay enabled.
    /// </summary>
    private void ExcluirSiteProjeto()
    {
      foreach (ListViewItem li in this.lstProjetos.SelectedItems)
      {
        this.lstProjetos.Items[li.Index].Remove();
      }

      AtivaDesativaOpcoes();
    }

    /// <summary>
    /// Adds a .csproj or .vbproj file, showing its AssemblyName as the entry text; a read-only file
    /// is refused before anything is added.
    /// </summary>
    private void AdicionaProjeto()
    {
      this.fdArquivo.Filter = "Projeto C#|*.csproj|Projeto VB.NET|*.vbproj";
      if (this.fdArquivo.ShowDialog() == DialogResult.OK)
      {
        FileInfo baseDllInfo = new FileInfo(fdArquivo.FileName);
        if (baseDllInfo.IsReadOnly)
        {
          MessageBox.Show("O projeto está somente leitura, não é possível continuar", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // Tag "0" is what cmdAtualizar_Click later converts to 0 to send this entry to
        // ModificaProjeto.
        ListViewItem casdLi = new ListViewItem();
        casdLi.Tag = "0";
        ListViewItem.ListViewSubItem cSubItem1 = new ListViewItem.ListViewSubItem(casdLi, baseDllInfo.FullName);

        string assemblyName = string.Empty;

        XmlDocument myDoc = new XmlDocument();
        myDoc.XmlResolver = null;
        myDoc.Load(baseDllInfo.FullName);

        // Only the first PropertyGroup under the Project root is searched; if it has no
        // AssemblyName, the entry text stays empty.
        foreach (XmlNode myNode in myDoc.ChildNodes)
        {
          if (myNode.Name == "Project")
          {
            foreach (XmlNode myPNode in myNode.ChildNodes)
            {
              if (myPNode.Name == "PropertyGroup")
              {
                foreach (XmlNode myINode in myPNode.ChildNodes)
                {
                  if (myINode.Name == "AssemblyName")
                  {
                    assemblyName = myINode.InnerText;
                    break;
                  }
                }

                break;
              }
            }

            break;
          }
        }

        casdLi.Text = assemblyName;
        casdLi.SubItems.Add(cSubItem1);
        lstProjetos.Items.Add(casdLi);
      }

      AtivaDesativaOpcoes();
    }

    private void AdicionaSite()
    {
      this.fbPasta.Description = "Selecione a pasta que contém o website:";
      if (this.fbPasta.ShowDialog() == DialogResult.OK)
      {
        // The folder counts as a website only if it holds a Web.config directly, for example
        // C:\sites\Loja\Web.config for the folder C:\sites\Loja.
        if (!File.Exists(fbPasta.SelectedPath + "\\Web.config"))
        {
          MessageBox.Show("Esta pasta não contém um website", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        FileInfo baseDllInfo = new FileInfo(fbPasta.SelectedPath + "\\Web.config");
        if (baseDllInfo.IsReadOnly)
        {
          MessageBox.Show("O projeto está somente leitura, não é possível continuar", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        ListViewItem casdLi = new ListViewItem();
        // Tag "1" routes this entry to ModificaSite when the update runs.
        casdLi.Tag = "1";
        ListViewItem.ListViewSubItem cSubItem1 = new ListViewItem.ListViewSubItem(casdLi, baseDllInfo.FullName);

        string assemblyName = string.Empty;
        
        XmlDocument myDoc = new XmlDocument();
        myDoc.XmlResolver = null;
        // A Web.config that is not well-formed XML throws here, before the entry is added.
        myDoc.Load(baseDllInfo.FullName);

        DirectoryInfo diretorio = new DirectoryInfo(fbPasta.SelectedPath);

        // The entry text is the folder name with a leading slash, so C:\sites\Loja is shown as
        // "/Loja".
        assemblyName = "/" + diretorio.Name;
        casdLi.Text = assemblyName;
        casdLi.SubItems.Add(cSubItem1);
        lstProjetos.Items.Add(casdLi);
      }

      AtivaDesativaOpcoes();
    }

    private void cmdAtualizar_Click(object sender, EventArgs e)
    {
      // Each entry advances the bar by one, so with 3 entries it ends at 3 of 3 before being reset
      // to 0 after the message.
      pbProgresso.Maximum = lstProjetos.Items.Count;
      int i = 0;

      foreach (ListViewItem li in lstProjetos.Items)
      {
        // Tags other than 0 or 1 are not modified, but they still count toward the progress.
        if (Convert.ToInt32(li.Tag) == 0)
        {
          ModificaProjeto(li.SubItems[1].Text);
        }
        else if (Convert.ToInt32(li.Tag) == 1)
        {
          ModificaSite(li.SubItems[1].Text);
        }

        i++;
        pbProgresso.Value = i;
        // Lets the form repaint the progress bar between files, since the whole update runs on the
        // UI thread.
        Application.DoEvents();
      }

      MessageBox.Show("Atualização realizada com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
      pbProgresso.Value = 0;
    }

    /// <summary>
    /// Rewrites Reference elements found directly inside ItemGroup elements under the Project root,
    /// then saves the file in place.
    /// </summary>
    private void ModificaProjeto(string Path)
    {
      // Atualiza Projeto

      XmlDocument myDoc = new XmlDocument();
      myDoc.XmlResolver = null;
      myDoc.Load(Path);

      // Matches any Include containing "cyleTra" followed by at least one character, anywhere in
      // the string and case-sensitive.
      Regex rExp = new Regex("cyleTra(.+)");
      string newVersion = toolVersao.Text;

      foreach (XmlNode myNode in myDoc.ChildNodes)
      {
        if (myNode.Name == "Project")
        {
          foreach (XmlNode myPNode in myNode.ChildNodes)
          {
            if (myPNode.Name == "ItemGroup")
            {
              foreach (XmlNode myINode in myPNode.ChildNodes)
              {
                if (myINode.Name == "Reference")
                {
                  string reference = myINode.Attributes["Include"].Value;

                  if (rExp.Match(reference).Success)
                  {
                    string[] attPairs = reference.Split(',');
                    string newAttPairs = string.Empty;
                    foreach (string attPair in attPairs)
                    {
                      string[] attrs = attPair.Split('=');
                      // Split always returns at least one element, so every pair appends text and
                      // ", ".
                      if (attrs.Length == 1)
                      {
                        newAttPairs += attPair + ", ";
                      }
                      else if (attrs.Length > 1)
                      {
                        if (attrs[0].Trim() == "Version")
                        {
                          attrs[1] = newVersion;
                        }

                        newAttPairs += attrs[0].Trim() + "=" + attrs[1] + ", ";
                      }
                    }

                    // Drops the trailing ", " left by the last pair; this cannot fail, because at
                    // least one pair was always appended.
                    newAttPairs = newAttPairs.Substring(0, newAttPairs.Length - 2);
                    myINode.Attributes["Include"].Value = newAttPairs;
                  }
                }
              }
            }
          }

          // Only the first Project element is processed; other top-level nodes, such as the XML
          // declaration, are passed over.
          break;
        }
      }

      myDoc.Save(Path);
    }

    /// <summary>
    /// Applies the same version rewrite to the assembly entries under
    /// configuration/system.web/compilation/assemblies in a Web.config, then saves it in place.
    /// </summary>
    private void ModificaSite(string Path)
    {
      // Atualiza Site
      XmlDocument myDoc = new XmlDocument();
      myDoc.XmlResolver = null;
      myDoc.Load(Path);

      Regex rExp = new Regex("cyleTra(.+)");
      string newVersion = toolVersao.Text;
      
      foreach (XmlNode myNode in myDoc.ChildNodes)
      {
        if (myNode.Name == "configuration")
        {
          foreach (XmlNode myPNode in myNode.ChildNodes)
          {
            if (myPNode.Name == "system.web")
            {
              foreach (XmlNode myANode in myPNode.ChildNodes)
              {
                if (myANode.Name == "compilation")
                {
                  foreach (XmlNode myINode in myANode.ChildNodes)
                  {
                    if (myINode.Name == "assemblies")
                    {
                      foreach (XmlNode myNNode in myINode.ChildNodes)
                      {
                        // Comment nodes have no Attributes, and elements such as a clear entry
                        // have no assembly attribute, so both are skipped rather than read.
                        if (myNNode.Attributes == null || myNNode.Attributes["assembly"] == null)
                        {
                          continue;
                        }

                        string reference = myNNode.Attributes["assembly"].Value;

                        if (rExp.Match(reference).Success)
                        {
                          string[] attPairs = reference.Split(',');
                          string newAttPairs = string.Empty;
                          foreach (string attPair in attPairs)
                          {
                            string[] attrs = attPair.Split('=');
                            if (attrs.Length == 1)
                            {
                              newAttPairs += attPair + ", ";
                            }
                            else if (attrs.Length > 1)
                            {
                              if (attrs[0].Trim() == "Version")
                              {
                                attrs[1] = newVersion;
                              }

                              newAttPairs += attrs[0].Trim() + "=" + attrs[1] + ", ";
                            }
                          }

                          newAttPairs = newAttPairs.Substring(0, newAttPairs.Length - 2);
                          myNNode.Attributes["assembly"].Value = newAttPairs;
                        }
                      }

                      // At each level only the first matching element is processed before the
                      // search stops.
                      break;
                    }
                  }

                  break;
                }
              }

              break;
            }
          }

          break;
        }
      }

      myDoc.Save(Path);
    }

    private void AtualizarVersao()
    {
      AssemblyName baseDllName = AssemblyName.GetAssemblyName("cyleTra.BO.Base.dll");
      this.toolVersao.Text = baseDllName.Version.ToString();
    }

    private void frmMain_Load(object sender, EventArgs e)
    {
      // The target version must be in toolVersao before any update runs, because both rewrite
      // methods read it from there.
      AtualizarVersao();
    }

    private void lstProjetos_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        ExcluirSiteProjeto();
      }
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void toolAdicionarProjeto_Click(object sender, EventArgs e)
    {
      AdicionaProjeto();
    }

    private void adicionarsiteToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AdicionaSite();
    }

    private void toolAdicionarSite_Click(object sender, EventArgs e)
    {
      AdicionaSite();
    }

    private void excluirProjetositeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ExcluirSiteProjeto();
    }

    private void toolExcluir_Click(object sender, EventArgs e)
    {
      ExcluirSiteProjeto();
    }

    private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Base.Windows.Common.Tela.Tempo();
      // Passes the product name, the product version and the form icon as a bitmap to the about
      // window.
      Base.Windows.Common.frmSobre.ExibeSobre(Application.ProductName, "Versão " + Application.ProductVersion, "Copyright © 2005-2009, cyleTra Group.", this.Icon.ToBitmap());
    }

    private void sairToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void toolAtualizarVersao_Click(object sender, EventArgs e)
    {
      // Reloads the version, so a replaced cyleTra.BO.Base.dll is picked up without restarting.
      AtualizarVersao();
    }

    private void adicionarProjetoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AdicionaProjeto();
    }
  }
}
