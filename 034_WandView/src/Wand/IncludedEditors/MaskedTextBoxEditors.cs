/*
 * Converts between a decimal number of hours and hours-and-minutes text for Xceed masked text box
 * editors declared in the resource dictionary. QueryTextFromValue formats a value for display,
 * QueryValueFromText parses typed text back into hours, and the auto-complete handler pads a
 * partly typed field with leading zeros.
 */
using System;
using System.Linq;
using System.Text;

namespace Wand.IncludedEditors
{
    /// <summary>
    /// Logica di interazione per MaskedTextBoxEditors.xaml
    /// </summary>
    public partial class MaskedTextBoxEditors : System.Windows.ResourceDictionary
    {
        private void HourMinuteEditor_QueryTextFromValue(object sender, Xceed.Wpf.Controls.QueryTextFromValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Text = "00" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator + "00";
                return;
            }

            decimal valore = 0;
            Decimal.TryParse(e.Value.ToString(), out valore);

            decimal ore = 0;
            decimal minuti = 0;
            // The whole hours become ore and the fraction becomes minutes: 1.5 gives ore 1 and
            // minuti 30, shown as 01:30 when the culture's separator is a colon. A value that
            // fails to parse leaves valore at 0 and shows 00:00.
            ore = Math.Floor(valore);
            minuti = (valore - ore) * 60;

            string testo = ore.ToString("00");
            testo += System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
            testo += minuti.ToString("00");
            e.Text = testo.ToString();
        }

        private void HourMinuteEditor_QueryValueFromText(object sender, Xceed.Wpf.Controls.QueryValueFromTextEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Text))
            {
                e.Value = 0;
                e.HasParsingError = false;
                return;
            }
            decimal valore = 0;
            TimeSpan time;
            // A dot is accepted as a separator by turning it into a colon, so 1.30 parses like
            // 1:30 and yields TotalHours 1.5. Text that still fails to parse falls through to a
            // value of 0 flagged as a parsing error.
            if (TimeSpan.TryParse(e.Text.ToString().Replace('.', ':'), null, out time))
            {
                if (Decimal.TryParse(time.TotalHours.ToString(), out valore))
                {
                    e.Value = valore;
                    e.HasParsingError = false;
                    return;
                }
            };
            e.Value = 0;
            e.HasParsingError = true;
        }

        private void HourMinute_AutoCompletingMask(object sender, Xceed.Wpf.Controls.AutoCompletingMaskEventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The field starts just after the nearest literal at or before StartPosition, or at 0
            // when the backward search returns -1. It ends at the next literal ahead, or at the
            // end of the mask.
            e.AutoCompleteStartPosition = e.MaskedTextProvider.FindNonEditPositionFrom(e.StartPosition, false) + 1;
            int finalPosition = e.MaskedTextProvider.FindNonEditPositionFrom(e.StartPosition, true);
            if (finalPosition < 0)
                finalPosition = e.MaskedTextProvider.Length;

            for (int position = e.AutoCompleteStartPosition; position < finalPosition; position++)
            {
                if (!e.MaskedTextProvider.IsAvailablePosition(position))
                {
                    sb.Append(e.MaskedTextProvider[position]);
                }
                else
                {
                    // Each editable position in the field prepends a zero, so the auto-complete
                    // text pads the field on the left.
                    sb.Insert(0, '0');
                }
            }
            e.AutoCompleteText = sb.ToString();
        }
    }
}
