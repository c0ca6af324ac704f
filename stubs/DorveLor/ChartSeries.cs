// Stand-in for DorveLor.ChartSeries of the DorveLor charting library: a series of items on a
// chart, with the value an empty point takes, and the comparer that orders its items.
using System.Collections;

namespace DorveLor
{
    public class ChartSeries
    {
        private readonly ChartSeriesItemsCollection items;

        public ChartSeries()
        {
            items = new ChartSeriesItemsCollection(this);
        }

        public Chart Chart { get; set; }

        public ChartSeriesType Type { get; set; }

        public ChartSeriesItemsCollection Items
        {
            get { return items; }
        }

        public double GetEmptyPointYValue(ChartSeriesItem item, int index)
        {
            return GetEmptyPointYValue(item, index, "YValue");
        }

        // An empty point takes the mean of the named value of the nearest points that are not
        // empty on each side, the one neighbour's value when it has only one, else 0.
        public double GetEmptyPointYValue(ChartSeriesItem item, int index, string valueName)
        {
            ChartSeriesItem before = null;
            ChartSeriesItem after = null;
            for (int i = index - 1; i >= 0 && before == null; i--)
            {
                if (!items[i].Empty) before = items[i];
            }
            for (int i = index + 1; i < items.Count && after == null; i++)
            {
                if (!items[i].Empty) after = items[i];
            }
            if (before != null && after != null)
            {
                return (before.GetValue(valueName) + after.GetValue(valueName)) / 2;
            }
            if (before != null) return before.GetValue(valueName);
            if (after != null) return after.GetValue(valueName);
            return 0d;
        }
    }

    // Orders items by their X value.
    public class ChartSeriesItemComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return ((ChartSeriesItem)x).XValue.CompareTo(((ChartSeriesItem)y).XValue);
        }
    }
}
