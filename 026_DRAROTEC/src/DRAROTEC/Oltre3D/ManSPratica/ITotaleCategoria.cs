/*
 * Reports totals for one category: a description plus a decimal taxable amount, tax and total.
 * Each is readable by a Get method or a read-only property, and changes are raised through
 * PropertyChanged.
 */
using System.ComponentModel;
using DRAROTEC.Oltre3D.QServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface ITotaleCategoria : INotifyPropertyChanged
    {
        string GetCatDescr();
        decimal GetTotcatImponibile();
        decimal GetTotcatIva();
        decimal GetTotcatTotale();

        string Descrizione {
            get;
        }

        decimal Imponibile {
            get;
        }

        decimal Imposta {
            get;
        }

        decimal Totale {
            get;
        }
    }
}
