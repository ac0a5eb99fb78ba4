/*
 * Tests how GeometryTableSettingCls stores geometry and superelevation table settings and
 * per-alignment superelevation data. Settings are saved, then found again by id and by name; name
 * lookups ignore case and surrounding spaces. Curve rows, station records and rotation parameters
 * are kept per alignment id, and each save replaces what that alignment already had. The helpers
 * create an alignment row through the shared db context, a diagram setting with every text field
 * filled, and a curve table whose first row holds the column labels.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class GeometryTableSettingTests
	{
		/// <summary>
		/// Returns the Id that SubmitChanges fills in on the inserted alignment row.
		/// </summary>
		static int Alignment(string name)
		{
			var a = new TblAlignmentInProject { ProjectId = PublicFunction.DefaultProjectId, AlignmentName = name, AligmentMethod = 1, Purpose = 1 };
			GeometryTableSettingCls.db.TblAlignmentInProjects.InsertOnSubmit(a);
			GeometryTableSettingCls.db.SubmitChanges();
			return a.Id;
		}

		/// <summary>
		/// Reflection sets every string property to "0" so that none is left null. The name and
		/// HeightFootPerPercentage are then set to known values.
		/// </summary>
		static SuperelevationTableSettingVM Diagram(string name)
		{
			var vm = new SuperelevationTableSettingVM();
			foreach (var p in typeof(SuperelevationTableSettingVM).GetProperties().Where(p => p.PropertyType == typeof(string)))
				p.SetValue(vm, "0");
			vm.Name = name;
			vm.HeightFootPerPercentage = 2.5;
			return vm;
		}

		/// <summary>
		/// Builds one row of the curve table. Only the item and the PC and PT stations vary; a
		/// station such as 10+00.00 stands for 1000.
		/// </summary>
		static SuperelevationCalVM Curve(string item, string pc, string pt)
		{
			return new SuperelevationCalVM { Item = item, CDS = "50", CES = "6", CLR = "L", PCSta = pc, PTSta = pt, Radius = "1200" };
		}

		static List<SuperelevationCalVM> Curves()
		{
			// The first row is the header, with labels in place of stations. Curve 1 runs from
			// 1000 to 1500 and curve 2 from 2000 to 2250.
			return new List<SuperelevationCalVM> { Curve("Item", "PC Sta", "PT Sta"), Curve("1", "10+00.00", "15+00.00"), Curve("2", "20+00.00", "22+50.00") };
		}

		[Fact]
		public void GeometryTableSettingIsSavedAndFoundByIdAndName()
		{
			TestSession.SignIn();
			int id = GeometryTableSettingCls.SaveGeometryTableSetting(new GeometryTableSettingVM { Name = "GEO-Curve Table", CompanyId = PublicFunction.CompanyId, RowHeight = 0.4, RadiusCK = true, Radius_Custom = "R", Radius_Order = 9 });
			var byId = GeometryTableSettingCls.GetGeometryTableSetting(id);
			// Reading by id returns each saved field, including the custom radius label "R" and
			// its order 9.
			Assert.Equal(new object[] { "GEO-Curve Table", 0.4, true, "R", 9 }, new object[] { byId.Name, byId.RowHeight, byId.RadiusCK, byId.Radius_Custom, byId.Radius_Order });
			Assert.Equal("R", GeometryTableSettingCls.GetGeometryTableSettingByName(" geo-curve table ").Radius_Custom);
			Assert.True(GeometryTableSettingCls.GeometrySettingExist("GEO-CURVE TABLE"));
			Assert.Equal(id, GeometryTableSettingCls.GetGeometrySettingIDByName("GEO-Curve Table"));
			Assert.Contains(GeometryTableSettingCls.GetGeometrySettingList(), x => x.ID == id && x.Name == "GEO-Curve Table");
			// An unknown name yields id 0 rather than an error.
			Assert.Equal(0, GeometryTableSettingCls.GetGeometrySettingIDByName("GEO-none"));
		}

		[Fact]
		public void GeometrySettingLoadedByNameSavesOverItself()
		{
			TestSession.SignIn();
			GeometryTableSettingCls.SaveGeometryTableSetting(new GeometryTableSettingVM { Name = "GEO-Edit", CompanyId = PublicFunction.CompanyId, RowHeight = 0.4 });
			// A setting loaded by name keeps its ID, so saving it updates the row instead of
			// adding a second "GEO-Edit".
			var vm = GeometryTableSettingCls.GetGeometryTableSettingByName("GEO-Edit");
			vm.RowHeight = 0.5;
			GeometryTableSettingCls.SaveGeometryTableSetting(vm);
			Assert.Single(GeometryTableSettingCls.GetGeometrySettingList(), x => x.Name == "GEO-Edit");
			Assert.Equal(0.5, GeometryTableSettingCls.GetGeometryTableSettingByName("GEO-Edit").RowHeight);
		}

		[Fact]
		public void SuperelevationTableSettingIsSavedFoundAndRemoved()
		{
			TestSession.SignIn();
			int id = GeometryTableSettingCls.SaveSuperelevationTableSetting(Diagram("GEO-Diagram"));
			Assert.Equal(2.5, GeometryTableSettingCls.GetSuperelevationTableSetting(id).HeightFootPerPercentage);
			Assert.Equal(id, GeometryTableSettingCls.GetSuperelevationTableSettingByName("geo-diagram ").ID);
			Assert.True(GeometryTableSettingCls.SuperelevationSettingExist("GEO-DIAGRAM"));
			Assert.Equal(id, GeometryTableSettingCls.GetSuperelevationSettingIDByName("GEO-Diagram"));
			Assert.Contains(GeometryTableSettingCls.GetSuperelevationSettingList(), x => x.ID == id && x.Name == "GEO-Diagram");
			// After removal, a get by id returns null and a lookup by name returns 0.
			GeometryTableSettingCls.RemoveSuperelevationTableSetting(id);
			Assert.Null(GeometryTableSettingCls.GetSuperelevationTableSetting(id));
			Assert.Equal(0, GeometryTableSettingCls.GetSuperelevationSettingIDByName("GEO-Diagram"));
		}

		[Fact]
		public void SuperelevationDataParametersAndRecordsAreSavedAndRead()
		{
			TestSession.SignIn();
			int alg = Alignment("GEO-SE Line");
			GeometryTableSettingCls.SaveSuperelevationData(Curves(), alg);
			// The rows come back in the order they were saved, header first.
			Assert.Equal(new[] { "Item", "1", "2" }, GeometryTableSettingCls.GetSuperelevationCalDetails(alg).Select(x => x.Item));
			// Index 0 is the header, so [1] is curve 1.
			Assert.Equal("6", GeometryTableSettingCls.GetSuperelevationPVM(alg)[1].CES);
			// Station 2100 falls within curve 2's range of 2000 to 2250.
			Assert.Equal("2", GeometryTableSettingCls.GetCurveinf(2100, alg).Item);
			// No parameter row is saved yet, and GetRotType gives 1. Once RotationDirection 2 is
			// saved, it gives 2.
			Assert.Equal(1, GeometryTableSettingCls.GetRotType(alg));
			GeometryTableSettingCls.SaveSuperelevationParameter(new SuperelevationParameterVM { AlignmentID = alg, BS = "10+00.00", ES = "22+50.00", Maxe = 6, Ratio = 0.67, RotationDirection = 2 });
			var sp = GeometryTableSettingCls.GetSuperelevationParameter(alg);
			// The parameter is read back with its alignment's name.
			Assert.Equal(new object[] { "GEO-SE Line", 0.67, 2 }, new object[] { sp.AlignmentName, sp.Ratio, GeometryTableSettingCls.GetRotType(alg) });
			GeometryTableSettingCls.SaveSuperelevationRecord(new List<SuperelevationRecordVM> { new SuperelevationRecordVM { AlignmentID = alg, Index = 2, Station = 1100, LXS = -6, RXS = 6 }, new SuperelevationRecordVM { AlignmentID = alg, Index = 1, Station = 1000, LXS = -2, RXS = -2 } });
			// The records were saved as 1100 then 1000 but are read back as 1000, 1100.
			Assert.Equal(new[] { 1000.0, 1100.0 }, GeometryTableSettingCls.GetSuperelevationRecord(alg).Select(x => x.Station));
		}

		[Fact]
		public void CurveAtStationIsTheRowWhoseRangeHoldsIt()
		{
			TestSession.SignIn();
			int alg = Alignment("GEO-Curves");
			GeometryTableSettingCls.SaveSuperelevationData(Curves(), alg);
			// Both ends of a range count as inside it. 1000 and 1500 match curve 1, 1700 lies
			// between the curves, and 2300 lies past curve 2.
			Assert.Equal("1", GeometryTableSettingCls.GetCurveinf(1000, alg).Item);
			Assert.Equal("1", GeometryTableSettingCls.GetCurveinf(1500, alg).Item);
			Assert.Null(GeometryTableSettingCls.GetCurveinf(1700, alg));
			Assert.Null(GeometryTableSettingCls.GetCurveinf(2300, alg));
		}

		[Fact]
		public void SavesReplaceAllRowsOfTheAlignment()
		{
			TestSession.SignIn();
			int alg = Alignment("GEO-Replace");
			GeometryTableSettingCls.SaveSuperelevationData(Curves(), alg);
			// The second save leaves two rows where there were three, and the empty save after it
			// clears them all.
			GeometryTableSettingCls.SaveSuperelevationData(new List<SuperelevationCalVM> { Curve("Item", "", ""), Curve("9", "1+00.00", "2+00.00") }, alg);
			Assert.Equal(new[] { "Item", "9" }, GeometryTableSettingCls.GetSuperelevationCalDetails(alg).Select(x => x.Item));
			GeometryTableSettingCls.SaveSuperelevationData(new List<SuperelevationCalVM>(), alg);
			Assert.Empty(GeometryTableSettingCls.GetSuperelevationCalDetails(alg));
			var r = new SuperelevationRecordVM { AlignmentID = alg, Index = 1, Station = 100 };
			GeometryTableSettingCls.SaveSuperelevationRecord(new List<SuperelevationRecordVM> { r, r });
			// Whatever the first save left, only one record remains after the second.
			GeometryTableSettingCls.SaveSuperelevationRecord(new List<SuperelevationRecordVM> { r });
			Assert.Single(GeometryTableSettingCls.GetSuperelevationRecord(alg));
			GeometryTableSettingCls.SaveSuperelevationParameter(new SuperelevationParameterVM { AlignmentID = alg, BS = "1", ES = "2", RotationDirection = 3 });
			// The second parameter save replaces the first, leaving one row with rotation 4.
			GeometryTableSettingCls.SaveSuperelevationParameter(new SuperelevationParameterVM { AlignmentID = alg, BS = "1", ES = "2", RotationDirection = 4 });
			Assert.Equal(1, GeometryTableSettingCls.db.TblSuperelevationParameters.Count(x => x.AlignmentId == alg));
			Assert.Equal(4, GeometryTableSettingCls.GetRotType(alg));
		}
	}
}
