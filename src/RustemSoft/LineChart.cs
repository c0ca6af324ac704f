namespace RustemSoft
{
  using System.Xml.Linq;

  public class LineChart : Chart
  {
    public Grouping Grouping
    {
      get
      {
        return XElementHelpers.GetValueToEnum<Grouping>(
          ChartXml.Element(RustemSoftWord.c + "grouping"));
      }
      set
      {
        XElementHelpers.SetValueFromEnum<Grouping>(
          ChartXml.Element(RustemSoftWord.c + "grouping"), value);
      }
    }

    protected override XElement CreateChartXml()
    {
      return XElement.Parse(
            @"<c:lineChart xmlns:c=""http://schemas.openxmlformats.org/drawingml/2006/chart"">
                    <c:grouping val=""standard""/>                    
                  </c:lineChart>");
    }
  }
}
