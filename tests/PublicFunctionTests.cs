/*
 * Checks PublicFunction's sight-distance tables and grade factors, its time-gap formulas, station
 * text in both directions, line intersection, and placing and locating points on an alignment read
 * from a text file. Each expected value is a fixed number or the sum it should equal.
 */
using System.IO;
using MicroStationDGN;
using Xunit;

namespace GALBERIX.Tests
{
	public class PublicFunctionTests
	{
		[Fact]
		public void CaseLegsAndGradeFactorsFollowTheTables()
		{
			Assert.Equal(165, PublicFunction.LengthforCaseA(35));
			Assert.Equal(420, PublicFunction.MinorRoadLegofCaseC1(60));
			// The factor depends on speed and grade: grade 2.9 at 50 gives 1.0, downgrades of -6
			// and -4.2 give 1.2 and 1.1, and an upgrade of 7 at 45 gives 0.9.
			Assert.Equal(1.0, PublicFunction.AdjustFactor(50, 2.9));
			Assert.Equal(1.2, PublicFunction.AdjustFactor(60, -6));
			Assert.Equal(1.1, PublicFunction.AdjustFactor(30, -4.2));
			Assert.Equal(0.9, PublicFunction.AdjustFactor(45, 7));
			// The expected 551.25 is 1.47 × 50 × 7.5 with the factor 1.0.
			Assert.Equal(551.25, PublicFunction.CalISDLength(50, 7.5, 1.0), 6);
		}

		[Fact]
		public void TimeGapsAddPerVehicleLaneAndUpgrade()
		{
			// For 3 lanes and grade 4 the expected gap is 7.5 + 2 × 0.5 + 0.2 × 4 = 9.3.
			Assert.Equal(7.5 + 2 * 0.5 + 0.2 * 4, PublicFunction.TimeGapforCaseB1(0, 3, 4), 6);
			Assert.Equal(11.5, PublicFunction.TimeGapforCaseB1(2, 1, -5), 6);
			Assert.Equal(8.5 + 2 * 0.7 + 0.1 * 5, PublicFunction.TimeGapforCaseB2B3(1, 4, 5), 6);
			Assert.Equal(5.5 + 0.5, PublicFunction.TimeGapforCaseF(0, 2), 6);
			// Case C1: ta + (w + La) / (0.88 V), but never below the Case B3 gap.
			Assert.Equal(6.7 + (24 + 19) / (0.88 * 60), PublicFunction.TravelTimeofCaseC1(0, 60, 0, 2), 6);
			Assert.Equal(6.5, PublicFunction.TravelTimeofCaseC1(0, 30, 0, 2), 6);
		}

		[Fact]
		public void StationTextBothWays()
		{
			// The hundreds go before the plus and the rest is padded to two digits with two
			// decimals, so 5 becomes 0+05.00.
			Assert.Equal("12+34.56", PublicFunction.DoubletoStation(1234.56));
			Assert.Equal("0+05.00", PublicFunction.DoubletoStation(5));
			Assert.Equal(1234.56, PublicFunction.StationtoDouble("12+34.56"), 6);
			Assert.Equal(-123.45, PublicFunction.StationtoDouble(PublicFunction.DoubletoStation(-123.45)), 6);
		}

		[Fact]
		public void LinesIntersect()
		{
			var p = PublicFunction.FindIntersection(new Point3d { X = 0, Y = 0 }, new Point3d { X = 10, Y = 10 }, new Point3d { X = 0, Y = 10 }, new Point3d { X = 10, Y = 0 });
			Assert.Equal(5, p.X, 6);
			Assert.Equal(5, p.Y, 6);
		}

		[Fact]
		public void PointsAreLocatedOnAnAlignmentFromAFile()
		{
			string file = Path.GetTempFileName();
			// The first line is the alignment's name, returned as info; each later line is
			// station, X, Y, and start comes back as the first station's value, which is copied
			// onto the alignment.
			File.WriteAllLines(file, new[] { "Main St", "10+00, 0, 0", "11+00, 100, 0", "12+00, 100, 100" });
			double start;
			string info;
			var alg = new AlgObjVM { Ele = new PublicFunction().GetAlgElementFromFile(file, out start, out info) };
			alg.StartStation = start;
			Assert.Equal("Main St", info);
			// 11+50 is 50 past the 11+00 vertex on the leg from (100,0) to (100,100), giving
			// (100,50); offset -10 moves left of travel to x = 90.
			var p = PublicFunction.GetPointByStationAndOffset(new MatchStationVM { FirstAlg = alg, Station = "11+50", Offset = "-10" });
			Assert.Equal(90, p.X, 6);
			Assert.Equal(50, p.Y, 6);
			string station, offset, side;
			Point3d foot;
			PublicFunction.StationforPoint(alg.Ele, p, false, start, out station, out offset, out side, out foot);
			// Going back from the point, the offset comes out unsigned and the left side is
			// reported as LT.
			Assert.Equal(new[] { "11+50.00", "10", "LT" }, new[] { station, offset, side });
		}
	}
}
