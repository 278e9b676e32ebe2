/*
 * Three values that set whether a grid splitter collapses and which neighbour it collapses toward.
 */
using System.Windows;
using System.Windows.Controls;

namespace WandView.CustomControls
{
    public enum GridSplitterCollapseMode
    {
        None = 0,
        Next = 1,
        Previous = 2,
    }
}
