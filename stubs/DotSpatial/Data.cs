// Stand-in for DotSpatial (not served here): only the members this program calls.
// DotSpatial.Data: feature sets of points or lines with an attribute table, saved to and read
// from ESRI shapefiles (.shp, .shx, .dbf) written here directly.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DotSpatial.Topology;

namespace DotSpatial
{
    internal static class Paths
    {
        // The program's paths use '\\'; make them work where the separator is '/'.
        internal static string Local(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;
    }
}

namespace DotSpatial.Data
{
    public enum FeatureType { Unspecified, Point, Line, Polygon, MultiPoint }

    public class Extent
    {
        public double MinX, MinY, MaxX, MaxY;
        public Extent(double minX, double minY, double maxX, double maxY) { MinX = minX; MinY = minY; MaxX = maxX; MaxY = maxY; }
        public double Width => MaxX - MinX;
        public double Height => MaxY - MinY;
        public bool IsEmpty() => MinX > MaxX;
    }

    public interface IFeature
    {
        Geometry Geometry { get; }
        IList<Coordinate> Coordinates { get; }
        DataRow DataRow { get; set; }
    }

    public class Feature : IFeature
    {
        public Feature(Geometry g, DataRow row) { Geometry = g; DataRow = row; }
        public Geometry Geometry { get; }
        public IList<Coordinate> Coordinates => Geometry.Coordinates;
        public DataRow DataRow { get; set; }
    }

    public interface IFeatureSet
    {
        FeatureType FeatureType { get; }
        IList<IFeature> Features { get; }
        DataTable DataTable { get; }
        Extent Extent { get; }
        string Filename { get; }
        IFeature AddFeature(Geometry geometry);
        void SaveAs(string fileName, bool overwrite);
    }

    public class FeatureSet : IFeatureSet
    {
        public FeatureSet() : this(FeatureType.Unspecified) { }
        public FeatureSet(FeatureType featureType) { FeatureType = featureType; }
        public FeatureType FeatureType { get; protected set; }
        public IList<IFeature> Features { get; } = new List<IFeature>();
        public DataTable DataTable { get; } = new DataTable();
        public string Filename { get; protected set; }

        public Extent Extent
        {
            get
            {
                var cs = Features.SelectMany(f => f.Coordinates).ToList();
                return cs.Count == 0 ? new Extent(0, 0, -1, -1)
                    : new Extent(cs.Min(c => c.X), cs.Min(c => c.Y), cs.Max(c => c.X), cs.Max(c => c.Y));
            }
        }

        public IFeature AddFeature(Geometry geometry)
        {
            DataRow row = DataTable.NewRow();
            DataTable.Rows.Add(row);
            var f = new Feature(geometry, row);
            Features.Add(f);
            return f;
        }

        public static IFeatureSet Open(string fileName) => Shapefile.OpenFile(fileName);

        // ---- shapefile writing ----
        public void SaveAs(string fileName, bool overwrite)
        {
            string shp = Paths.Local(fileName);
            if (!overwrite && File.Exists(shp)) throw new IOException("File exists: " + fileName);
            // Only Line sets are written as polylines (shape type 3). Every other feature type,
            // polygons and multipoints included, goes out with the point shape type 1, whereas
            // DotSpatial writes polygon and multipoint shapefiles with their own shape types.
            int type = FeatureType == FeatureType.Line ? 3 : 1;
            var recs = Features.Select(f => ShapeRecord(type, f.Coordinates)).ToList();
            Extent e = Extent;
            if (e.IsEmpty()) e = new Extent(0, 0, 0, 0);
            using (var s = new BinaryWriter(File.Create(shp)))
            using (var x = new BinaryWriter(File.Create(Path.ChangeExtension(shp, ".shx"))))
            {
                Header(s, 50 + recs.Sum(r => 4 + r.Length / 2), type, e);
                Header(x, 50 + 4 * recs.Count, type, e);
                int offset = 50;
                for (int i = 0; i < recs.Count; i++)
                {
                    BigEndian(x, offset); BigEndian(x, recs[i].Length / 2);
                    BigEndian(s, i + 1); BigEndian(s, recs[i].Length / 2); s.Write(recs[i]);
                    offset += 4 + recs[i].Length / 2;
                }
            }
            WriteDbf(Path.ChangeExtension(shp, ".dbf"));
            Filename = fileName;
        }

