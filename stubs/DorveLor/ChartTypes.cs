// Stand-ins for small types of the DorveLor charting library that its collections name:
// the series types, the visible values of an axis, the state manager interface, its exception
// and the attribute that marks skinnable properties.
using System;

namespace DorveLor
{
    public enum ChartSeriesType
    {
        Line,
        CandleStick
    }

    public enum ChartAxisVisibleValues
    {
        All,
        Positive,
        Negative
    }

    public interface IChartingStateManager
    {
        void TrackViewState();
        void LoadViewState(object state);
    }

    public class ChartException : Exception
    {
        public ChartException(string message) : base(message)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SkinnablePropertyAttribute : Attribute
    {
    }
}
