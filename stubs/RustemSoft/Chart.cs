// Stand-ins for the RustemSoft chart library that LineChart derives from: the base Chart that
// holds a chart's XML (made by the derived class), the Grouping values of a chart, the helpers
// that read and write an element's "val" attribute as an enum, and the chart XML namespace.
using System;
using System.Xml.Linq;

namespace RustemSoft
{
    public abstract class Chart
    {
        private XElement chartXml;

        public XElement ChartXml
        {
            get
            {
                if (chartXml == null)
                {
                    chartXml = CreateChartXml();
                }
                return chartXml;
            }
        }

        protected abstract XElement CreateChartXml();
    }

    public enum Grouping
    {
        Standard,
        Stacked,
        PercentStacked
    }

    public static class RustemSoftWord
    {
        public static readonly XNamespace c = "http://schemas.openxmlformats.org/drawingml/2006/chart";
    }

    public static class XElementHelpers
    {
        // "percentStacked" is read as Grouping.PercentStacked.
        public static T GetValueToEnum<T>(XElement element)
        {
            return (T)Enum.Parse(typeof(T), (string)element.Attribute("val"), true);
        }

        // Written back with a lower-case first letter, as the chart XML spells its values.
        public static void SetValueFromEnum<T>(XElement element, T value)
        {
            string name = value.ToString();
            element.SetAttributeValue("val", char.ToLowerInvariant(name[0]) + name.Substring(1));
        }
    }
}