        static byte[] ShapeRecord(int type, IList<Coordinate> cs)
        {
            var m = new MemoryStream(); var w = new BinaryWriter(m);
            w.Write(type);
            if (type == 3)
            {
                w.Write(cs.Min(c => c.X)); w.Write(cs.Min(c => c.Y)); w.Write(cs.Max(c => c.X)); w.Write(cs.Max(c => c.Y));
                w.Write(1); w.Write(cs.Count); w.Write(0);
            }
            foreach (var c in cs) { w.Write(c.X); w.Write(c.Y); }
            w.Flush();
            return m.ToArray();
        }

        static void Header(BinaryWriter w, int lengthWords, int type, Extent e)
        {
            BigEndian(w, 9994); for (int i = 0; i < 5; i++) w.Write(0);
            BigEndian(w, lengthWords); w.Write(1000); w.Write(type);
            w.Write(e.MinX); w.Write(e.MinY); w.Write(e.MaxX); w.Write(e.MaxY);
            for (int i = 0; i < 4; i++) w.Write(0.0);
        }

        static void BigEndian(BinaryWriter w, int v) => w.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });

        static bool IsNumber(Type t) => t != typeof(string) && t != typeof(bool) && t.IsPrimitive || t == typeof(decimal);

        void WriteDbf(string path)
        {
            var enc = Encoding.UTF8;
            var cols = DataTable.Columns.Cast<DataColumn>().ToList();
            string Text(DataRow r, DataColumn c) => r[c] == DBNull.Value ? "" :
                IsNumber(c.DataType) ? Convert.ToDouble(r[c]).ToString("R", CultureInfo.InvariantCulture) : r[c].ToString();
            var rows = Features.Select(f => f.DataRow).ToList();
            var lens = cols.Select(c => IsNumber(c.DataType) ? 19
                : Math.Min(254, Math.Max(1, rows.Select(r => enc.GetByteCount(Text(r, c))).DefaultIfEmpty(1).Max()))).ToList();
            using (var w = new BinaryWriter(File.Create(path)))
            {
                DateTime d = DateTime.Now;
                w.Write((byte)3); w.Write((byte)(d.Year - 1900)); w.Write((byte)d.Month); w.Write((byte)d.Day);
                w.Write(rows.Count); w.Write((short)(33 + 32 * cols.Count)); w.Write((short)(1 + lens.Sum()));
                w.Write(new byte[20]);
                for (int i = 0; i < cols.Count; i++)
                {
                    var name = new byte[11]; var nb = Encoding.ASCII.GetBytes(cols[i].ColumnName);
                    Array.Copy(nb, name, Math.Min(10, nb.Length)); w.Write(name);
                    w.Write((byte)(IsNumber(cols[i].DataType) ? 'N' : 'C')); w.Write(new byte[4]);
                    w.Write((byte)lens[i]); w.Write((byte)(IsNumber(cols[i].DataType) ? 8 : 0)); w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                foreach (var r in rows)
                {
                    w.Write((byte)' ');
                    for (int i = 0; i < cols.Count; i++)
                    {
                        var field = Enumerable.Repeat((byte)' ', lens[i]).ToArray();
                        var b = enc.GetBytes(Text(r, cols[i]));
                        if (IsNumber(cols[i].DataType) && b.Length < lens[i]) Array.Copy(b, 0, field, lens[i] - b.Length, b.Length);
                        else Array.Copy(b, field, Math.Min(b.Length, lens[i]));
                        w.Write(field);
                    }
                }
                w.Write((byte)0x1A);
            }
        }
    }

