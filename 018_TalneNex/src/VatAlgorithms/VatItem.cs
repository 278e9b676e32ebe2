using System;

// Note: For this namespace to properly compile, you need to add a reference in Visual Studio to Microsoft.CSharp.
// Right-click on the project (not the solution), select “Add Reference…”, select “Assemblies / Framework”, 
// scroll down to find the library, being careful to select Microsoft.CSharp.

namespace VatAlgorithms
{
    /// <summary>
    /// Reads and writes Aliquota, Imponibile, Imposta and Totale through dynamic, so a source
    /// without them fails at run time.
    /// </summary>
    public class VatItem<T>
    {
        T sourceItem;
        ItemContainer<T> container;
        decimal _vatRate;
        decimal _valueAdded;
        decimal _tax;
        decimal _total;
        decimal _roundError;

        public VatItem(T t, ItemContainer<T> container)
        {
            sourceItem = t;
            _vatRate = ((dynamic)sourceItem).Aliquota;
            _valueAdded = ((dynamic)sourceItem).Imponibile;
            _tax = ((dynamic)sourceItem).Imposta;
            _total = ((dynamic)sourceItem).Totale;
            // Stored tax minus exact tax, e.g. 10.03 at 22% gives 2.21 - 2.2066 = +0.0034; a
            // negative value means it was rounded down.
            _roundError = _tax - _valueAdded * _vatRate / 100;
            this.container = container;
        }

        public decimal vatRate { get { return _vatRate; } }
        public decimal valueAdded { get { return _valueAdded; } set { if (_valueAdded != value) computeVat(value); } }
        public decimal tax { get { return _tax; } }
        public decimal total { get { return _total; } }
        public decimal roundError { get { return _roundError; } }
        private void computeVat(decimal newValueAdded)
        {
            // Totale is rebuilt from the new taxable amount and the rounded tax, not kept from the
            // source.
            decimal newTax = newValueAdded * _vatRate / 100;
            newTax = Math.Round(newTax, 2, MidpointRounding.AwayFromZero);
            decimal newTotal = newValueAdded + newTax;
            // Must run before the fields are overwritten, since the container subtracts the old
            // values.
            container.UpdateTotals(_valueAdded, _tax, _total, newValueAdded, newTax, newTotal);
            _valueAdded = newValueAdded;
            _tax = newTax;
            _total = newTotal;
        }
        /// <summary>
        /// Until this call the source item is unchanged.
        /// </summary>
        public void updateSourceItem()
        {
            ((dynamic)sourceItem).Imponibile = _valueAdded;
            ((dynamic)sourceItem).Imposta = _tax;
            ((dynamic)sourceItem).Totale = _total;
        }
    }
}
