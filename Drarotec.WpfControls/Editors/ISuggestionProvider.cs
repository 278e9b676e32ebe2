using System.Collections;

namespace WpfControls.Editors
{
    /// <summary>
    /// Supplies the items an AutoCompleteTextBox offers for the text typed so far.
    /// </summary>
    public interface ISuggestionProvider
    {
        IEnumerable GetSuggestions(string filter);
    }
}