    public class Shapefile : FeatureSet
    {
        Shapefile(FeatureType t) : base(t) { }

        // ---- shapefile reading (points and polylines; .dbf character and numeric fields) ----
        public static IFeatureSet OpenFile(string fileName)
        {
            string shp = Paths.Local(fileName);
            byte[] s = File.ReadAllBytes(shp);
            int type = BitConverter.ToInt32(s, 32);
            var fs = new Shapefile(type == 3 || type == 13 || type == 23 ? FeatureType.Line
                : type == 5 || type == 15 || type == 25 ? FeatureType.Polygon : FeatureType.Point) { Filename = fileName };
            var geoms = new List<Geometry>();
            for (int p = 100; p + 8 <= s.Length;)
            {
                int len = BigEndian(s, p + 4) * 2, c = p + 8;
                int t = BitConverter.ToInt32(s, c);
                if (t == 1 || t == 11 || t == 21) geoms.Add(new Point(BitConverter.ToDouble(s, c + 4), BitConverter.ToDouble(s, c + 12)));
                else if (t != 0)
                {
                    // Polygon files (types 5, 15, 25) are labelled Polygon, but each of their
                    // records, like each multi-part polyline, is read as one LineString holding
                    // all its points, part boundaries dropped. DotSpatial builds polygons and
                    // multi-part geometries from such records.
                    int nParts = BitConverter.ToInt32(s, c + 36), nPts = BitConverter.ToInt32(s, c + 40), pts = c + 44 + 4 * nParts;
                    geoms.Add(new LineString(Enumerable.Range(0, nPts).Select(i =>
                        new Coordinate(BitConverter.ToDouble(s, pts + 16 * i), BitConverter.ToDouble(s, pts + 16 * i + 8)))));
                }
                else geoms.Add(null);
                p = c + len;
            }
            string dbf = Path.ChangeExtension(shp, ".dbf");
            var rows = File.Exists(dbf) ? ReadDbf(File.ReadAllBytes(dbf), fs.DataTable) : new List<object[]>();
            for (int i = 0; i < geoms.Count; i++)
            {
                if (geoms[i] == null) continue;
                var f = fs.AddFeature(geoms[i]);
                if (i < rows.Count) f.DataRow.ItemArray = rows[i];
            }
            return fs;
        }

        static int BigEndian(byte[] b, int i) => (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3];

        static List<object[]> ReadDbf(byte[] b, DataTable table)
        {
            int n = BitConverter.ToInt32(b, 4), headerLen = BitConverter.ToInt16(b, 8), recLen = BitConverter.ToInt16(b, 10);
            var fields = new List<(char type, int len)>();
            for (int p = 32; b[p] != 0x0D; p += 32)
            {
                string name = Encoding.ASCII.GetString(b, p, 11).TrimEnd('\0', ' ');
                char t = (char)b[p + 11];
                fields.Add((t, b[p + 16]));
                // Only N and F fields become double columns. Every other field type, dates and
                // logicals included, is read as trimmed text, unlike DotSpatial, which gives date
                // and logical fields their own column types.
                table.Columns.Add(name, t == 'N' || t == 'F' ? typeof(double) : typeof(string));
            }
            var rows = new List<object[]>();
            for (int r = 0; r < n; r++)
            {
                int p = headerLen + r * recLen + 1;
                var values = new object[fields.Count];
                for (int i = 0; i < fields.Count; i++)
                {
                    string v = Encoding.UTF8.GetString(b, p, fields[i].len).Trim(); p += fields[i].len;
                    values[i] = fields[i].type != 'N' && fields[i].type != 'F' ? v
                        : double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (object)d : DBNull.Value;
                }
                rows.Add(values);
            }
            return rows;
        }
    }
}
