using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WandView
{
  /// <summary>
  /// Attached properties that set up a RegexValidationRule on a TextBox's Text binding from XAML.
  /// </summary>
  public static class RegexValidator
  {
    /// <summary>
    /// Defines an attached property which specifies the error message
    /// to use for the ValidationRule when it fails validation.
    /// </summary>
    public static readonly DependencyProperty ErrorMessageProperty =
        DependencyProperty.RegisterAttached(
            "ErrorMessage", typeof(string), typeof(RegexValidator),
            new UIPropertyMetadata(null, OnAttachedPropertyChanged));

    /// <summary>
    /// Defines an attached property which specifies the regular expression
    /// which the value of the TextBox.Text property must match.
    /// If the value does not match, validation fails.
    /// </summary>
    public static readonly DependencyProperty RegexTextProperty =
        DependencyProperty.RegisterAttached(
            "RegexText", typeof(string), typeof(RegexValidator),
            new UIPropertyMetadata(null, OnAttachedPropertyChanged));

    #region ErrorMessageProperty

    public static string GetErrorMessage(TextBox textBox)
    {
      return textBox.GetValue(ErrorMessageProperty) as string;
    }
    public static void SetErrorMessage(TextBox textBox, string value)
    {
      textBox.SetValue(ErrorMessageProperty, value);
    }

    #endregion // ErrorMessageProperty

    #region RegexTextProperty

    public static string GetRegexText(TextBox textBox)
    {
      return textBox.GetValue(RegexTextProperty) as string;
    }
    public static void SetRegexText(TextBox textBox, string value)
    {
      textBox.SetValue(RegexTextProperty, value);
    }

    #endregion // RegexTextProperty

    #region OnAttachedPropertyChanged

    /// <summary>
    /// Runs on every change of either property, so the rule always holds the latest pattern and
    /// message.
    /// </summary>
    private static void OnAttachedPropertyChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
    {
      // Find the TextBox
      TextBox textBox = depObj as TextBox;
      if (textBox == null)
      {
        // It's not a TextBox, so it cannot be validated
        throw new InvalidOperationException("The RegexValidator can only be used with a TextBox.");
      }

      VerifyRegexValidationRule(textBox);
    }

    #endregion // OnAttachedPropertyChanged

    #region GetRegexValidationRuleForTextBox

    /// <summary>
    /// Returns the single RegexValidationRule on the Text binding, adding one if absent; returns
    /// null before initialization and retries once the TextBox is initialized.
    /// </summary>
    private static RegexValidationRule GetRegexValidationRuleForTextBox(TextBox textBox)
    {
      if (!textBox.IsInitialized)
      {
        EventHandler initializedHandler = null;
        initializedHandler = delegate
        {
          // The handler unsubscribes itself so the setup runs only once per TextBox.
          textBox.Initialized -= initializedHandler;
          VerifyRegexValidationRule(textBox);
        };
        textBox.Initialized += initializedHandler;

        // This can't do anything yet because the TextBox
        // has not been initialized.
        return null;
      }

      // This retrieves the BindingExpression for TextBox.Text property.
      BindingExpression bindingExpression =
          textBox.GetBindingExpression(TextBox.TextProperty);

      // Without a binding on Text there is no validation pipeline to add a rule to.
      if (bindingExpression == null)
      {
        throw new InvalidOperationException(
            "The TextBox's Text property must be bound " +
            "for the RegexValidator to validate it.");
      }

      Binding binding = bindingExpression.ParentBinding;
      if (binding == null)
      {
        throw new ApplicationException(
            "Unexpected situation: " +
            "the TextBox.Text binding expression has no parent binding.");
      }

      // Find the RegexValidationRule
      RegexValidationRule regexValidationRule = null;
      foreach (var rule in binding.ValidationRules)
      {
        if (rule is RegexValidationRule)
        {
          if (regexValidationRule == null)
          {
            regexValidationRule = rule as RegexValidationRule;
          }
          else
          {
            // Two such rules would leave it unclear which one these attached properties configure.
            throw new InvalidOperationException(
                "There should not be more than one RegexValidationRule " +
                "in a Binding's ValidationRules.");
          }
        }
      }

      // If ValidationRule was not found, we must create it ourselves.
      if (regexValidationRule == null)
      {
        regexValidationRule = new RegexValidationRule();

        // Then we add it to Binding.ValidationRules
        binding.ValidationRules.Add(regexValidationRule);
      }

      return regexValidationRule;
    }

    #endregion // GetRegexValidationRuleForTextBox

    #region VerifyRegexValidationRule

    /// <summary>
    /// Copies both attached values onto the rule; a value not yet set is copied as null.
    /// </summary>
    private static void VerifyRegexValidationRule(TextBox textBox)
    {
      // Get the RegexValidationRule from the TextBox's binding ValidationRules
      RegexValidationRule regexValidationRule =
          GetRegexValidationRuleForTextBox(textBox);

      if (regexValidationRule != null)
      {
        // Get the property value from the TextBox
        regexValidationRule.RegexText =
            textBox.GetValue(RegexTextProperty) as string;
        regexValidationRule.ErrorMessage =
            textBox.GetValue(ErrorMessageProperty) as string;
      }
    }

    #endregion // VerifyRegexValidationRule
  }
}
