using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
using DorveLor.Styles;

namespace DorveLor
{
    /// <summary>
    /// Represents a custom figure.
    /// </summary>
    [ParseChildren(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [PersistChildren(false)]
    public class CustomFigure : StateManagedObject
    {
        /// <summary>
        /// Gets or sets name of the figure.
        /// </summary>
        [SkinnableProperty]
        public string Name
        {
            // Stored in view state so the value survives postbacks; unset means the default name.
            get
            {
                object obj = this.ViewState["Name"];
                if (obj == null)
                {
                    obj = "CustomRectangle";
                }
                return (string)obj;
            }
            set
            {
                this.ViewState["Name"] = value;
            }
        }

        /// <summary>
        /// Gets or sets description of the figure.
        /// </summary>
        [SkinnableProperty]
        public string Description
        {
            get
            {
                object obj = this.ViewState["Description"];
                if (obj == null)
                {
                    // Default outline used when no description has been set; its format is the one
                    // CustomShape.DeserializeProperties reads.
                    obj = "20,20,200,100:20,20,False,0,0,0,0,0:220,20,False,0,0,0,0,0:220,120,False,0,0,0,0,0:20,120,False,0,0,0,0,0:";
                }
                return (string)obj;
            }
            set
            {
                this.ViewState["Description"] = value;
            }
        }

        /// <summary>
        /// Represents a custom figure.
        /// </summary>
        public CustomFigure()
        {
        }

        /// <summary>
        /// Represents a custom figure.
        /// </summary>
        /// <param name="name">Name of the figure</param>
        /// <param name="description">Description of the figure</param>
        public CustomFigure(string name, string description)
        {
            // Assigning through the properties stores both values in view state.
            Name = name;
            Description = description;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal GraphicsPath GetPath()
        {
            // Builds the path from the stored description inside a 10x10 box at the origin, so
            // callers are expected to scale it.
            DorveLor.Styles.CustomShape shape = new CustomShape();
            shape.DeserializeProperties(Description);
            return shape.CreatePath(new Rectangle(0, 0, 10, 10));
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
