/*
 * Defines a repeat button that clicks on hover rather than on press. Entering the pointer raises
 * one Click at once and then starts a timer that raises Click every 50 ms. Leaving stops the timer
 * and drops it, so clicks continue only while the pointer stays over the button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace WandView
{
    public class MouseOverRepeatButton : RepeatButton
    {
        DispatcherTimer automaticClickTimer;

        public MouseOverRepeatButton()
        {
            this.MouseEnter += new MouseEventHandler(OnMouseEnter);
            this.MouseLeave += new MouseEventHandler(OnMouseLeave);
        }

        /// <summary>
        /// A new timer is created on each entry; the leave handler is what stops it.
        /// </summary>
        void OnMouseEnter(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));

            automaticClickTimer = new DispatcherTimer();
            // 50 ms gives about 20 clicks per second while the pointer is over the button.
            automaticClickTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);
            automaticClickTimer.Tick += new EventHandler(OnClickTimerElapsed);
            automaticClickTimer.Start();
        }

        void OnMouseLeave(object sender, RoutedEventArgs e)
        {
            // This relies on an entry having come first, since the timer exists only after
            // OnMouseEnter has run.
            automaticClickTimer.Stop();
            automaticClickTimer = null;
        }

        void OnClickTimerElapsed(object sender, EventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
        }
    }
}
