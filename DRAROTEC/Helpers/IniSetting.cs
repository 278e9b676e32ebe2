namespace DRAROTEC.Helpers
{
    /// <summary>
    /// Una riga "chiave = valore" di un <see cref="IniFile"/>.
    /// </summary>
    public class IniSetting
    {
        public IniSetting(string strName, string strValue)
        {
            Name = strName;
            Value = strValue;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }
}
