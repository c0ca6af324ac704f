// Stand-ins for DorveLor.Styles.DefaultFigures and DorveLor.Styles.CustomShape of the DorveLor
// charting library: the built-in figures (marker shapes) by name, and the shape a custom figure
// is drawn from, read from its description.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DorveLor.Styles
{
    public static class DefaultFigures
    {
        public static readonly string[] FiguresList = { "Rectangle", "Ellipse", "Triangle", "Diamond" };

        // The path of a built-in figure in a 10x10 box at the origin; null for another name.
        public static GraphicsPath GetPath(string name)
        {
            GraphicsPath path = new GraphicsPath();
            switch (name)
            {
                case "Rectangle": path.AddRectangle(new Rectangle(0, 0, 10, 10)); break;
                case "Ellipse": path.AddEllipse(0, 0, 10, 10); break;
                case "Triangle": path.AddPolygon(new[] { new Point(5, 0), new Point(10, 10), new Point(0, 10) }); break;
                case "Diamond": path.AddPolygon(new[] { new Point(5, 0), new Point(10, 5), new Point(5, 10), new Point(0, 5) }); break;
                default: path.Dispose(); return null;
            }
            return path;
        }
    }

    public class CustomShape
    {
        private RectangleF bounds;
        private readonly List<PointF> points = new List<PointF>();

        // The description is "x,y,width,height:" (the box the shape was drawn in) followed by one
        // "x,y,..." group per corner; the stand-in joins the corners with straight lines.
        public void DeserializeProperties(string description)
        {
            string[] parts = description.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            float[] box = Numbers(parts[0], 4);
            bounds = new RectangleF(box[0], box[1], box[2], box[3]);
            points.Clear();
            for (int i = 1; i < parts.Length; i++)
            {
                float[] corner = Numbers(parts[i], 2);
                points.Add(new PointF(corner[0], corner[1]));
            }
        }

        // The first count fields of a comma-separated group, as numbers.
        private static float[] Numbers(string group, int count)
        {
            string[] fields = group.Split(',');
            float[] numbers = new float[count];
            for (int i = 0; i < count; i++)
            {
                numbers[i] = float.Parse(fields[i], CultureInfo.InvariantCulture);
            }
            return numbers;
        }

        // The corners scaled from the box they were drawn in into the given rectangle.
        public GraphicsPath CreatePath(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();
            PointF[] scaled = new PointF[points.Count];
            for (int i = 0; i < scaled.Length; i++)
            {
                scaled[i] = new PointF(rect.X + (points[i].X - bounds.X) * rect.Width / bounds.Width,
                    rect.Y + (points[i].Y - bounds.Y) * rect.Height / bounds.Height);
            }
            if (scaled.Length > 1) path.AddPolygon(scaled);
            return path;
        }
    }
}
