/*
 * Colours one or two network maps by each component's single-failure result for a chosen level of
 * service and measure. For each run, Colour builds a dictionary from component ID to value. It
 * takes the lowest and highest values over all runs together and splits that range into five equal
 * classes. Each map's layer then gets an integer class column and a scheme whose categories filter
 * on that column; class 0 marks components without a value. Using one range for both runs keeps
 * the colours of two compared maps on the same scale.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DotSpatial.Controls;
using DotSpatial.Symbology;

namespace GRA_Programme
{
    /// <summary>
    /// Colours the failed components on a map by their criticality: the value, in
    /// UptoSingleStressResults, of the chosen level of service (LOS 1 pressure, 2 supply,
    /// 3 contamination) and measure (1 duration, 2 magnitude in Ml, 3 fraction), on a
    /// green-yellow-red scale from the lowest to the highest value; grey where there is none.
    /// </summary>
    public static class ToolCriticality
    {
        private const int NumClasses = 5;
        /// <summary>
        /// Added to the layer's attribute table if missing and overwritten on every call.
        /// </summary>
        private const string ClassColumn = "Criticality class"; // 0: no value, 1..NumClasses
        private static readonly Color NoValue = Color.LightGray;

        /// <summary>One run's map.</summary>
        public static void Criticality(Map map, int SystemFailMode, DataTable UptoSingleStressResults, int LOS, int LOS_measure, int NumComponents)
        {
            Colour(new[] { map }, SystemFailMode, new[] { UptoSingleStressResults }, LOS, LOS_measure);
        }

        /// <summary>Two runs' maps on one scale (the lowest and highest values over both runs).</summary>
        public static void CompareCriticality(Map map1, Map map2, int SystemFailMode, DataTable UptoSingleStressResults1, DataTable UptoSingleStressResults2,
            int LOS, int LOS_measure, int NumComponents1, int NumComponents2)
        {
            Colour(new[] { map1, map2 }, SystemFailMode, new[] { UptoSingleStressResults1, UptoSingleStressResults2 }, LOS, LOS_measure);
        }

        private static void Colour(Map[] maps, int SystemFailMode, DataTable[] tables, int LOS, int LOS_measure)
        {
            // Pipe and pump failure modes colour their link layer; modes 3 and 4 colour the
            // Junction point layer.
            string layerName = SystemFailMode == 1 ? "Pipe" : SystemFailMode == 2 ? "Pump" : "Junction";
            // Column 0 is the ID and each LOS has three measure columns. For example, LOS 2 with
            // measure 3 gives 1 + 3 + 2 = 6, the supply failure magnitude (fraction).
            int column = 1 + (LOS - 1) * 3 + (LOS_measure - 1);

            // Component ID -> value, for each run
            var values = tables.Select(t => t.Rows.Cast<DataRow>()
                .Where(r => r[0] != DBNull.Value && r[column] != DBNull.Value)
                .GroupBy(r => r[0].ToString()).ToDictionary(g => g.Key, g => Convert.ToDouble(g.First()[column]))).ToList();
            // Rows with no ID or no value are skipped, and a duplicate ID keeps the value of its
            // first row. The pooled values of all runs set the range.
            var all = values.SelectMany(v => v.Values).ToList();
            double min = all.Count > 0 ? all.Min() : 0, max = all.Count > 0 ? all.Max() : 0;
            // With no values there are no classes, only the No value category. When all values are
            // equal there is one class, which avoids a zero step.
            int classes = all.Count == 0 ? 0 : max > min ? NumClasses : 1;
            double step = (max - min) / NumClasses;
            // Example: min 0 and max 10 give a step of 2. A value of 5 falls in class 1 + 2 = 3,
            // while the maximum, 10, would give 6 and is capped at class 5.
            int ClassOf(double v) => classes <= 1 ? 1 : Math.Min(NumClasses, 1 + (int)((v - min) / step));

            for (int m = 0; m < maps.Length; m++)
            {
                MapFeatureLayer layer = maps[m].Layers.FirstOrDefault(l => l.LegendText == layerName);
                // A map without the layer is left unchanged.
                if (layer == null) continue;

                DataTable attributes = layer.DataSet.DataTable;
                if (!attributes.Columns.Contains(ClassColumn)) attributes.Columns.Add(ClassColumn, typeof(int));
                foreach (DataRow row in attributes.Rows)
                    row[ClassColumn] = values[m].TryGetValue(row["ID"].ToString(), out double v) ? ClassOf(v) : 0;

                // Point categories reuse the shape and size of the layer's current marker. Line
                // categories start from the current line width.
                bool points = layer is MapPointLayer;
                PointSymbolizer marker = layer.Symbolizer as PointSymbolizer;
                // Any symbolizer that is not a line falls back to width 1.
                double width = (layer.Symbolizer as LineSymbolizer)?.Width ?? 1;
                FeatureCategory Category(Color c, double lineWidth) => points
                    ? (FeatureCategory)new PointCategory(c, marker.Shape, marker.Size) : new LineCategory(c, lineWidth);

                FeatureScheme scheme = points ? (FeatureScheme)new PointScheme() : new LineScheme();
                for (int k = 1; k <= classes; k++)
                {
                    double lo = min + (k - 1) * step, hi = classes == 1 ? max : min + k * step;
                    // Coloured lines are drawn at least 3 wide. Class k maps to t = (k-1)/4, so
                    // class 1 is green, class 3 yellow and class 5 red; a single class is red.
                    FeatureCategory category = Category(ScaleColour(classes == 1 ? 1 : (k - 1) / (double)(classes - 1)), Math.Max(width, 3));
                    category.FilterExpression = "[" + ClassColumn + "] = " + k;
                    // Ranges are shown to four significant figures. With one class, the legend
                    // shows the single value.
                    category.LegendText = classes == 1 ? Format(lo) : Format(lo) + " - " + Format(hi);
                    scheme.Categories.Add(category);
                }
                // Added after the value classes, and drawn at the original width, for the features
                // given class 0.
                FeatureCategory none = Category(NoValue, width);
                none.FilterExpression = "[" + ClassColumn + "] = 0";
                none.LegendText = "No value";
                scheme.Categories.Add(none);

                layer.Symbology = scheme;
                // Setting the new scheme and resetting the buffer makes the map redraw with the
                // new categories.
                maps[m].ResetBuffer();
            }
        }

        private static string Format(double v) => v.ToString("G4");

        // Green (0) through yellow (0.5) to red (1)
        private static Color ScaleColour(double t)
        {
            // t = 0 gives RGB(0,170,0), 0.5 gives (255,255,0) and 1 gives (255,0,0). Values of t
            // outside 0 to 1 give out-of-range components, and FromArgb throws.
            return t < 0.5 ? Color.FromArgb((int)(510 * t), 170 + (int)(170 * t), 0)
                           : Color.FromArgb(255, (int)(255 * 2 * (1 - t)), 0);
        }
    }
}
