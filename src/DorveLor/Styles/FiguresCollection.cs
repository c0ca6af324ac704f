using System;
using System.Collections.Generic;
using System.Data.Design;
using System.Drawing.Drawing2D;

namespace DorveLor.Styles
{
    /// <summary>
    /// Collection of figures.
    /// </summary>
    public class FiguresCollection
    {
        /// <summary>
        /// Holds figure names only, built-in ones first followed by custom ones.
        /// </summary>
        private List<string> figures = new List<string>();

        /// <summary>
        /// Gets all pictures of the collection.
        /// </summary>
        public List<string> Figures
        {
            get
            { return figures; }
        }

        /// <summary>
        /// Collection of figures.
        /// </summary>
        public FiguresCollection()
        {
            // Built-in figure names always come first, in the order DefaultFigures supplies them.
            figures.AddRange(DefaultFigures.FiguresList);
        }

        /// <summary>
        /// Collection of figures.
        /// </summary>
        /// <param name="chart">Chart control.</param>
        public FiguresCollection(Chart chart): this()
        {
            foreach (CustomFigure c in chart.CustomFigures)
            {
                // Custom names are appended without checking for duplicates against built-in or
                // other custom names.
                figures.Add(c.Name);
            }
        }

        /// <summary>
        /// Add list of figures to the collection.
        /// </summary>
        /// <param name="list">List of custom figure</param>
        public void Add(List<CustomFigure> list)
        {
            foreach (CustomFigure c in list)
            {
                figures.Add(c.Name);
            }
        }

        /// <summary>
        /// Add figure to the collection.
        /// </summary>
        /// <param name="name">Name of the figure</param>
        public void Add(string name)
        {
            figures.Add(name);
        }

        /// <summary>
        /// Get path for specified figure name.
        /// </summary>
        /// <param name="name">Name of the figure.</param>
        /// <returns>Path of the specified figure.</returns>
        internal static GraphicsPath GetPath(string name)
        {
            // Resolves built-in figures only; custom figures need the overload that takes a chart.
            return DefaultFigures.GetPath(name);
        }

        /// <summary>
        /// Get path for specified figure name.
        /// </summary>
        /// <param name="name">Name of the figure.</param>
        /// <param name="chart">Chart control.</param>
        /// <returns>Path of the specified figure.</returns>
        internal static GraphicsPath GetPath(string name, Chart chart)
        {
            // Returns null when the chart has no custom figure of that name, case-insensitively;
            // built-in names are not searched here.
            if (chart.CustomFigures.Contains(name))
            {
                CustomFigure figure = chart.CustomFigures.GetFigure(name);
                return figure.GetPath();
            }
            return null;
        }
    }
}
