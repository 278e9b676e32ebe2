/*
 * A WPF binding validation rule that fails, with its set message, when the value does not match a
 * configurable regular expression under the given options.
 */
using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Globalization;

namespace WandView
{
  public class RegexValidationRule : ValidationRule
  {
    private string errorMessage;
    private RegexOptions regexOptions;
    private string regexText;

    public RegexValidationRule()
    {
    }

    public RegexValidationRule(string regexText)
    {
      RegexText = regexText;
    }
    public RegexValidationRule(string regexText, string errorMessage)
      : this(regexText)
    {
      ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Chains to the one-argument constructor for the pattern, then sets the message and the
    /// options.
    /// </summary>
    public RegexValidationRule(string regexText, string errorMessage, RegexOptions regexOptions)
      : this(regexText)
    {
      ErrorMessage = errorMessage;
      RegexOptions = regexOptions;
    }
    public string ErrorMessage
    {
      get { return errorMessage; }
      set { errorMessage = value; }
    }

    public RegexOptions RegexOptions
    {
      get { return regexOptions; }
      set { regexOptions = value; }
    }

    public string RegexText
    {
      get { return regexText; }
      set { regexText = value; }
    }

    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
      var validationResult = ValidationResult.ValidResult;
      // With no pattern set, every value passes.
      if (!string.IsNullOrEmpty(RegexText))
      {
        // Null or non-string values are tested as an empty string, so "^\d+$" fails on them while
        // ".*" passes.
        if (!Regex.IsMatch((value as string) ?? string.Empty, RegexText, RegexOptions))
        {
          validationResult = new ValidationResult(false, ErrorMessage);
        }
      }
      return validationResult;
    }
  }
}
