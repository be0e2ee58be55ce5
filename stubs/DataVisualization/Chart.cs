// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (Mono's throws
// NotImplementedException once a series or chart area is added). A control that draws its
// titles, legends and chart areas: axes with ticks, numeric labels and titles, and each
// series' points joined by lines in the series' colour, width and dash style.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105) };
        bool initializing;

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Title> Titles { get; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Invalidate(); }

        /// <summary>Works the automatic axis ends out again from the series' current points.</summary>
        public void ResetAutoValues()
        {
            if (IsHandleCreated) using (var g = CreateGraphics()) Arrange(g, false);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Arrange(e.Graphics, true);
        }

        // Lays the chart out in the client area, working out the axis scales; draws it if asked.
        void Arrange(Graphics g, bool draw)
        {
            var r = Rectangle.Inflate(ClientRectangle, -6, -6);
            foreach (var t in Titles)
            {
                if (t.Text.Length == 0) continue;
                var size = g.MeasureString(t.Text, t.Font, r.Width);
                if (draw)
                    using (var b = new SolidBrush(ForeColor))
                        g.DrawString(t.Text, t.Font, b, new RectangleF(r.X, r.Y, r.Width, size.Height), new StringFormat { Alignment = StringAlignment.Center });
                r.Y += (int)size.Height + 4; r.Height -= (int)size.Height + 4;
            }
            foreach (var legend in Legends) r = DrawLegend(g, legend, r, draw);
            if (ChartAreas.Count == 0 || r.Width < 20 || r.Height < 20) return;
            int h = r.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
                DrawArea(g, ChartAreas[i], new Rectangle(r.X, r.Y + i * h, r.Width, h), draw);
        }

        bool InArea(Series s, ChartArea a) => s.ChartArea == a.Name || (s.ChartArea.Length == 0 && ChartAreas.IndexOf(a) == 0);
        bool InLegend(Series s, Legend l) => s.Legend == l.Name || (s.Legend.Length == 0 && Legends.IndexOf(l) == 0);
        Color ColorOf(Series s) => s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;

        Pen PenOf(Series s)
        {
            return new Pen(ColorOf(s), Math.Max(1, s.BorderWidth)) { DashStyle = s.BorderDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid };
        }

        // Draws a legend's entries (a line sample and the series name) along the docked side and
        // returns what is left of the rectangle.
        Rectangle DrawLegend(Graphics g, Legend legend, Rectangle r, bool draw)
        {
            var items = Series.Where(s => InLegend(s, legend)).ToList();
            if (items.Count == 0) return r;
            const int sample = 24, gap = 12;
            var sizes = items.Select(s => g.MeasureString(s.Name, legend.Font)).ToList();
            float rowH = sizes.Max(z => z.Height) + 2;
            bool horizontal = legend.Docking == Docking.Top || legend.Docking == Docking.Bottom;
            // Entries in rows (horizontal) or one column (vertical); each entry is sample + text.
            var rows = new List<List<int>> { new List<int>() };
            float rowW = 0;
            for (int i = 0; i < items.Count; i++)
            {
                float w = sample + 4 + sizes[i].Width + gap;
                if (!horizontal || (rows.Last().Count > 0 && rowW + w > r.Width)) { if (rows.Last().Count > 0) rows.Add(new List<int>()); rowW = 0; }
                rows.Last().Add(i); rowW += w;
            }
            float width = rows.Max(row => row.Sum(i => sample + 4 + sizes[i].Width + gap)), height = rows.Count * rowH;
            RectangleF box;
            switch (legend.Docking)
            {
                case Docking.Top: box = new RectangleF(r.X, r.Y, r.Width, height); r.Y += (int)height + 4; r.Height -= (int)height + 4; break;
                case Docking.Bottom: box = new RectangleF(r.X, r.Bottom - height, r.Width, height); r.Height -= (int)height + 4; break;
                case Docking.Left: box = new RectangleF(r.X, r.Y, width, r.Height); r.X += (int)width + 4; r.Width -= (int)width + 4; break;
                default: box = new RectangleF(r.Right - width, r.Y, width, r.Height); r.Width -= (int)width + 4; break;
            }
            if (!draw) return r;
            float y = box.Y + (horizontal ? 0 : (box.Height - height) / 2);
            using (var brush = new SolidBrush(ForeColor))
                foreach (var row in rows)
                {
                    float x = horizontal ? box.X + (box.Width - row.Sum(i => sample + 4 + sizes[i].Width + gap) + gap) / 2 : box.X;
                    foreach (int i in row)
                    {
                        using (var pen = PenOf(items[i])) g.DrawLine(pen, x, y + rowH / 2, x + sample, y + rowH / 2);
                        g.DrawString(items[i].Name, legend.Font, brush, x + sample + 4, y + 1);
                        x += sample + 4 + sizes[i].Width + gap;
                    }
                    y += rowH;
                }
            return r;
        }

        void DrawArea(Graphics g, ChartArea area, Rectangle r, bool draw)
        {
            var series = Series.Where(s => InArea(s, area)).ToList();
            var pts = series.SelectMany(s => s.Points).Where(p => Axis.IsFinite(p.XValue) && Axis.IsFinite(p.YValues[0])).ToList();
            double xMin = pts.Count > 0 ? pts.Min(p => p.XValue) : double.NaN, xMax = pts.Count > 0 ? pts.Max(p => p.XValue) : double.NaN;
            double yMin = pts.Count > 0 ? pts.Min(p => p.YValues[0]) : double.NaN, yMax = pts.Count > 0 ? pts.Max(p => p.YValues[0]) : double.NaN;
            Axis ax = area.AxisX, ay = area.AxisY;

            // Labels are drawn at one fixed size here, clamped to the axis' auto-fit limits,
            // whereas the library's Chart, with label auto-fit on by default, picks a size within
            // those limits to suit the space available.
            using (var xFont = LabelFont(ax))
            using (var yFont = LabelFont(ay))
            {
                const int tick = 5;
                float labelH = g.MeasureString("0", xFont).Height;
                var sf = new StringFormat { Alignment = StringAlignment.Center };
                SizeF xTitle = ax.Title.Length > 0 ? g.MeasureString(ax.Title, ax.TitleFont, r.Width, sf) : SizeF.Empty;
                SizeF yTitle = ay.Title.Length > 0 ? g.MeasureString(ay.Title, ay.TitleFont, r.Height, sf) : SizeF.Empty; // drawn turned, so its height is a width

                float top = r.Top + labelH / 2, bottom = r.Bottom - xTitle.Height - labelH - tick - 4;
                ay.Compute(yMin, yMax, bottom - top, 3 * labelH);
                float yLabelW = Ticks(ay).Max(v => g.MeasureString(ay.Label(v), yFont).Width);
                float left = r.Left + yTitle.Height + yLabelW + tick + 6;
                float xGuess = g.MeasureString(ax.Label(ax.Interval) + "00", xFont).Width;
                float right = r.Right - xGuess / 2;
                if (right - left < 10 || bottom - top < 10) return;
                ax.Compute(xMin, xMax, right - left, Math.Max(60, 2 * xGuess));
                if (!draw) return;

                var plot = RectangleF.FromLTRB(left, top, right, bottom);
                float X(double v) => Clamp(left + (float)((v - ax.ViewMin) / (ax.ViewMax - ax.ViewMin)) * (right - left));
                float Y(double v) => Clamp(bottom - (float)((v - ay.ViewMin) / (ay.ViewMax - ay.ViewMin)) * (bottom - top));

                using (var brush = new SolidBrush(ForeColor))
                using (var axisPen = new Pen(Color.Black))
                using (var gridPen = new Pen(Color.LightGray))
                {
                    var rightAlign = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                    foreach (double v in Ticks(ay))
                    {
                        float y = Y(v);
                        if (ay.MajorGrid.Enabled) g.DrawLine(gridPen, left, y, right, y);
                        g.DrawLine(axisPen, left - tick, y, left, y);
                        g.DrawString(ay.Label(v), yFont, brush, left - tick - 1, y, rightAlign);
                    }
                    foreach (double v in Ticks(ax))
                    {
                        float x = X(v);
                        if (ax.MajorGrid.Enabled) g.DrawLine(gridPen, x, top, x, bottom);
                        g.DrawLine(axisPen, x, bottom, x, bottom + tick);
                        g.DrawString(ax.Label(v), xFont, brush, x, bottom + tick + 1, sf);
                    }
                    g.DrawLine(axisPen, left, top, left, bottom);
                    g.DrawLine(axisPen, left, bottom, right, bottom);

                    if (ax.Title.Length > 0)
                        g.DrawString(ax.Title, ax.TitleFont, brush, new RectangleF(left, bottom + tick + labelH + 4, right - left, xTitle.Height + 1), sf);
                    if (ay.Title.Length > 0)
                    {
                        var state = g.Save();
                        g.TranslateTransform(r.Left, (top + bottom) / 2);
                        g.RotateTransform(-90);
                        g.DrawString(ay.Title, ay.TitleFont, brush, new RectangleF(-r.Height / 2f, 0, r.Height, yTitle.Height + 1), sf);
                        g.Restore(state);
                    }
                }

                var clip = g.Clip;
                g.SetClip(RectangleF.Inflate(plot, 1, 1));
                foreach (var s in series)
                    using (var pen = PenOf(s))
                    {
                        var run = new List<PointF>();
                        foreach (var p in s.Points.Concat(new[] { new DataPoint(double.NaN, double.NaN) }))
                        {
                            if (Axis.IsFinite(p.XValue) && Axis.IsFinite(p.YValues[0])) { run.Add(new PointF(X(p.XValue), Y(p.YValues[0]))); continue; }
                            if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                            run.Clear();
                        }
                    }
                g.Clip = clip;
            }
        }

        static float Clamp(float v) => Math.Max(-100000f, Math.Min(100000f, v));

        static IEnumerable<double> Ticks(Axis a)
        {
            double first = Math.Ceiling(a.ViewMin / a.Interval - 1e-9) * a.Interval;
            for (int i = 0; i <= 1000; i++)
            {
                double v = first + i * a.Interval;
                if (v > a.ViewMax + a.Interval * 1e-9) yield break;
                yield return v;
            }
        }

        // Axis labels are drawn at 8 pt kept within the axis' auto-fit font size limits.
        static Font LabelFont(Axis a) => new Font("Microsoft Sans Serif", Math.Max(a.LabelAutoFitMinFontSize, Math.Min(a.LabelAutoFitMaxFontSize, 8)));
    }
}
