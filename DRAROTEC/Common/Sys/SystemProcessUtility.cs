using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using DRAROTEC.Common.PInvoke;

namespace DRAROTEC.Common.Sys
{
    public static class SystemProcessUtility
    {
        /// <summary>
        /// How to report an error: always in the returned message, and with MESSAGE_BOX_ON_ERROR
        /// in a message box as well.
        /// </summary>
        public enum MessageMode
        {
            MESSAGE_BOX_ON_ERROR,
            ON_ERROR
        }

        /// <summary>
        /// Starts the process. With <paramref name="bWaitForExit"/> it waits for the end and succeeds only
        /// with exit code 0 (redirected standard error goes to the message); without waiting it succeeds
        /// if the process starts.
        /// </summary>
        public static bool StartProcess(ProcessStartInfo prcsInfo, bool bWaitForExit, MessageMode eMessageMode, StringBuilder sbResMsg)
        {
            StringBuilder sbError = new StringBuilder();
            bool bRes = false;

            try
            {
                // Without waiting the process stays open (and its standard error is still being read),
                // so the Process object is closed only after the wait.
                Process prcs = new Process();
                prcs.StartInfo = prcsInfo;
                if (prcsInfo.RedirectStandardError)
                {
                    prcs.ErrorDataReceived += (sender, e) =>
                    {
                        if (e.Data != null)
                        {
                            lock (sbError)
                            {
                                sbError.AppendLine(e.Data);
                            }
                        }
                    };
                }

                prcs.Start();
                if (prcsInfo.RedirectStandardError)
                {
                    prcs.BeginErrorReadLine();
                }

                if (bWaitForExit)
                {
                    prcs.WaitForExit();
                    int iExitCode = prcs.ExitCode;
                    prcs.Dispose();
                    bRes = iExitCode == 0;
                    if (!bRes)
                    {
                        lock (sbError)
                        {
                            sbError.Insert(0, string.Format("Il processo {0} è terminato con codice {1}.{2}", prcsInfo.FileName, iExitCode, Environment.NewLine));
                        }
                    }
                }
                else
                {
                    bRes = true;
                }
            }
            catch (Win32Exception w32Exc)
            {
                sbError.Append("Impossibile avviare ").Append(prcsInfo.FileName).Append(": ").Append(w32Exc.Message);
            }
            catch (InvalidOperationException ioExc)
            {
                sbError.Append("Impossibile avviare ").Append(prcsInfo.FileName).Append(": ").Append(ioExc.Message);
            }

            if (!bRes)
            {
                string strError = sbError.ToString().TrimEnd();
                sbResMsg.AppendLineIfNotEmpty().Append(strError);
                if (eMessageMode == MessageMode.MESSAGE_BOX_ON_ERROR)
                {
                    ShowErrorMessageBox(strError);
                }
            }

            return bRes;
        }

        /// <summary>
        /// Handles of the process's top-level windows whose title satisfies
        /// <paramref name="titleMatch"/>.
        /// </summary>
        public static List<IntPtr> FindWindowInProcess(Process prcs, Func<string, bool> titleMatch)
        {
            List<IntPtr> lstHandles = new List<IntPtr>();
            foreach (ProcessThread thread in prcs.Threads)
            {
                PInvokeUser32.EnumThreadWindows(thread.Id, (hWnd, lParam) =>
                {
                    if (titleMatch(PInvokeUser32.GetWindowTitle(hWnd)))
                    {
                        lstHandles.Add(hWnd);
                    }
                    return true;
                }, IntPtr.Zero);
            }
            return lstHandles;
        }

        // Kept apart, so code that shows no messages does not load WPF.
        private static void ShowErrorMessageBox(string strError)
        {
            System.Windows.MessageBox.Show(strError, "DRAROTEC", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
    }
}
