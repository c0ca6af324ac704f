using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace DorveLor
{
    /// <summary>
    /// Collection of custom figures.
    /// </summary>
    public class CustomFiguresCollection : ChartingStateManagedCollection<CustomFigure>
    {
        /// <summary>
        /// Get custom figure by index.
        /// </summary>
        /// <param name="index">Gets specified figure.</param>
        /// <returns>Custom figure by specified index.</returns>
        public CustomFigure GetFigure(int index)
        {
            return List[index];
        }

        /// <summary>
        /// Get custom figure by name.
        /// </summary>
        /// <param name="name">Gets specified figure.</param>
        /// <returns>Custom figure by specified name.</returns>
        public CustomFigure GetFigure(string name)
        {
            // Lookup is case-insensitive and takes the first match.
            int index = IndexOf(name);
            if (index != -1)
            {
                return GetFigure(index);
            }
            else
            {
                // A missing name throws instead of returning null; callers can check Contains
                // first.
                throw new ChartException(string.Format("Error while getting custom figure. There is no figure with name '{0}'", name));
            }
        }

        /// <summary>
        /// Add a figure to the collection.
        /// </summary>
        /// <param name="figure">The figure to add.</param>
        public override void Add(CustomFigure figure)
        {
            // A figure with neither name nor description is dropped without notice.
            if (string.IsNullOrEmpty(figure.Name) && string.IsNullOrEmpty(figure.Description))
            {
                return;
            }

            // Assign default name automatically
            if (string.IsNullOrEmpty(figure.Name))
            {
                // Default name uses the count before adding, e.g. the third figure becomes
                // "Figure2"; it can clash with an existing name.
                figure.Name = "Figure" + this.List.Count;
            }
            base.Add(figure);
        }

        /// <summary>
        /// Add range of figures to the collection.
        /// </summary>
        /// <param name="figure">Figures to add to the collection.</param>
        public override void AddRange(params CustomFigure[] figure)
        {
            foreach (CustomFigure f in figure)
            {
                // Unlike Add, no default name is assigned to figures lacking one.
                if (!string.IsNullOrEmpty(f.Name) || !string.IsNullOrEmpty(f.Description))
                {
                    base.Add(f);
                }
            }
        }

        /// <summary>
        /// Gets whether a figure with specified name exists in the collection or not.
        /// </summary>
        /// <param name="figureName">Name of figure to search</param>
        /// <returns>True if a figure with specified name exists in the collection, otherwise false</returns>
        public bool Contains(string figureName)
        {
            foreach (var figure in List)
            {
                // Comparison ignores case, so "Star" and "star" match the same figure.
                if (string.Compare(figureName, figure.Name, true) == 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Gets index of a figure specified by name.
        /// </summary>
        /// <param name="figureName">Name of figure to get index of</param>
        /// <returns>Index of a figure specified by name</returns>
        public int IndexOf(string figureName)
        {
            int i = 0;
            foreach (var figure in List)
            {
                // Returns the position of the first case-insensitive match, or -1 when none.
                if (string.Compare(figureName, figure.Name, true) == 0) { return i; }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Removes a figure specified by name from the collection.
        /// </summary>
        /// <param name="figureName">Name of figure to remove</param>
        public void Remove(string figureName)
        {
            int i = 0;
            foreach (var figure in List)
            {
                if (string.Compare(figureName, figure.Name, true) == 0)
                {
                    // Returning right after the removal stops the loop before the modified list is
                    // enumerated again; only the first match is removed.
                    List.RemoveAt(i);
                    return;
                }
                i++;
            }
        }
    }
}
