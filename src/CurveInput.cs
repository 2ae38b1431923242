/*
 * Loads named sets of curve points from CurvePoints.json beside the executing assembly and
 * converts them between stored and UI coordinates. The static constructor fills the shared root
 * once, before any member runs. Points then looks up the set for a curve type and maps each point
 * to UI space, and ConvertFromUIPoints reverses that mapping.
 */
using Contract.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Ixtelin.Synapse3.ElsaModel
{
    public class CurvePoints
    {
        public string CurveType { get; set; }
        public List<CurvePoint> Points { get; set; }
    }

    public class CurvePoint
    {
        public UInt32 X { get; set; }
        public UInt32 Y { get; set; }
    }

    public class CurvePointRoot
    {
        public List<CurvePoints> curvePoints { get; set; }
    }

    public static class CurveInputPointConverter
    {
        private static readonly CurvePointRoot curveInputPointsObject;

        static CurveInputPointConverter()
        {
            string JSONString;
            // If the file is missing or unreadable, the static constructor throws, and every later
            // use of this class fails with TypeInitializationException.
            using (StreamReader r = new StreamReader(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/CurvePoints.json"))
            {
                JSONString = r.ReadToEnd();
            }
            curveInputPointsObject = JsonConvert.DeserializeObject<CurvePointRoot>(JSONString);
        }

        public static Point ConvertToUIPoints(Point p)
        {
            // Example: stored (25, 50) becomes x = 300 - 240 = 60 and y = 360 - 180 = 180, and
            // ConvertFromUIPoints maps (60, 180) back to (25, 50).
            var x = Math.Ceiling(60.0 * p.X / 5.0) - 240.0;
            var y = 360.0 - Math.Ceiling(90.0 * p.Y / 25.0);
            return new Point(x, y);
        }

        public static Point ConvertFromUIPoints(Point p)
        {
            var x = Math.Ceiling(5.0 * p.X / 60.0) + 20;
            var y = 100.0 - Math.Ceiling(25.0 * p.Y / 90.0);
            return new Point(x, y);
        }

        public static List<Point> Points(this CurveType type)
        {
            var points = new List<Point>();

            if (type == CurveType.CUSTOM)
            {
                // The set is matched by the enum name as a string, and First throws if the JSON
                // has no matching set.
                points = curveInputPointsObject.curvePoints
                            .First(x => x.CurveType.Equals(type.ToString()))
                            .Points.Select(point => ConvertToUIPoints(new Point(point.X, point.Y))).ToList();
                return points;
            }
            else
            {
                // Any type other than CUSTOM gets one point at (0, 0) and reads nothing from the
                // file.
                points.Add(new Point());
                return points;
            }
        }
    }


}
