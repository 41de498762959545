using System;


namespace cyleTra.Data
{
    /// <summary>
    /// Classe de conversão para montagem da query SQL
    /// </summary>
    public class SqlConvert
    {
        #region Campos Privados

        Providers m_provider;

        #endregion

        #region Construtores
        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="Provider">Tipo de conexão com o banco de dados utilizado</param>
        public SqlConvert(Providers Provider)
        {
            m_provider = Provider;
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Converter para o formato de data
        /// </summary>
        /// <param name="DateValue">valor da data</param>
        /// <param name="Format">formato da data</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToDate(DateTime DateValue, string Format)
        {
            return ConvertToDate(DateValue, Format);
        }

        /// <summary>
        /// Converter para o formato de data
        /// </summary>
        /// <param name="DateValue">valor da data</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToDate(DateTime DateValue)
        {
            return ConvertToDate(DateValue, "");
        }

        /// <summary>
        /// Converter para o formato de long
        /// </summary>
        /// <param name="LongValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToLong(long LongValue)
        {
            // Zero is written as the literal Null, so a real 0 can never be emitted.
            if (LongValue == 0)
            {
                return "Null";
            }
            else
            {
                return LongValue.ToString();
            }
        }

        /// <summary>
        /// Converter para o formato de int
        /// </summary>
        /// <param name="IntValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToInt(int IntValue)
        {
            if (IntValue == 0)
            {
                return "Null";
            }
            else
            {
                return IntValue.ToString();
            }
        }

        /// <summary>
        /// Converter para o formato de double
        /// </summary>
        /// <param name="DoubleValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToDouble(double DoubleValue)
        {
            if (DoubleValue == 0)
            {
                return "Null";
            }
            else
            {
                return DoubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Converter para o formato de Boolean
        /// </summary>
        /// <param name="BooleanValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToBoolean(bool BooleanValue)
        {
            if (BooleanValue)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Converter para o formato de string
        /// </summary>
        /// <param name="StringValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToString(string StringValue)
        {
            // Only the empty string becomes Null; the value is returned unquoted and unescaped.
            if (StringValue == "")
            {
                return "Null";
            }
            return StringValue;
        }

        /// <summary>
        /// Converter para o formato de decimal
        /// </summary>
        /// <param name="DecimalValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToDecimal(decimal DecimalValue)
        {
            string strRetorno = "";
            if (DecimalValue == 0)
                return "Null";

            // Written with comma decimals (pt-BR) whatever the current culture, then the comma
            // becomes the point: "1234,5" becomes "1234.5".
            strRetorno = DecimalValue.ToString(new System.Globalization.CultureInfo("pt-BR")).Replace(".", "");
            strRetorno = strRetorno.Replace(",", ".");
            return strRetorno;
        }

        /// <summary>
        /// Converter para o formato de float
        /// </summary>
        /// <param name="FloatValue">valor</param>
        /// <returns>retorna um valor do tipo string</returns>
        public string ToFloat(double FloatValue)
        {
            string strRetorno = "";
            if (FloatValue == 0)
                return "Null";

            strRetorno = FloatValue.ToString(new System.Globalization.CultureInfo("pt-BR")).Replace(".", "");
            strRetorno = strRetorno.Replace(",", ".");
            return strRetorno;
        }

        #endregion

        #region Métodos Privados
        /// <summary>
        /// Converter para o formato de data
        /// </summary>
        /// <param name="DateValue">valor da data</param>
        /// <param name="Format">formato da data</param>
        /// <returns>retorna um valor do tipo string</returns>
        private string ConvertToDate(DateTime DateValue, string Format)
        {
            string strRetorno = "";
            if (Format != "")
            {
                return "'" + DateValue.ToString(Format) + "'";
            }
            else
            {
                switch (m_provider)
                {
                    case Providers.SqlServer:
                        // SqlServer gets year first, e.g. '2020/01/31 13:05:00'; other providers
                        // get day first, '31/01/2020 13:05:00'.
                        strRetorno = "'" + DateValue.ToString("yyyy/MM/dd HH:mm:ss") + "'";
                        break;
                    default:
                        strRetorno = "'" + DateValue.ToString("dd/MM/yyyy HH:mm:ss") + "'";
                        break;
                }
            }

            return strRetorno;
        }
        #endregion
    }
}
