namespace DRAROTEC.Helpers
{
    /// <summary>
    /// One "key = value" line of an <see cref="IniFile"/>.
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
