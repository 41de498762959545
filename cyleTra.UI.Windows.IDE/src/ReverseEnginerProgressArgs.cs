/*
 * Carries four settings together, a connection string, a collection of table names and two flags,
 * through plain get/set properties with no validation.
 */
using System;
using System.Collections.Generic;

namespace cyleTra.UI.Windows.IDE
{
    public class ReverseEnginerProgressArgs
    {
        private String connString;

        private ICollection<String> tabelasDesejadas;

        private bool marcouTodasAsTabelas;

        private bool processarRelacionamentos;

        public String ConnString
        {
          get { return connString; }
          set { connString = value; }
        }

        /// <summary>
        /// The collection reference is stored as given, so later changes the caller makes to it
        /// show through here.
        /// </summary>
        public ICollection<String> TabelasDesejadas
        {
          get { return tabelasDesejadas; }
          set { tabelasDesejadas = value; }
        }

        public bool MarcouTodasAsTabelas
        {
          get { return marcouTodasAsTabelas; }
          set { marcouTodasAsTabelas = value; }
        }

        public bool ProcessarRelacionamentos
        {
          get { return processarRelacionamentos; }
          set { processarRelacionamentos = value; }
        }
    }
}
