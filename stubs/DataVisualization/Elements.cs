// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException once a series or chart area is added): the chart elements that
// Form_ResponseCurves and Form_Compare use (ChartArea with Axis, Series with DataPointCollection,
// Legend, Title, their named collections and enums). Written from those callers only.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, FastLine }
    public enum ChartDashStyle { Dot, Solid }
    public enum Docking { Top, Right, Bottom, Left }

    /// <summary>Any part of a chart; a change to it repaints the chart that holds it.</summary>
    public abstract class ChartElement
    {
        internal ChartElement Parent;
        internal Chart Chart;
        internal void Changed()
        {
            for (var e = this; e != null; e = e.Parent)
                if (e.Chart != null) { e.Chart.Invalidate(); return; }
        }
        protected void Set<T>(ref T field, T value) { field = value; Changed(); }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        string name = "";
        public string Name { get => name; set => Set(ref name, value ?? ""); }
    }

    /// <summary>A chart's collection of areas, series, legends or titles, indexed also by Name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;
        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name]
        {
            get
            {
                foreach (var item in this) if (item.Name == name) return item;
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the " + typeof(T).Name + " collection.");
            }
        }

        protected override void InsertItem(int index, T item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, T item) { item.Chart = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { foreach (var i in this) i.Chart = null; base.ClearItems(); chart.Invalidate(); }
    }

    public class Grid : ChartElement
    {
        bool enabled = true;
        public bool Enabled { get => enabled; set => Set(ref enabled, value); }
    }

    public class Axis : ChartElement
    {
        string title = "";
        Font titleFont = new Font("Microsoft Sans Serif", 8F);
        int labelMin = 6, labelMax = 10;
        double minimum = double.NaN, maximum = double.NaN;
        internal bool Rounded;

        internal Axis(ChartArea area) { Parent = area; MajorGrid = new Grid { Parent = this }; }

        public string Title { get => title; set => Set(ref title, value ?? ""); }
        public Font TitleFont { get => titleFont; set => Set(ref titleFont, value); }
        public int LabelAutoFitMinFontSize { get => labelMin; set => Set(ref labelMin, value); }
        public int LabelAutoFitMaxFontSize { get => labelMax; set => Set(ref labelMax, value); }
        public Grid MajorGrid { get; }
        /// <summary>Lower end of the axis; NaN (the default) takes it from the data.</summary>
        public double Minimum { get => minimum; set => Set(ref minimum, value); }
        /// <summary>Upper end of the axis; NaN (the default) takes it from the data.</summary>
        public double Maximum { get => maximum; set => Set(ref maximum, value); }

        /// <summary>Ends the axis on whole multiples of its label interval.</summary>
        public void RoundAxisValues() { Rounded = true; Changed(); }

        // The scale last worked out for drawing (Chart.ResetAutoValues and every paint).
        internal double ViewMin = 0, ViewMax = 1, Interval = 1;

        internal void Compute(double dataMin, double dataMax, float pixels, float pixelsPerLabel)
        {
            bool autoMin = !IsFinite(minimum), autoMax = !IsFinite(maximum);
            if (!(dataMin <= dataMax)) { dataMin = 0; dataMax = 1; }
            double lo = autoMin ? Math.Min(0, dataMin) : minimum;   // automatic scales start from zero
            double hi = autoMax ? Math.Max(0, dataMax) : maximum;
            if (hi <= lo)
            {
                if (autoMax) hi = lo + 1; else if (autoMin) lo = hi - 1; else hi = lo + 1;
            }
            Interval = NiceStep((hi - lo) / Math.Max(2, Math.Floor(pixels / pixelsPerLabel)));
            if (autoMin || Rounded) lo = Math.Floor(lo / Interval + 1e-9) * Interval;
            if (autoMax || Rounded) hi = Math.Ceiling(hi / Interval - 1e-9) * Interval;
            ViewMin = lo; ViewMax = hi;
        }

        static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }

        internal static bool IsFinite(double v) => !double.IsNaN(v) && !double.IsInfinity(v);

        internal string Label(double v)
        {
            int decimals = Math.Max(0, -(int)Math.Floor(Math.Log10(Interval) + 1e-9));
            if (Math.Abs(v) < Interval * 1e-9) v = 0;
            return v.ToString("F" + decimals, CultureInfo.CurrentCulture);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { AxisX = new Axis(this); AxisY = new Axis(this); }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>
        /// Replaces the points with (x, y) pairs taken by position from the two sources; for data
        /// rows (or row views) the values are read from the named columns. A value that is not a
        /// number becomes NaN and leaves a gap in the line.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
        {
            var ys = new System.Collections.Generic.List<double>();
            foreach (var y in yValue) ys.Add(Read(y, yFields));
            Items.Clear();
            int i = 0;
            foreach (var x in xValue)
            {
                if (i >= ys.Count) break;
                Items.Add(new DataPoint(Read(x, xField), ys[i++]));
            }
            series.Changed();
        }

        static double Read(object item, string field)
        {
            object v = item;
            if (!string.IsNullOrEmpty(field))
            {
                if (item is DataRow row) v = row[field];
                else if (item is DataRowView view) v = view[field];
            }
            if (v == null || v is DBNull) return double.NaN;
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); }
            catch (FormatException) { return double.NaN; }
            catch (InvalidCastException) { return double.NaN; }
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
    }

    public class Series : ChartNamedElement
    {
        string chartArea = "", legend = "";
        Font font = new Font("Microsoft Sans Serif", 8F);
        SeriesChartType chartType = SeriesChartType.Line;
        Color color = Color.Empty;
        int borderWidth = 1;
        ChartDashStyle dash = ChartDashStyle.Solid;

        public Series() { Points = new DataPointCollection(this); }

        public DataPointCollection Points { get; }
        /// <summary>Name of the chart area it is drawn in ("" = the first).</summary>
        public string ChartArea { get => chartArea; set => Set(ref chartArea, value ?? ""); }
        /// <summary>Name of the legend it is listed in ("" = the first).</summary>
        public string Legend { get => legend; set => Set(ref legend, value ?? ""); }
        public Font Font { get => font; set => Set(ref font, value); }
        public SeriesChartType ChartType { get => chartType; set => Set(ref chartType, value); }
        public Color Color { get => color; set => Set(ref color, value); }
        public int BorderWidth { get => borderWidth; set => Set(ref borderWidth, value); }
        public ChartDashStyle BorderDashStyle { get => dash; set => Set(ref dash, value); }
    }

    public class Legend : ChartNamedElement
    {
        Docking docking = Docking.Right;
        Font font = new Font("Microsoft Sans Serif", 8F);
        bool isTextAutoFit = true;

        public Docking Docking { get => docking; set => Set(ref docking, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        /// <summary>Kept for the designer; the text is always drawn in Font.</summary>
        public bool IsTextAutoFit { get => isTextAutoFit; set => Set(ref isTextAutoFit, value); }
    }

    public class Title : ChartNamedElement
    {
        string text = "";
        Font font = new Font("Microsoft Sans Serif", 8F);

        public string Text { get => text; set => Set(ref text, value ?? ""); }
        public Font Font { get => font; set => Set(ref font, value); }
    }
}
