// Stand-in for DotSpatial (not served here): only the members this program calls.
// DotSpatial.Symbology: symbolizers (colour, marker shape and size, line width) and schemes of
// categories, each selecting features by a FilterExpression on the attribute table
// (DataTable.Select syntax, e.g. "[ID] = 'P1'").
using System.Collections.Generic;
using System.Drawing;

namespace DotSpatial.Symbology
{
    public enum PointShape { Ellipse, Rectangle }

    public abstract class FeatureSymbolizer
    {
        public Color Color { get; set; }
    }

    public class PointSymbolizer : FeatureSymbolizer
    {
        public PointSymbolizer(Color color, PointShape shape, double size) { Color = color; Shape = shape; Size = size; }
        public PointShape Shape { get; set; }
        public double Size { get; set; }
    }

    public class LineSymbolizer : FeatureSymbolizer
    {
        public LineSymbolizer(Color color, double width) { Color = color; Width = width; }
        public double Width { get; set; }
    }

    public abstract class FeatureCategory
    {
        public FeatureSymbolizer Symbolizer { get; set; }
        public string FilterExpression { get; set; }
        public string LegendText { get; set; }
    }

    public class PointCategory : FeatureCategory
    {
        public PointCategory(Color color, PointShape shape, double size) { Symbolizer = new PointSymbolizer(color, shape, size); }
    }

    public class LineCategory : FeatureCategory
    {
        public LineCategory(Color color, double width) { Symbolizer = new LineSymbolizer(color, width); }
    }

    public abstract class FeatureScheme
    {
        public List<FeatureCategory> Categories { get; } = new List<FeatureCategory>();
    }

    public class PointScheme : FeatureScheme { }
    public class LineScheme : FeatureScheme { }
}
