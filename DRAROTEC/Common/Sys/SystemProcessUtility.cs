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
        /// Come segnalare un errore: sempre nel messaggio restituito, e con MESSAGE_BOX_ON_ERROR
        /// anche in una finestra di messaggio.
        /// </summary>
        public enum MessageMode
        {
            MESSAGE_BOX_ON_ERROR,
            ON_ERROR
        }

        /// <summary>
        /// Avvia il processo. Con <paramref name="bWaitForExit"/> attende la fine e riesce solo con
        /// exit code 0 (lo standard error reindirizzato finisce nel messaggio); senza attesa riesce
        /// se il processo parte.
        /// </summary>
        public static bool StartProcess(ProcessStartInfo prcsInfo, bool bWaitForExit, MessageMode eMessageMode, StringBuilder sbResMsg)
        {
            StringBuilder sbError = new StringBuilder();
            bool bRes = false;

            try
            {
                // Senza attesa il processo resta aperto (e lo standard error continua a essere letto),
                // quindi l'oggetto Process si chiude solo dopo l'attesa.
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
        /// Handle delle finestre di primo livello del processo il cui titolo soddisfa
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

        // A parte, così il codice che non mostra messaggi non carica WPF.
        private static void ShowErrorMessageBox(string strError)
        {
            System.Windows.MessageBox.Show(strError, "DRAROTEC", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
    }
}
