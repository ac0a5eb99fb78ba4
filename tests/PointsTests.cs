/*
 * Drives the point registers through save, read, list and remove: key points, cogo points, cogo
 * table settings, pothole points and drainage label items. The builders return filled view models;
 * Alignment writes alignment rows straight through KeyPointCls.db, so key and cogo points have
 * real alignment ids to refer to. Every fact signs in first. The name-exist checks are shown to
 * ignore case and surrounding spaces and to skip the record whose id is passed in, and a save with
 * a non-zero id is shown to update in place rather than add a row.
 */
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class PointsTests
	{
		static int Alignment(string name)
		{
			// Inserted directly rather than through AlignmentCls, and a.Id is read after
			// SubmitChanges, once the key has been assigned.
			var a = new TblAlignmentInProject { ProjectId = PublicFunction.DefaultProjectId, AlignmentName = name, AligmentMethod = 1, Purpose = 1 };
			KeyPointCls.db.TblAlignmentInProjects.InsertOnSubmit(a);
			KeyPointCls.db.SubmitChanges();
			return a.Id;
		}

		static KeyPointVM KeyPoint(string name)
		{
			// Each key point gets its own two alignments, named from it. CalculateType 0 and
			// PointType 2 read back as "Vertical Clearance" and "Overhead Utility".
			return new KeyPointVM { Name = name, ProjectId = PublicFunction.DefaultProjectId, AboveAlignmentId = Alignment(name + " over"), BelowAlignmentId = Alignment(name + " under"), CalculateType = 0, PointType = 2, AStation = "10+00.00", ASide = "LT", BStation = "5+20.00", BSide = "RT", Clearance = 16.2, StandardValue = 16.5 };
		}

		static CogoPointVM Cogo(string name, string group, string description)
		{
			return new CogoPointVM { Name = name, groupname = group, Description = description, ProjectId = PublicFunction.DefaultProjectId, AlignmentId = Alignment(name + " alg"), PX = 100, PY = 200, PZ = 30, Station = "1+00.00", Side = "LT" };
		}

		static PotholePointVM Pothole(string name, double northing, double easting)
		{
			// InvertEle is not set; it reads back as 0.0.
			return new PotholePointVM { NO = 1, Name = name, ProjectId = PublicFunction.DefaultProjectId, Northing = northing, Easting = easting, ProposedOrExisting = 1, PotentialConflictUtilityType = 2, TopEle = 98.5, ConflictYes = true };
		}

		static CogoPointTableSettingVM Style(string name)
		{
			return new CogoPointTableSettingVM { Name = name, CompanyId = PublicFunction.CompanyId, Item_Custom = "No.", Desc_Custom = "Desc", Northing_Custom = "N", Easting_Custom = "E", Station_Custom = "Sta", Alignment_Custom = "Alg", Elevation_Custom = "Elev", Offset_Custom = "Off", Side_Custom = "Side", TitleTextStyle = "T", DataTextStyle = "D", BorderLineLineStyle = "0" };
		}

		[Fact]
		public void KeyPointIsSavedReadListedAndRemoved()
		{
			TestSession.SignIn();
			int id = KeyPointCls.SaveKeyPoint(KeyPoint("PT-K1"));
			var kp = KeyPointCls.GetKeyPoint(id);
			Assert.Equal(new[] { "PT-K1 over", "PT-K1 under", "Vertical Clearance", "Overhead Utility" }, new[] { kp.AboveAlignmentName, kp.BelowAlignmentName, kp.CalculateTypeName, kp.PointTypeName });
			Assert.Equal(id, KeyPointCls.SaveKeyPoint(kp));
			Assert.Contains(KeyPointCls.GetKeyPointList(TestSession.Project), x => x.ID == id && x.Name == "PT-K1");
			KeyPointCls.RemoveKeyPoint(id);
			Assert.Null(KeyPointCls.GetKeyPoint(id));
		}

		[Fact]
		public void KeyPointNameExistSkipsItselfAndSaveWithIdUpdates()
		{
			TestSession.SignIn();
			var vm = KeyPoint("PT-K2");
			vm.ID = KeyPointCls.SaveKeyPoint(vm);
			// Id 0 checks every key point, and " pt-k2 " still matches "PT-K2".
			Assert.True(KeyPointCls.KeyPointNameExist(" pt-k2 ", 0));
			Assert.False(KeyPointCls.KeyPointNameExist("PT-K2", vm.ID));
			vm.Clearance = 17;
			Assert.Equal(vm.ID, KeyPointCls.SaveKeyPoint(vm));
			Assert.Equal(17, KeyPointCls.GetKeyPoint(vm.ID).Clearance);
			// Single confirms the update did not add a second row with this name.
			Assert.Single(KeyPointCls.GetKeyPointList(TestSession.Project), x => x.Name == "PT-K2");
		}

		[Fact]
		public void CogoPointIsSavedReadListedAndRemoved()
		{
			TestSession.SignIn();
			// A point needs a name; the refused save is not sent again with the next one.
			Assert.ThrowsAny<System.Exception>(() => CogoPointCls.SaveCogoPoint(Cogo(null, "PT-G1", "Manhole")));
			int b = CogoPointCls.SaveCogoPoint(Cogo("PT-C1b", "PT-G1", "Manhole"));
			int a = CogoPointCls.SaveCogoPoint(Cogo("PT-C1a", "PT-G1", "Manhole"));
			var p = CogoPointCls.GetCogoPoint(a);
			Assert.Equal(new object[] { a, "PT-C1a alg", "PT-G1", 30.0 }, new object[] { p.ID, p.AlignmentName, p.groupname, p.PZ });
			// b was saved before a, yet both lists come back in name order, a first.
			Assert.Equal(new[] { a, b }, CogoPointCls.GetCogoPointList(PublicFunction.DefaultProjectId, "PT-G1").Select(x => x.ID));
			Assert.Equal(new[] { "PT-C1a", "PT-C1b" }, CogoPointCls.GetCogoPointDetailsList(PublicFunction.DefaultProjectId, "PT-G1").Select(x => x.Name));
			// A point of the group without an alignment is listed too.
			CogoPointCls.db.TblCogoPoints.First(x => x.Id == b).AlignmentId = null;
			CogoPointCls.db.SubmitChanges();
			// A null AlignmentId comes back as 0 in the details list.
			Assert.Equal(0, CogoPointCls.GetCogoPointDetailsList(PublicFunction.DefaultProjectId, "PT-G1").Single(x => x.ID == b).AlignmentId);
			CogoPointCls.RemoveCogoPoint(a);
			Assert.Null(CogoPointCls.GetCogoPoint(a));
		}

		[Fact]
		public void AnotherCompanysProjectOfTheSameNameDoesNotClash()
		{
			TestSession.SignIn();
			// A second company gets a project with the same name as the test project, holding a
			// cogo point named PT-C5.
			AdminManagementCls.RegisterCompanyAndAdmin(new CompanyofUserVM { Name = "PT Other Co", MainPhone = "555 0142" }, new UserVM { UserName = "pt-other", Password = "pw", FirstName = "Bo", LastName = "Ng" });
			var project = new TblProject { CompanyId = AdminManagementCls.GetCompanyidByUserName("pt-other"), ProjectName = TestSession.Project };
			CogoPointCls.db.TblProjects.InsertOnSubmit(project);
			CogoPointCls.db.SubmitChanges();
			var other = Cogo("PT-C5", "PT-G5", "Valve");
			other.ProjectId = project.ProjectID;
			CogoPointCls.SaveCogoPoint(other);
			// The name check does not see PT-C5 in the other company's project.
			Assert.False(CogoPointCls.CogoPointNameExist("PT-C5", 0));
		}

		[Fact]
		public void CogoPickListsAreDistinctAndSorted()
		{
			TestSession.SignIn();
			CogoPointCls.SaveCogoPoint(Cogo("PT-C2a", "PT-G2z", "PT-Z"));
			CogoPointCls.SaveCogoPoint(Cogo("PT-C2b", "PT-G2a", "PT-A"));
			CogoPointCls.SaveCogoPoint(Cogo("PT-C2c", "PT-G2z", "PT-Z"));
			// PT-Z is used twice but listed once, and the list is in ascending order.
			Assert.Equal(new[] { "PT-A", "PT-Z" }, CogoPointCls.GetCogoDescription().Where(x => x.StartsWith("PT-")));
			Assert.Equal(new[] { "PT-G2a", "PT-G2z" }, CogoPointCls.GetCogoPointGroupList(TestSession.Project).Where(x => x.StartsWith("PT-G2")));
		}

		[Fact]
		public void CogoPointNameExistSkipsItselfAndSaveWithIdUpdates()
		{
			TestSession.SignIn();
			var vm = Cogo("PT-C3", "PT-G3", "Valve");
			vm.ID = CogoPointCls.SaveCogoPoint(vm);
			Assert.True(CogoPointCls.CogoPointNameExist("pt-c3 ", 0));
			Assert.False(CogoPointCls.CogoPointNameExist("PT-C3", vm.ID));
			vm.groupname = "PT-G3b";
			Assert.Equal(vm.ID, CogoPointCls.SaveCogoPoint(vm));
			// Moving the point to PT-G3b leaves PT-G3 empty, so the save changed the row instead
			// of copying it.
			Assert.Empty(CogoPointCls.GetCogoPointList(PublicFunction.DefaultProjectId, "PT-G3"));
			Assert.Equal("PT-G3b", CogoPointCls.GetCogoPoint(vm.ID).groupname);
		}

		[Fact]
		public void TableSettingIsSavedFoundListedAndRemoved()
		{
			TestSession.SignIn();
			var vm = Style("PT-Style");
			vm.Description = "survey";
			vm.RowHeight = 0.3;
			vm.NorthingCK = true;
			vm.Northing_Order = 3;
			vm.TitleLevel = "TITLE";
			int id = CogoPointTableSettingCls.SaveTableSetting(vm);
			Assert.Equal(id, CogoPointTableSettingCls.GetTableSetting(id).ID);
			// The name lookup ignores case and surrounding spaces.
			var byName = CogoPointTableSettingCls.GetSettingByName(" pt-style ");
			// Values set after Style, and the Northing_Custom set in it, all come back through the
			// name lookup.
			Assert.Equal(new object[] { 0.3, true, 3, "N", "TITLE" }, new object[] { byName.RowHeight, byName.NorthingCK, byName.Northing_Order, byName.Northing_Custom, byName.TitleLevel });
			Assert.True(CogoPointTableSettingCls.SettingExist("PT-STYLE"));
			Assert.Equal(id, CogoPointTableSettingCls.GetSettingIDByName("PT-Style"));
			Assert.Contains(CogoPointTableSettingCls.GetSettingList(), x => x.ID == id && x.Description == "survey");
			CogoPointTableSettingCls.RemoveSetting(id);
			Assert.False(CogoPointTableSettingCls.SettingExist("PT-Style"));
			// Once removed, the id lookup by name gives 0.
			Assert.Equal(0, CogoPointTableSettingCls.GetSettingIDByName("PT-Style"));
		}

		[Fact]
		public void TableSettingSaveWithIdUpdates()
		{
			TestSession.SignIn();
			var vm = Style("PT-Style2");
			vm.ID = CogoPointTableSettingCls.SaveTableSetting(vm);
			vm.SideW = 2.5;
			Assert.Equal(vm.ID, CogoPointTableSettingCls.SaveTableSetting(vm));
			Assert.Equal(2.5, CogoPointTableSettingCls.GetTableSetting(vm.ID).SideW);
			Assert.Single(CogoPointTableSettingCls.GetSettingList(), x => x.Name == "PT-Style2");
		}

		[Fact]
		public void PotholePointIsSavedReadListedAndRemoved()
		{
			TestSession.SignIn();
			int id = PotholePointCls.SavePotholePoint(Pothole("PT-P1", 5000, 6000));
			var p = PotholePointCls.GetPotholePoint(id);
			Assert.Equal(new object[] { "PT-P1", 98.5, 0.0, 2, true }, new object[] { p.Name, p.TopEle, p.InvertEle, p.PotentialConflictUtilityType, p.ConflictYes });
			Assert.Equal(id, PotholePointCls.SavePotholePoint(p));
			Assert.Contains(PotholePointCls.GetPotholePointList(TestSession.Project), x => x.ID == id && x.Northing == 5000);
			PotholePointCls.RemovePotholePoint(id);
			Assert.Null(PotholePointCls.GetPotholePoint(id));
		}

		[Fact]
		public void PotholeNameExistDuplicateLocationAndSaveWithIdUpdate()
		{
			TestSession.SignIn();
			var vm = Pothole("PT-P2", 7000, 8000);
			vm.ID = PotholePointCls.SavePotholePoint(vm);
			// Id 0 checks every pothole point, matching without regard to case.
			Assert.True(PotholePointCls.PotholePointNameExist("pt-p2", 0));
			Assert.False(PotholePointCls.PotholePointNameExist("PT-P2", vm.ID));
			// A northing 0.0004 away still counts as the same location, but an easting 0.002 away
			// does not; the tolerance lies between the two.
			Assert.True(PotholePointCls.Duplicate_PotholeLocation(7000.0004, 8000));
			Assert.False(PotholePointCls.Duplicate_PotholeLocation(7000, 8000.002));
			vm.Note = "dug";
			Assert.Equal(vm.ID, PotholePointCls.SavePotholePoint(vm));
			// Single confirms the update kept one row, now with the note.
			Assert.Single(PotholePointCls.GetPotholePointList(TestSession.Project), x => x.Name == "PT-P2" && x.Note == "dug");
		}

		[Fact]
		public void DrainageLabelItemIsSavedUpdatedAndRemoved()
		{
			TestSession.SignIn();
			var vm = new DrainageLabelingVM { Item = "PT-Inlet", Level = "DRAIN", GroupName = "Inlets", CellLibrary = "drain.cel", CellName = "INL" };
			vm.ID = PotholePointCls.SaveDrainageItem(vm);
			vm.CellName = "INL2";
			// A save with the item's id returns that id, and the changed CellName is read back
			// next.
			Assert.Equal(vm.ID, PotholePointCls.SaveDrainageItem(vm));
			Assert.Equal("INL2", PotholePointCls.GetDrainageItem(vm.ID).CellName);
			Assert.Single(PotholePointCls.GetDrainageItemList(), x => x.Item == "PT-Inlet");
			PotholePointCls.RemoveDrainageItem(vm.ID);
			Assert.Null(PotholePointCls.GetDrainageItem(vm.ID));
		}
	}
}
