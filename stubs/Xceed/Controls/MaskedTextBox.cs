// Stand-in for Xceed.Wpf.Controls.MaskedTextBox (Xceed.Wpf.Controls.v6.7, shipped with Xceed
// DataGrid for WPF): a TextBox that keeps its text in a mask (System.ComponentModel's
// MaskedTextProvider) and converts it to and from Value of type ValueDataType; the Query* events
// let the user code do the conversion, AutoCompletingMask fills a mask section when its separator
// is typed.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Controls
{
    public class QueryTextFromValueEventArgs : EventArgs
    {
        public QueryTextFromValueEventArgs(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; private set; }
        public string Text { get; set; }
    }

    public class QueryValueFromTextEventArgs : EventArgs
    {
        public QueryValueFromTextEventArgs(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; private set; }
        public object Value { get; set; }
        public bool HasParsingError { get; set; }
    }

    public class AutoCompletingMaskEventArgs : EventArgs
    {
        public AutoCompletingMaskEventArgs(MaskedTextProvider maskedTextProvider, int startPosition)
        {
            MaskedTextProvider = maskedTextProvider;
            StartPosition = startPosition;
            AutoCompleteStartPosition = -1;
        }

        public MaskedTextProvider MaskedTextProvider { get; private set; }
        public int StartPosition { get; private set; }
        public int AutoCompleteStartPosition { get; set; }
        public string AutoCompleteText { get; set; }
    }

    public class MaskedTextBox : TextBox
    {
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(MaskedTextBox), new FrameworkPropertyMetadata(string.Empty, (d, e) => ((MaskedTextBox)d).OnMaskChanged()));

        public static readonly DependencyProperty ValueDataTypeProperty =
            DependencyProperty.Register("ValueDataType", typeof(Type), typeof(MaskedTextBox), new FrameworkPropertyMetadata(typeof(string)));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(MaskedTextBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((MaskedTextBox)d).OnValueChanged()));

        private MaskedTextProvider m_Provider;
        private bool m_bSyncing;

        public MaskedTextBox()
        {
            // In this stub, every construction throws a LicenseException, because its Licenser
            // never accepts a key. Xceed's controls start normally once a valid licence key has
            // been set.
            Xceed.Wpf.DataGrid.Licenser.CheckLicense(typeof(MaskedTextBox), this);
        }

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public Type ValueDataType
        {
            get { return (Type)GetValue(ValueDataTypeProperty); }
            set { SetValue(ValueDataTypeProperty, value); }
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public event EventHandler<QueryTextFromValueEventArgs> QueryTextFromValue;
        public event EventHandler<QueryValueFromTextEventArgs> QueryValueFromText;
        public event EventHandler<AutoCompletingMaskEventArgs> AutoCompletingMask;

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (m_Provider == null || string.IsNullOrEmpty(e.Text))
            {
                base.OnPreviewTextInput(e);
                return;
            }

            e.Handled = true;
            int iPosition = CaretIndex;
            char cTyped = e.Text[0];

            // A literal typed where the mask expects input: the section is completed first.
            int iLiteral = m_Provider.FindNonEditPositionFrom(iPosition, true);
            if (iLiteral >= 0 && m_Provider[iLiteral] == cTyped && m_Provider.IsAvailablePosition(iPosition))
            {
                AutoCompletingMaskEventArgs args = new AutoCompletingMaskEventArgs(m_Provider, iPosition);
                AutoCompletingMask?.Invoke(this, args);
                if (args.AutoCompleteStartPosition >= 0 && !string.IsNullOrEmpty(args.AutoCompleteText))
                {
                    m_Provider.Replace(args.AutoCompleteText, args.AutoCompleteStartPosition);
                }
                ShowProviderText(iLiteral + 1);
                return;
            }

            int iTestPosition;
            MaskedTextResultHint hint;
            if (m_Provider.Replace(cTyped, iPosition, out iTestPosition, out hint))
            {
                ShowProviderText(iTestPosition + 1);
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (m_bSyncing)
            {
                return;
            }

            // The text with its literals and no prompt characters ("01:30"); an empty mask gives "".
            string strText = m_Provider == null ? Text
                           : m_Provider.AssignedEditPositionCount == 0 ? string.Empty
                           : m_Provider.ToString(false, true);
            QueryValueFromTextEventArgs args = new QueryValueFromTextEventArgs(strText, null);
            if (QueryValueFromText != null)
            {
                QueryValueFromText(this, args);
            }
            else
            {
                try
                {
                    args.Value = strText.Length == 0 ? null : System.Convert.ChangeType(strText, ValueDataType, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    args.HasParsingError = true;
                }
                catch (InvalidCastException)
                {
                    args.HasParsingError = true;
                }
            }

            if (!args.HasParsingError)
            {
                m_bSyncing = true;
                SetCurrentValue(ValueProperty, args.Value);
                m_bSyncing = false;
            }
        }

        private void OnMaskChanged()
        {
            m_Provider = string.IsNullOrEmpty(Mask) ? null : new MaskedTextProvider(Mask, CultureInfo.CurrentCulture);
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            if (m_bSyncing)
            {
                return;
            }

            QueryTextFromValueEventArgs args = new QueryTextFromValueEventArgs(Value, Value == null ? string.Empty : System.Convert.ToString(Value, CultureInfo.CurrentCulture));
            QueryTextFromValue?.Invoke(this, args);

            m_bSyncing = true;
            if (m_Provider != null)
            {
                m_Provider.Clear();
                m_Provider.Set(args.Text ?? string.Empty);
                Text = m_Provider.ToDisplayString();
            }
            else
            {
                Text = args.Text;
            }
            m_bSyncing = false;
        }

        private void ShowProviderText(int iCaret)
        {
            Text = m_Provider.ToDisplayString();
            CaretIndex = Math.Min(iCaret, Text.Length);
        }
    }
}
