/*
 * Checks the curve points that CurveType yields on the canvas, and the mapping between stored and
 * canvas points in both directions.
 */
using System.Windows;
using Xunit;

namespace Ixtelin.Synapse3.ElsaModel.Tests
{
    public class CurveInputTests
    {
        [Fact]
        public void CustomPointsComeFromTheShippedFileOnTheCanvas()
        {
            Assert.Equal(new[] { new Point(0, 288), new Point(120, 216), new Point(240, 108), new Point(360, 0) },
                CurveType.CUSTOM.Points());
            Assert.Equal(new[] { new Point(0, 0) }, CurveType.SILENT.Points());
        }

        [Fact]
        public void PointsMapBothWaysAndScreenValuesRoundUp()
        {
            Assert.Equal(new Point(0, 0), CurveInputPointConverter.ConvertToUIPoints(new Point(20, 100)));
            Assert.Equal(new Point(360, 360), CurveInputPointConverter.ConvertToUIPoints(new Point(50, 0)));
            Assert.Equal(new Point(30, 40), CurveInputPointConverter.ConvertFromUIPoints(new Point(120, 216)));
            // 13 and 5 are just over one step of 12 and of 3.6, so each offset counts as two
            // steps, giving 20+2 and 100-2.
            Assert.Equal(new Point(22, 98), CurveInputPointConverter.ConvertFromUIPoints(new Point(13, 5)));
        }
    }
}
