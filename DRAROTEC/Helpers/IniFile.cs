using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DRAROTEC.Helpers
{
    /// <summary>
    /// An .ini file read into memory: sections "[ name ]" and lines "key = value" (spaces around
    /// trimmed; empty lines and ';' comments skipped). Sections and keys are looked up
    /// case-insensitively, as Windows does.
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
        /// The section's settings in file order; null when the section is missing.
        /// </summary>
        public IEnumerable<IniSetting> GetSectionSettings(string strSection)
        {
            return FindSection(strSection);
        }

        /// <summary>
        /// The key's value in the section; null when the section or the key is missing.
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
