// Stands in for the CAD program's COM interop (MicroStationDGN): the element kinds, kept in memory.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MicroStationDGN
{
    public class Element
    {
        internal Point3d[] points;
        internal string label;

        internal Element(Point3d[] points, string label)
        {
            this.points = points;
            this.label = label;
        }

        public long ID { get; internal set; }
        public double Transparency { get; set; }

        public Point3d[] GetVertices()
        {
            return (Point3d[])points.Clone();
        }

        /// <summary>
        /// This stub draws nothing, unlike MicroStation, where Redraw displays the element in its
        /// views in the given drawing mode.
        /// </summary>
        public void Redraw(MsdDrawingMode mode)
        {
        }

        public override string ToString()
        {
            return string.Join("\t", GetType().Name, ID, label,
                string.Join(" ", points.Select(p => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", p.X, p.Y, p.Z))));
        }
    }

    public class LineElement : Element
    {
        internal LineElement(Point3d[] vertices) : base(vertices, "") { }
    }

    public class ShapeElement : Element
    {
        internal ShapeElement(Point3d[] vertices) : base(vertices, "") { }
    }

    public class TextElement : Element
    {
        internal TextElement(string text, Point3d origin) : base(new[] { origin }, text) { }
        public string Text { get { return label; } }
        public Point3d Origin { get { return points[0]; } }
    }

    public class CellElement : Element
    {
        internal CellElement(string name, Point3d origin) : base(new[] { origin }, name) { }

        public string Name { get { return label; } }
        public Point3d Origin { get { return points[0]; } }
    }

    public class SharedCellElement : CellElement
    {
        internal SharedCellElement(string name, Point3d origin) : base(name, origin) { }
    }

    public class NamedGroupElement : Element
    {
        internal NamedGroupElement(string name) : base(new Point3d[0], name) { }
        public string Name { get { return label; } }
        public List<Element> Members { get; } = new List<Element>();

        public override string ToString()
        {
            return base.ToString() + "\t" + string.Join(" ", Members.Select(m => m.ID));
        }
    }
}
