// Stand-in for DotSpatial (not served here): only the members this program calls.
// DotSpatial.Topology: coordinates, points and line strings.
using System.Collections.Generic;
using System.Linq;

namespace DotSpatial.Topology
{
    public class Coordinate
    {
        public double X, Y;
        public Coordinate() { }
        public Coordinate(double x, double y) { X = x; Y = y; }
    }

    public abstract class Geometry
    {
        public IList<Coordinate> Coordinates { get; protected set; }
    }

    public class Point : Geometry
    {
        public Point(double x, double y) : this(new Coordinate(x, y)) { }
        public Point(Coordinate c) { Coordinates = new List<Coordinate> { c }; }
        public double X => Coordinates[0].X;
        public double Y => Coordinates[0].Y;
    }

    public class LineString : Geometry
    {
        public LineString(IEnumerable<Coordinate> coordinates) { Coordinates = coordinates.ToList(); }
    }
}
