using System;
using System.Windows;
using System.Windows.Threading;

namespace DRAROTEC.Windows
{
    public static class WindowExtensionMethods
    {
        /// <summary>
        /// Centra la finestra nell'area di lavoro dello schermo dopo che il dispatcher ha finito il
        /// layout (utile con SizeToContent, che cambia le dimensioni a ogni espansione), dopo
        /// altri <paramref name="dispatcherDelayTimer"/> millisecondi se maggiore di 0. Con
        /// <paramref name="topMostForce"/> la finestra va e resta in primo piano.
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
