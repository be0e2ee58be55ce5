// Stand-in for DotSpatial (not served here): only the members this program calls.
// DotSpatial.Controls: a Map control that draws point and line layers (symbolizer or category
// colours) zoomed to their extent, a Legend listing the layers of the maps that name it,
// a SpatialToolStrip with zoom buttons, and an AppManager holding what the designer sets.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace DotSpatial.Data { public interface IProgressHandler { } }
namespace DotSpatial.Controls.Header { public interface IHeaderControl { } }

namespace DotSpatial.Controls
{
    public enum FunctionMode { None, Zoom }
    public enum ActionMode { Never }
    public enum ShowExtensionsDialogMode { Never }
    public interface IDockManager { }

    public abstract class MapFeatureLayer
    {
        protected MapFeatureLayer(IFeatureSet featureSet) { DataSet = featureSet; }
        public IFeatureSet DataSet { get; }
        public string LegendText { get; set; }
        public FeatureSymbolizer Symbolizer { get; set; }
        public FeatureScheme Symbology { get; set; }

        // The symbolizer of each feature: that of the first category whose filter selects it, else the layer's.
        internal IEnumerable<(IFeature, FeatureSymbolizer)> Symbolized()
        {
            var byRow = new Dictionary<DataRow, FeatureSymbolizer>();
            foreach (var c in Symbology?.Categories ?? new List<FeatureCategory>())
                foreach (DataRow r in DataSet.DataTable.Select(c.FilterExpression ?? ""))
                    if (!byRow.ContainsKey(r)) byRow[r] = c.Symbolizer;
            return DataSet.Features.Select(f => (f, byRow.TryGetValue(f.DataRow, out var s) ? s : Symbolizer));
        }
    }

    public class MapPointLayer : MapFeatureLayer
    {
        public MapPointLayer(IFeatureSet featureSet) : base(featureSet) { Symbolizer = new PointSymbolizer(Color.Black, PointShape.Ellipse, 4); }
    }

    public class MapLineLayer : MapFeatureLayer
    {
        public MapLineLayer(IFeatureSet featureSet) : base(featureSet) { Symbolizer = new LineSymbolizer(Color.Black, 1); }
    }

    public class MapLayerCollection : Collection<MapFeatureLayer>
    {
        readonly Map map;
        internal MapLayerCollection(Map map) { this.map = map; }
        protected override void InsertItem(int i, MapFeatureLayer l) { base.InsertItem(i, l); map.ResetBuffer(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); map.ResetBuffer(); }
        protected override void ClearItems() { base.ClearItems(); map.ResetBuffer(); }
    }

    internal static class Draw
    {
        internal static void Symbol(Graphics g, FeatureSymbolizer s, IList<PointF> pts)
        {
            if (s is PointSymbolizer p)
                using (var b = new SolidBrush(p.Color))
                {
                    float d = (float)p.Size;
                    var r = new RectangleF(pts[0].X - d / 2, pts[0].Y - d / 2, d, d);
                    // Every shape other than Rectangle is drawn as a filled circle here, whereas
                    // DotSpatial also draws its other point shapes, such as triangles, diamonds
                    // and stars.
                    if (p.Shape == PointShape.Rectangle) g.FillRectangle(b, r); else g.FillEllipse(b, r);
                }
            else if (s is LineSymbolizer l && pts.Count > 1)
                using (var pen = new Pen(l.Color, (float)l.Width)) g.DrawLines(pen, pts.ToArray());
        }
    }

    public class Map : Control
    {
        Extent view; // null: the layers' full extent
        Legend legend;

        public Map()
        {
            Layers = new MapLayerCollection(this);
            DoubleBuffered = true; ResizeRedraw = true;
        }

        public MapLayerCollection Layers { get; }
        public Legend Legend
        {
            get => legend;
            set { legend?.Maps.Remove(this); legend = value; legend?.Maps.Add(this); legend?.Invalidate(); }
        }
        public FunctionMode FunctionMode { get; set; }
        /// <summary>
        /// These properties, down to SelectionEnabled, are only stored in this stub and nothing
        /// here acts on them, whereas DotSpatial's Map uses them, for example to decide whether to
        /// ask about or reproject a layer whose projection differs.
        /// </summary>
        public ActionMode ProjectionModeDefine { get; set; }
        public ActionMode ProjectionModeReproject { get; set; }
        public IProgressHandler ProgressHandler { get; set; }
        public bool CollectAfterDraw { get; set; }
        public bool CollisionDetection { get; set; }
        public bool ExtendBuffer { get; set; }
        public bool IsBusy { get; set; }
        public bool IsZoomedToMaxExtent { get; set; }
        public bool RedrawLayersWhileResizing { get; set; }
        public bool SelectionEnabled { get; set; }

        public Extent Extent
        {
            get
            {
                var es = Layers.Select(l => l.DataSet.Extent).Where(e => !e.IsEmpty()).ToList();
                return es.Count == 0 ? null : new Extent(es.Min(e => e.MinX), es.Min(e => e.MinY), es.Max(e => e.MaxX), es.Max(e => e.MaxY));
            }
        }

