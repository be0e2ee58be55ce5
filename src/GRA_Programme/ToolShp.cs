using System;
using System.Drawing;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;

namespace GRA_Programme
{
    /// <summary>Loads the network layers that the analysis saved as shapefiles onto a map.</summary>
    public static class ToolShp
    {
        /// <summary>Adds folder\name.shp as a point layer drawn with the given colour, marker shape and size.</summary>
        public static void LoadShp(Map map, string name, Color color, PointShape shape, int size, string folder)
        {
            AddLayer(map, name, folder, fs => new MapPointLayer(fs) { Symbolizer = new PointSymbolizer(color, shape, size) });
        }

        /// <summary>Adds folder\name.shp as a line layer drawn with the given colour and width.</summary>
        public static void LoadShp(Map map, string name, Color color, int width, string folder)
        {
            AddLayer(map, name, folder, fs => new MapLineLayer(fs) { Symbolizer = new LineSymbolizer(color, width) });
        }

        // The analysis always writes all six layers (possibly with no features, which draw nothing),
        // so a missing file is an error for the caller to report.
        private static void AddLayer(Map map, string name, string folder, Func<IFeatureSet, MapFeatureLayer> makeLayer)
        {
            MapFeatureLayer layer = makeLayer(FeatureSet.Open(folder + "\\" + name + ".shp"));
            layer.LegendText = name;
            map.Layers.Add(layer);
            map.ZoomToMaxExtent();
        }
    }
}
