using System;
using System.Collections.Generic;
using System.Linq;

// Note: For this namespace to properly compile, you need to add a reference in Visual Studio to Microsoft.CSharp.
// Right-click on the project (not the solution), select “Add Reference…”, select “Assemblies / Framework”, 
// scroll down to find the library, being careful to select Microsoft.CSharp.

namespace VatAlgorithms
{
    /// <summary>
    /// Shifts cents of taxable amount between pairs of lines sharing one VAT rate, so the sum of
    /// per-line totals approaches the total computed once on the summed taxable amount.
    /// </summary>
    public class MinimizeRoundErrorAlgorithm<T>
    {
        ItemContainer<T> container;

        public MinimizeRoundErrorAlgorithm()
        {
            container = new ItemContainer<T>();
        }
        public IEnumerable<T> Items { set
            {
                foreach (T item in value)
                {
                    container.Add(new VatItem<T>(item, container));
                }
            }
        }

        public void MinimizeRoundError()
        {
            decimal actDiff = container.AbsToitalDifference;
            if (actDiff != 0)
            {
                List<VatItem<T>> items;
                if (container.ToitalDifference > 0)
                {
                    // On a positive difference, the lines whose tax was rounded down most come
                    // first, so they receive the added cent.
                    items = container.OrderBy(x => x.roundError).ToList();
                }
                else
                {
                    items = container.OrderByDescending(x => x.roundError).ToList();
                }
                int i = 0;
                // Lines are taken in pairs, one gaining and one losing 0.01, so the summed taxable
                // amount never changes; with an odd count the last line is never touched.
                while(actDiff != 0 && i*2+1 < items.Count)
                {
                    decimal prevDiff = actDiff;
                    // At 22% one cent moves a line's tax by only 0.0022, so several cents may be
                    // needed before a rounded tax flips.
                    while(actDiff == prevDiff)
                    {
                        items[i * 2].valueAdded += 0.01M;
                        items[i * 2 + 1].valueAdded -= 0.01M;
                        actDiff = container.AbsToitalDifference;
                    }
                    i++;
                }
                // Sources are rewritten only when a difference existed.
                foreach (VatItem<T> item in container)
                {
                    item.updateSourceItem();
                }
            }
        }

        public decimal valueAdded { get { return container.valueAdded; } }
        public decimal tax { get { return container.tax; } }
        public decimal total { get { return container.total; } }
        public decimal tax2 { get { return container.tax2; } }
        public decimal total2 { get { return container.total2; } }
    }
}
