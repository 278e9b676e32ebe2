using System;
using OltreTipViewer;

namespace Examples
{
    /// <summary>Comando di OltreTipViewer (020): mostra il suggerimento tipId e stampa exTip alla chiusura.</summary>
    static class TipCommands
    {
        internal static int Tip(string[] args)
        {
            TipForm form = new TipForm();
            form.tipId = args.Length > 1 ? args[1] : "";
            form.ShowDialog();
            Console.WriteLine("exTip: {0}", form.exTip);
            return 0;
        }
    }
}
