using System.Linq;
using System.Windows.Forms;
using OltreTipViewer;
using Xunit;

namespace Core.Tests
{
    /// <summary>020's tip dialog, shown under Xvfb.</summary>
    public class TipViewerTests
    {
        // Mono's WebBrowser has no engine here (its null engine drops the URL it is given), so the
        // mk:@MSITStore URL built from tipId cannot be read back; the dialog's own steps are run.
        [Fact]
        public void OpensAndClosesGivingExTip()
        {
            TipForm form = new TipForm();
            form.tipId = "7";
            bool shown = false;
            // The user closes the tip once it has faded in: a click during the fade-in has its
            // fade-out timer stopped by the fade-in's (they share aniTimer), and the dialog stays.
            Timer faded = new Timer { Interval = 20 };
            faded.Tick += (s, e) =>
            {
                if (form.Opacity < 0.9)
                    return;
                faded.Stop();
                shown = form.Visible;
                form.Controls.OfType<CheckBox>().Single().Checked = false;
                form.Controls.OfType<Button>().Single().PerformClick();
            };
            form.Shown += (s, e) => faded.Start();
            form.ShowDialog();
            Assert.True(shown);
            Assert.False(form.exTip);
        }
    }
}
