/*
 * Builds one CSV line from a list of strings, joining values with commas and quoting any value
 * that contains a quote or a comma.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MCUMotorStudio
{
    public class CsvRow : List<string>
    {        
        public string LineText { get { return GetText(); } }

        public string GetText()
        {
            StringBuilder sb = new StringBuilder();

            bool first = true;

            foreach (string value in this)
            {
                if (!first)
                {
                    sb.Append(',');
                }

                // For example, the value a"b is written as "a""b"; a null entry throws here.
                if (value.IndexOfAny(new char[] { '"', ',' }) != -1)
                {
                    sb.AppendFormat("\"{0}\"", value.Replace("\"", "\"\""));
                }
                else 
                { 
                    sb.Append(value);
                }

                first = false;
            }

            return sb.ToString();
            
        }
    }
}
