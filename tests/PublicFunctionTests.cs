using System;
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
			Assert.Equal(1.0, PublicFunction.AdjustFactor(50, 2.9));
			Assert.Equal(1.2, PublicFunction.AdjustFactor(60, -6));
			Assert.Equal(1.1, PublicFunction.AdjustFactor(30, -4.2));
			Assert.Equal(0.9, PublicFunction.AdjustFactor(45, 7));
			Assert.Equal(551.25, PublicFunction.CalISDLength(50, 7.5, 1.0), 6);
		}

		[Fact]
		public void TimeGapsAddPerVehicleLaneAndUpgrade()
		{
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
			File.WriteAllLines(file, new[] { "Main St", "10+00, 0, 0", "11+00, 100, 0", "12+00, 100, 100" });
			double start;
			string info;
			var alg = new AlgObjVM { Ele = new PublicFunction().GetAlgElementFromFile(file, out start, out info) };
			alg.StartStation = start;
			Assert.Equal("Main St", info);
			var p = PublicFunction.GetPointByStationAndOffset(new MatchStationVM { FirstAlg = alg, Station = "11+50", Offset = "-10" });
			Assert.Equal(90, p.X, 6);
			Assert.Equal(50, p.Y, 6);
			string station, offset, side;
			Point3d foot;
			PublicFunction.StationforPoint(alg.Ele, p, false, start, out station, out offset, out side, out foot);
			Assert.Equal(new[] { "11+50.00", "10", "LT" }, new[] { station, offset, side });
		}

		[Fact]
		public void AlignmentIsRebuiltFromItsStoredRecords()
		{
			TestSession.SignIn();
			var alg = new TblAlignmentInProject { ProjectId = PublicFunction.DefaultProjectId, AlignmentName = "Ramp A", AligmentMethod = 2, Purpose = 1 };
			// A quarter circle of radius 100 about (0,100), after a 50 ft tangent.
			alg.TblRecordInAlignments.Add(new TblRecordInAlignment { Index = 2, PC_Station = "10+00", PT_Station = "11+57.08", Length = 157.08, PT_Easting = 100, PT_Northing = 100, CC_Easting = 0, CC_Northing = 100, Radius = 100 });
			alg.TblRecordInAlignments.Add(new TblRecordInAlignment { Index = 1, IsLinear = true, PC_Station = "9+50", PT_Station = "10+00", Length = 50, PC_Northing = -50 });
			using (var db = new RALNEZOProjectDataContext())
			{
				db.TblAlignmentInProjects.InsertOnSubmit(alg);
				db.SubmitChanges();
			}
			double start;
			var ele = new PublicFunction().GetAlgElementFromDatabase(alg.Id, out start);
			string station, offset, side;
			Point3d foot;
			PublicFunction.StationforPoint(ele, new Point3d { X = 150 / Math.Sqrt(2), Y = 100 - 150 / Math.Sqrt(2) }, false, start, out station, out offset, out side, out foot);
			Assert.Equal(new[] { "10+78.54", "50", "RT" }, new[] { station, offset, side });
		}

		[Fact]
		public void ShapeIsDrawnIntoANamedGroupAndRemoved()
		{
			var model = AutocadFunction.USTN.ActiveModelReference;
			var triangle = new[] { new Point3d { X = 0 }, new Point3d { X = 10 }, new Point3d { Y = 10 } };
			PublicFunction.CreateShape(triangle, "T  Required Sight Triangle", 50d);
			var group = model.GetNamedGroup("T  Required Sight Triangle");
			var shape = Assert.IsType<ShapeElement>(Assert.Single(group.Members));
			Assert.Equal(10, shape.GetVertices()[2].Y);
			PublicFunction.RemoveGroup("T  Required Sight Triangle");
			Assert.Null(model.GetNamedGroup("T  Required Sight Triangle"));
			Assert.DoesNotContain(shape, model.Elements);
		}
	}
}