        public void ResetBuffer() { Invalidate(); legend?.Invalidate(); }
        public void ZoomToMaxExtent() { view = null; IsZoomedToMaxExtent = true; ResetBuffer(); }
        public void ZoomIn() => Zoom(0.5, null);
        public void ZoomOut() => Zoom(2, null);

        // World rectangle shown: the view (or full extent with a margin), widened to the control's aspect ratio.
        Extent Shown()
        {
            Extent e = view ?? Extent;
            if (e == null || Width < 1 || Height < 1) return null;
            double w = Math.Max(e.Width, 1e-9), h = Math.Max(e.Height, 1e-9), m = view == null ? 1.1 : 1;
            double scale = Math.Max(w * m / Width, h * m / Height), cx = (e.MinX + e.MaxX) / 2, cy = (e.MinY + e.MaxY) / 2;
            return new Extent(cx - scale * Width / 2, cy - scale * Height / 2, cx + scale * Width / 2, cy + scale * Height / 2);
        }

        void Zoom(double factor, System.Drawing.Point? at)
        {
            Extent e = Shown();
            if (e == null) return;
            double fx = at.HasValue ? at.Value.X / (double)Width : 0.5, fy = at.HasValue ? 1 - at.Value.Y / (double)Height : 0.5;
            double x = e.MinX + fx * e.Width, y = e.MinY + fy * e.Height;
            view = new Extent(x - fx * e.Width * factor, y - fy * e.Height * factor, x + (1 - fx) * e.Width * factor, y + (1 - fy) * e.Height * factor);
            IsZoomedToMaxExtent = false;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (FunctionMode == FunctionMode.Zoom) Zoom(e.Delta > 0 ? 0.8 : 1.25, e.Location);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Extent e = Shown();
            if (e == null) return;
            double k = Width / e.Width;
            PointF P(Coordinate c) => new PointF((float)((c.X - e.MinX) * k), (float)((e.MaxY - c.Y) * k));
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var layer in Layers.ToList())
                foreach (var (f, s) in layer.Symbolized())
                    Draw.Symbol(pe.Graphics, s, f.Coordinates.Select(P).ToList());
        }
    }

    public class Legend : ScrollableControl
    {
        internal readonly List<Map> Maps = new List<Map>();

        public Legend() { DoubleBuffered = true; ResizeRedraw = true; AutoScroll = true; }
        public Rectangle ControlRectangle { get; set; }
        public Rectangle DocumentRectangle { get; set; }
        public bool HorizontalScrollEnabled { get; set; }
        public bool VerticalScrollEnabled { get; set; }
        public int Indentation { get; set; } = 30;
        public bool IsInitialized { get; set; }
        public IProgressHandler ProgressHandler { get; set; }
        public bool ResetOnResize { get; set; }
        public Color SelectionFontColor { get; set; }
        public Color SelectionHighlight { get; set; }

        /// <summary>
        /// This stub only draws the rows, whereas DotSpatial's Legend also gives each layer a check
        /// box that shows or hides it and lets entries be folded.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            int y = 4, width = 0;
            void Row(int x, FeatureSymbolizer s, string text)
            {
                if (s is LineSymbolizer) Draw.Symbol(g, s, new[] { new PointF(x, y + 8), new PointF(x + 16, y + 8) });
                else if (s != null) Draw.Symbol(g, s, new[] { new PointF(x + 8, y + 8) });
                g.DrawString(text ?? "", Font, Brushes.Black, x + 22, y + 1);
                width = Math.Max(width, x + 22 + (int)g.MeasureString(text ?? "", Font).Width);
                y += 18;
            }
            // Top layer first, as drawn last on the map.
            foreach (var layer in Maps.SelectMany(m => m.Layers.Reverse()))
            {
                var cats = layer.Symbology?.Categories ?? new List<FeatureCategory>();
                Row(4, cats.Count == 0 ? layer.Symbolizer : null, layer.LegendText);
                foreach (var c in cats) Row(4 + Indentation, c.Symbolizer, c.LegendText ?? c.FilterExpression);
            }
            AutoScrollMinSize = new Size(width + 4, y + 4);
        }
    }

    public class SpatialToolStrip : ToolStrip
    {
        /// <summary>
        /// This stub offers only these three zoom buttons and ignores ApplicationManager, whereas
        /// DotSpatial's tool strip also carries tools such as pan, select and identify.
        /// </summary>
        public SpatialToolStrip()
        {
            Items.Add("Zoom in", null, (s, e) => Map?.ZoomIn());
            Items.Add("Zoom out", null, (s, e) => Map?.ZoomOut());
            Items.Add("Full extent", null, (s, e) => Map?.ZoomToMaxExtent());
        }
        public Map Map { get; set; }
        public AppManager ApplicationManager { get; set; }
    }

    /// <summary>
    /// This stub only holds what the designer sets, whereas DotSpatial's AppManager also loads
    /// extensions from Directories and connects them to the dock manager and header control.
    /// </summary>
    public class AppManager : Component
    {
        public Map Map { get; set; }
        public Legend Legend { get; set; }
        public List<string> Directories { get; set; } = new List<string>();
        public IDockManager DockManager { get; set; }
        public Header.IHeaderControl HeaderControl { get; set; }
        public IProgressHandler ProgressHandler { get; set; }
        public ShowExtensionsDialogMode ShowExtensionsDialogMode { get; set; }
    }
}
