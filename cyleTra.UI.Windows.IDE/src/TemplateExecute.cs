using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Info;

namespace cyleTra.UI.Windows.IDE
{
    /// <summary>
    /// Executa um modelo (.ndt): um XML cujo elemento raiz tem o atributo "arquivo" (o nome do
    /// arquivo gerado) e cujo texto é escrito uma vez por entidade do dicionário de dados, com as
    /// marcas {Entidade}, {Classe} (o nome sem o prefixo das Opções), {Descricao},
    /// {NamespaceClasseBasica}, {NamespaceAcessoDados} e {NamespaceApresentacaoLogica}. O texto de
    /// cada elemento filho é repetido por coluna, com {Coluna}, {Tipo} (o tipo C#), {TipoDados} e
    /// {DescricaoColuna}. O .ndti ao lado, se existir, traz outras marcas em
    /// &lt;add key="..." value="..."/&gt;. Os arquivos são gerados na pasta do modelo.
    /// </summary>
    public class TemplateExecute
    {
        private frmMain _main;

        public TemplateExecute(frmMain Main)
        {
            _main = Main;
        }

        public void ExecuteTemplate(string NomeArquivo)
        {
            string pasta = Application.StartupPath;
            XmlDocument modelo = new XmlDocument();
            modelo.Load(Path.Combine(pasta, NomeArquivo));

            Hashtable marcas = new Hashtable();
            DomainInfo dominio = new DomainInfo().GetDomainInfo();
            marcas["{NamespaceClasseBasica}"] = dominio.SolutionClasseBasica;
            marcas["{NamespaceAcessoDados}"] = dominio.SolutionClasseAcessoDados;
            marcas["{NamespaceApresentacaoLogica}"] = dominio.SolutionClasseApresentacaoLogica;

            string config = Path.Combine(pasta, Path.ChangeExtension(NomeArquivo, ".ndti"));
            if (File.Exists(config))
            {
                XmlDocument parametros = new XmlDocument();
                parametros.Load(config);
                foreach (XmlElement add in parametros.SelectNodes("//add"))
                    marcas["{" + add.GetAttribute("key") + "}"] = add.GetAttribute("value");
            }

            string prefixo = new Properties.Settings().PrefixoRemoverEntidade;
            SystemDataDictionaryTypes tipos = new SystemDataDictionaryTypes();
            int gerados = 0;

            foreach (SystemDataDictionaryInfoEntity entidade in new SystemDataDictionaryEntity().GetEntityList())
            {
                string classe = entidade.Name;
                if (!string.IsNullOrEmpty(prefixo) && classe.StartsWith(prefixo))
                    classe = classe.Substring(prefixo.Length);
                marcas["{Entidade}"] = entidade.Name;
                marcas["{Classe}"] = classe;
                marcas["{Descricao}"] = entidade.Description;

                StringBuilder texto = new StringBuilder();
                foreach (XmlNode parte in modelo.DocumentElement.ChildNodes)
                {
                    if (parte.NodeType != XmlNodeType.Element)
                    {
                        texto.Append(Substitui(parte.Value, marcas));
                        continue;
                    }
                    foreach (SystemDataDictionaryInfoEntityColumns coluna in new SystemDataDictionaryEntityColumns().GetEntityColumnsList(entidade.Name))
                    {
                        marcas["{Coluna}"] = coluna.Name;
                        marcas["{Tipo}"] = tipos.GetCSharpType(coluna.DataType);
                        marcas["{TipoDados}"] = coluna.DataType;
                        marcas["{DescricaoColuna}"] = coluna.Description;
                        texto.Append(Substitui(parte.InnerText, marcas));
                    }
                }

                string saida = Path.Combine(pasta, Substitui(modelo.DocumentElement.GetAttribute("arquivo"), marcas));
                Directory.CreateDirectory(Path.GetDirectoryName(saida));
                File.WriteAllText(saida, texto.ToString());
                _main.ExcreveLinhaSaida("Entidade " + entidade.Name + ": " + saida);
                gerados++;
            }

            _main.ExcreveLinhaSaida(gerados + " arquivo(s) gerado(s).");
            _main.ExcreveLinhaSaida("");
        }

        private static string Substitui(string Texto, Hashtable Marcas)
        {
            foreach (DictionaryEntry marca in Marcas)
                Texto = Texto.Replace((string)marca.Key, (string)marca.Value);
            return Texto;
        }
    }
}
