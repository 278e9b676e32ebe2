using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DRAROTEC.Helpers
{
    /// <summary>
    /// File .ini letto in memoria: sezioni "[ nome ]" e righe "chiave = valore" (spazi ai lati
    /// tolti; righe vuote e commenti ';' saltati). Sezioni e chiavi si cercano senza distinzione
    /// di maiuscole, come fa Windows.
    /// </summary>
    public class IniFile
    {
        private readonly List<KeyValuePair<string, List<IniSetting>>> m_Sections = new List<KeyValuePair<string, List<IniSetting>>>();

        public void Load(string strPathFileName)
        {
            m_Sections.Clear();
            List<IniSetting> lstCurrSection = null;

            foreach (string strRawLine in File.ReadAllLines(strPathFileName))
            {
                string strLine = strRawLine.Trim();
                if (strLine.Length == 0 || strLine.StartsWith(";"))
                {
                    continue;
                }

                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    string strSection = strLine.Substring(1, strLine.Length - 2).Trim();
                    lstCurrSection = FindSection(strSection);
                    if (lstCurrSection == null)
                    {
                        lstCurrSection = new List<IniSetting>();
                        m_Sections.Add(new KeyValuePair<string, List<IniSetting>>(strSection, lstCurrSection));
                    }
                    continue;
                }

                int iEqual = strLine.IndexOf('=');
                if (lstCurrSection != null && iEqual > 0)
                {
                    lstCurrSection.Add(new IniSetting(strLine.Substring(0, iEqual).Trim(), strLine.Substring(iEqual + 1).Trim()));
                }
            }
        }

        public IEnumerable<string> GetSections()
        {
            return m_Sections.Select(section => section.Key).ToList();
        }

        /// <summary>
        /// Le impostazioni della sezione nell'ordine del file; null se la sezione manca.
        /// </summary>
        public IEnumerable<IniSetting> GetSectionSettings(string strSection)
        {
            return FindSection(strSection);
        }

        /// <summary>
        /// Il valore della chiave nella sezione; null se la sezione o la chiave mancano.
        /// </summary>
        public string GetSetting(string strSection, string strKey)
        {
            IniSetting setting = FindSection(strSection)?.FirstOrDefault(s => string.Equals(s.Name, strKey, StringComparison.OrdinalIgnoreCase));
            return setting?.Value;
        }

        private List<IniSetting> FindSection(string strSection)
        {
            return m_Sections.FirstOrDefault(section => string.Equals(section.Key, strSection, StringComparison.OrdinalIgnoreCase)).Value;
        }
    }
}
