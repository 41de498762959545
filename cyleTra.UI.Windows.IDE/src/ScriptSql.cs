/*
 * Splits a SQL script file into separate command strings. ProcessaArquivo reads the file line by
 * line and carries the pending command text, the active terminator and the open dollar-quote and
 * block-comment flags from one line to the next. The quote flag starts fresh on each line.
 * Adiciona flushes the pending text into the list and drops it when it holds only blank or "--"
 * lines. A GO or SET TERM line closes the pending command, and the line itself is never kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace cyleTra.UI.Windows.IDE
{
    /// <summary>
    /// Lê um arquivo de script SQL e o separa em comandos, como os scripts gerados são escritos:
    /// uma linha "GO" fecha um lote (SQL Server), ';' fecha um comando fora de aspas, comentários e $$ (PostgreSQL), e
    /// "SET TERM x ;" (Firebird) troca o terminador até o próximo SET TERM.
    /// </summary>
    public class ScriptSql
    {
        private string _nomeArquivo;

        public string NomeArquivo
        {
            get { return _nomeArquivo; }
            set { _nomeArquivo = value; }
        }

        public string[] ProcessaArquivo()
        {
            List<string> comandos = new List<string>();
            StringBuilder atual = new StringBuilder();
            // Starts as ';' and is replaced by each SET TERM line: "SET TERM ^ ;" makes '^' the
            // terminator, and a later "SET TERM ; ^" restores ';'.
            string terminador = ";";
            bool dolar = false;
            bool bloco = false;

            foreach (string linha in File.ReadAllLines(_nomeArquivo))
            {
                string t = linha.Trim();
                if (t.Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    Adiciona(comandos, atual);
                    continue;
                }
                if (t.StartsWith("SET TERM ", StringComparison.OrdinalIgnoreCase))
                {
                    Adiciona(comandos, atual);
                    // Substring(9) drops "SET TERM ". The old terminator trailing the line is then
                    // cut off: for "SET TERM ^ ;" this gives "^ ;", which loses ';' and becomes
                    // "^".
                    string novo = t.Substring(9).Trim();
                    if (novo.EndsWith(terminador) && novo.Length > terminador.Length)
                        novo = novo.Substring(0, novo.Length - terminador.Length).Trim();
                    terminador = novo;
                    continue;
                }

                // A quote opened on one line is not carried to the next line, unlike the dollar
                // and block-comment flags.
                bool aspas = false;
                for (int i = 0; i < linha.Length; i++)
                {
                    // A "--" outside quotes, dollar blocks and block comments copies the rest of
                    // the line unchanged, so a terminator inside the comment does not split the
                    // command.
                    if (!aspas && !dolar && !bloco && string.CompareOrdinal(linha, i, "--", 0, 2) == 0)
                    {
                        atual.Append(linha, i, linha.Length - i);
                        break;
                    }
                    // The block-comment state is toggled before the "$$" test, so a "$$" inside a
                    // comment does not open a dollar block.
                    if (!aspas && !dolar && string.CompareOrdinal(linha, i, bloco ? "*/" : "/*", 0, 2) == 0)
                        bloco = !bloco;
                    if (!aspas && !bloco && string.CompareOrdinal(linha, i, "$$", 0, 2) == 0)
                        dolar = !dolar;
                    if (linha[i] == '\'' && !dolar && !bloco)
                        aspas = !aspas;
                    // The terminator itself is not kept. The index skips its remaining characters,
                    // so a terminator of several characters is consumed at once.
                    if (!aspas && !dolar && !bloco && string.CompareOrdinal(linha, i, terminador, 0, terminador.Length) == 0)
                    {
                        Adiciona(comandos, atual);
                        i += terminador.Length - 1;
                    }
                    else
                        atual.Append(linha[i]);
                }
                // Each source line ends with a newline in the buffer, so multi-line commands keep
                // their line breaks.
                atual.AppendLine();
            }
            Adiciona(comandos, atual);
            return comandos.ToArray();
        }

        private static void Adiciona(List<string> comandos, StringBuilder atual)
        {
            // Trechos só com comentários ("--") não são enviados ao servidor.
            string texto = atual.ToString().Trim();
            // Splitting on '\n' leaves '\r' on Windows line ends, but Trim removes it before the
            // checks.
            foreach (string linha in texto.Split('\n'))
            {
                if (linha.Trim().Length > 0 && !linha.Trim().StartsWith("--"))
                {
                    comandos.Add(texto);
                    break;
                }
            }
            // The buffer is cleared whether or not its text was added.
            atual.Length = 0;
        }
    }
}
