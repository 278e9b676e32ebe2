/*
 * Groups VAT items of one rate and keeps two sets of running totals: tax and total computed once
 * on the summed taxable amount, and tax2 and total2 as plain sums of each item's own figures.
 * ToitalDifference exposes the gap, which MinimizeRoundErrorAlgorithm closes by shifting cents
 * between items.
 */
using System;
using System.Collections.Generic;

namespace VatAlgorithms
{
    public class ItemContainer<T> : List<VatItem<T>>
    {
        private decimal _vatRate;

        decimal _valueAdded;
        decimal _tax;
        decimal _total;
        decimal _tax2;
        decimal _total2;

        public ItemContainer()
        {
            clear();
        }

        private void clear()
        {
            _vatRate = 0;

            _valueAdded = 0;
            _tax = 0;
            _total = 0;
        }

        public decimal vatRate { get { return _vatRate; } set { _vatRate = value; } }
        public decimal valueAdded { get { return _valueAdded; } }
        public decimal tax { get { return _tax; } }
        public decimal total { get { return _total; } }
        public decimal tax2 { get { return _tax2; } }
        public decimal total2 { get { return _total2;  } }
        /// <summary>
        /// Hides List.Add, so AddRange, Insert or a List&lt;VatItem&lt;T&gt;&gt; reference bypass
        /// the totals. While the rate is zero it adopts the item's rate; a later mismatch throws.
        /// </summary>
        public new void Add(VatItem<T> item) { 
            base.Add(item);
            if (_vatRate == 0) _vatRate = item.vatRate;
            else if (_vatRate != item.vatRate) throw new Exception("VatAlgorithm - MinimizeRoundErrorAlgorithm - Le aliquote iva degli items non corrispondono.");
            _valueAdded += item.valueAdded;
            _tax2 += item.tax;
            _total2 += item.total;
            // Example at 10%: two items of 0.25 with tax 0.03 each give tax 0.05 and total 0.55,
            // but tax2 0.06 and total2 0.56.
            _tax = Math.Round(_valueAdded * _vatRate / 100, 2, MidpointRounding.AwayFromZero);
            _total = _valueAdded + _tax;
        }
        public void UpdateTotals(decimal itemValueAdded, decimal itemTax, decimal itemTotal,
            decimal itemNewValueAdded, decimal itemNewTax, decimal itemNewTotal)
        {
            // Called by VatItem when its taxable amount changes: old figures leave the sums, new
            // ones enter, then the aggregate tax is re-rounded.
            _valueAdded -= itemValueAdded;
            _tax2 -= itemTax;
            _total2 -= itemTotal;
            _valueAdded += itemNewValueAdded;
            _tax2 += itemNewTax;
            _total2 += itemNewTotal;
            _tax = Math.Round(_valueAdded * _vatRate / 100, 2, MidpointRounding.AwayFromZero);
            _total = _valueAdded + _tax;
        }
        public decimal ToitalDifference
        {
            get
            {
                return total - total2;
            }
        }
        public decimal AbsToitalDifference
        {
            get
            {
                return Math.Abs(total - total2);
            }
        }
    }
}
