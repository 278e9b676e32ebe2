using System;
using System.Windows;
using System.Windows.Threading;

namespace DRAROTEC.Windows
{
    public static class WindowExtensionMethods
    {
        /// <summary>
        /// Centres the window in the screen's work area once the dispatcher has finished the
        /// layout (useful with SizeToContent, which changes the size on every expand), after a
        /// further <paramref name="dispatcherDelayTimer"/> milliseconds when above 0. With
        /// <paramref name="topMostForce"/> the window comes to the front and stays topmost.
        /// </summary>
        public static void CenterOnScreenAsync(this Window wnd, int dispatcherDelayTimer = 0, bool topMostForce = false)
        {
            Action center = () =>
            {
                Rect rcWorkArea = SystemParameters.WorkArea;
                wnd.Left = rcWorkArea.Left + (rcWorkArea.Width - wnd.ActualWidth) / 2;
                wnd.Top = rcWorkArea.Top + (rcWorkArea.Height - wnd.ActualHeight) / 2;
                if (topMostForce)
                {
                    wnd.Topmost = true;
                    wnd.Activate();
                }
            };

            if (dispatcherDelayTimer > 0)
            {
                DispatcherTimer timer = new DispatcherTimer(DispatcherPriority.Background, wnd.Dispatcher)
                {
                    Interval = TimeSpan.FromMilliseconds(dispatcherDelayTimer)
                };
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    center();
                };
                timer.Start();
            }
            else
            {
                wnd.Dispatcher.BeginInvoke(DispatcherPriority.Background, center);
            }
        }
    }
}
