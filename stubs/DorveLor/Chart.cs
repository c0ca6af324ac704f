// Stand-in for DorveLor.Chart of the DorveLor charting library: the chart that holds the custom
// figures (the only member the library parts here call).
namespace DorveLor
{
    public class Chart
    {
        private readonly CustomFiguresCollection customFigures = new CustomFiguresCollection();

        public CustomFiguresCollection CustomFigures
        {
            get { return customFigures; }
        }
    }
}
