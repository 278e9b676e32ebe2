using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>One panel of the repair checklist, as the dialog edits it.</summary>
    public class RepairPoint
    {
        public int RepairId { get; set; }
        public string RepairDescr { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>
    /// The repaired panels of a final statement, edited apart from it: GetData copies the
    /// checklist in, SetData writes the ticks back.
    /// </summary>
    public class RepairPoints
    {
        public ObservableCollection<RepairPoint> Points { get; private set; }

        public RepairPoints()
        {
            Points = new ObservableCollection<RepairPoint>();
        }

        public void GetData(IConsuntivo Consuntivo)
        {
            Points.Clear();
            Collection<IRepairXPraticaExt> repairs = Consuntivo.GetOwnRepairCollection();
            if (repairs == null)
                return;
            foreach (IRepairXPraticaExt repair in repairs)
                Points.Add(new RepairPoint { RepairId = repair.RepairId, RepairDescr = repair.RepairDescr, Checked = repair.Checked });
        }

        public void SetData(IConsuntivo Consuntivo)
        {
            foreach (RepairPoint point in Points)
                Consuntivo.SetOwnRepairChecked(point.RepairId, point.Checked);
        }

        /// <summary>The ticked panels, comma separated, for the statement's repair text.</summary>
        public string RepairCompiledString
        {
            get { return string.Join(", ", Points.Where(p => p.Checked).Select(p => p.RepairDescr)); }
        }
    }
}
