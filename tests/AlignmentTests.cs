/*
 * Drives AlignmentCls against the signed-in test project. Most facts build roadways through Road,
 * then save one checked item: intersection or undercrossing sight distance, tie-in, curve sight
 * offset, ramp, interchange or profile record. They read it back through the list, detail and
 * print queries, save the fetched model again to confirm the id is kept, then remove it and check
 * that reads give null or empty results. Road has to run before those saves, because it signs in
 * and writes the alignment, profile and roadway rows they reference by id. The last facts trace
 * geometry: elevations and grades along a vertical curve, and stations, offsets and sides of
 * points measured against drawn, file-based and stored alignments.
 */
using System.IO;
using System.Linq;
using MicroStationDGN;
using Xunit;

namespace GALBERIX.Tests
{
	public class AlignmentTests
	{
		/// <summary>A roadway of the signed-in project with its alignment (stored records, both purposes) and one profile.</summary>
		static TblRoadwayInProject Road(string name, out int alg, out int profile)
		{
			// Signs in before any write, since every row made here belongs to
			// PublicFunction.DefaultProjectId.
			TestSession.SignIn();
			// Purpose 3 puts the alignment in both the geometry-table and the measurement pick
			// lists (see AlignmentPickListsByPurpose), so every kind of check below can use it.
			alg = AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = name, AlignmentMethod = 2, Purpose = 3, ProjectId = PublicFunction.DefaultProjectId });
			// The profile name is the roadway name plus " PGL", which the later name assertions
			// depend on, for example "Align ISD Major PGL".
			var p = TestSession.Filled(new TblProfileInAlignment { AlignmentId = alg, Name = name + " PGL" });
			// The roadway and its alignment share one name, so road-name and alignment-name fields
			// both read the name passed in.
			var r = new TblRoadwayInProject { ProjectId = PublicFunction.DefaultProjectId, RoadwayName = name, AlignmentID = alg };
			AlignmentCls.db.TblProfileInAlignments.InsertOnSubmit(p);
			AlignmentCls.db.TblRoadwayInProjects.InsertOnSubmit(r);
			// One SubmitChanges writes the profile and the roadway together, and p.Id is read only
			// afterwards, once LINQ to SQL has filled in the database-assigned key.
			AlignmentCls.db.SubmitChanges();
			profile = p.Id;
			return r;
		}

		[Fact]
		public void IntersectionSightDistanceChecks()
		{
			int alg, profile, alg2, profile2;
			var major = Road("Align ISD Major", out alg, out profile);
			var minor = Road("Align ISD Minor", out alg2, out profile2);
			int id = AlignmentCls.SaveISD(TestSession.Filled(new ISDVM { Name = "Align ISD 1", TypeId = 1, IsMeet = true, PAX = 5, MajorRoadId = major.Id, MajorRoadAlignmentId = alg, MajorRoadProfileId = profile, MinorRoadId = minor.Id, MinorRoadAlignmentId = alg2, MinorRoadProfileId = profile2 }));
			var row = AlignmentCls.GetISDList().Single(x => x.ID == id);
			// TypeId 1 lists as "Stop Control on Minor Road" and IsMeet true as "OK".
			Assert.Equal(new[] { "OK", "Stop Control on Minor Road" }, new[] { row.MeetStr, row.Type });
			var isd = AlignmentCls.GetISD(id);
			// Every name is resolved from the stored ids, covering road, alignment and profile on
			// the major side and road and profile on the minor side.
			Assert.Equal(new[] { "Align ISD Major", "Align ISD Major", "Align ISD Major PGL", "Align ISD Minor", "Align ISD Minor PGL" }, new[] { isd.MajorRoadName, isd.MajorRoadAlignmentName, isd.MajorRoadProfileName, isd.MinorRoadName, isd.MinorRoadProfileName });
			Assert.Equal("Align ISD Minor", AlignmentCls.GetISDListforPrint().Single(x => x.Name == "Align ISD 1").MinorRoadName);
			Assert.Equal(5, AlignmentCls.GetISDListforSinglePrint(id).Single().PAX);
			// Saving the model just fetched returns the same id, so a loaded record is updated
			// rather than inserted again.
			Assert.Equal(id, AlignmentCls.SaveISD(isd));
			AlignmentCls.RemoveISD(id);
			Assert.Null(AlignmentCls.GetISD(id));
			// Removal also empties the single-record print query, not just the detail read.
			Assert.Empty(AlignmentCls.GetISDListforSinglePrint(id));
		}

		[Fact]
		public void SightDistanceAtUndercrossings()
		{
			int alg, profile;
			var road = Road("Align SSD Road", out alg, out profile);
			int id = AlignmentCls.SaveSSDCrossing(TestSession.Filled(new SSDCrossingVM { RoadwayId = road.Id, AlignmentId = alg, ProfileId = profile, CrossingType = 1, DesignVehicleType = 2, IsMeet = false, VCLength = 300 }));
			// IsMeet false lists as "NO".
			Assert.Equal("NO", AlignmentCls.GetSSDCrossingList().Single(x => x.ID == id).MeetStr);
			var ssd = AlignmentCls.GetSSDCrossing(id);
			Assert.Equal(new[] { "Align SSD Road", "Align SSD Road PGL" }, new[] { ssd.AlignmentName, ssd.ProfileName });
			Assert.Equal(id, AlignmentCls.SaveSSDCrossing(ssd));
			var print = AlignmentCls.GetSSDCrossingListforSinglePrint(id).Single();
			// CrossingType 1 prints as "Railroad" and DesignVehicleType 2 as "Combination Truck".
			Assert.Equal(new[] { "Railroad", "Combination Truck" }, new[] { print.CrossingTypeName, print.DesignVehicle });
			Assert.Contains(AlignmentCls.GetSSDCrossingListforPrint(), x => x.RoadName == "Align SSD Road" && x.VCLength == 300);
			AlignmentCls.RemoveSSDCrossing(id);
			Assert.Null(AlignmentCls.GetSSDCrossing(id));
		}

		[Fact]
		public void TieInsToExistingRoads()
		{
			int alg, profile;
			var road = Road("Align TieIn Road", out alg, out profile);
			// A tie-in carries only a roadway and an alignment, with no profile.
			int id = AlignmentCls.SaveTieIn(TestSession.Filled(new TieInVM { RoadwayId = road.Id, AlignmentId = alg, FinalTransitionLength = 120 }));
			Assert.Equal("Align TieIn Road", AlignmentCls.GetTieInList().Single(x => x.Id == id).RoadwayName);
			Assert.Contains(AlignmentCls.GetTieInListforPrint(), x => x.AlignmentName == "Align TieIn Road" && x.FinalTransitionLength == 120);
			Assert.Equal("Align TieIn Road", AlignmentCls.GetTieIn(id).AlignmentName);
			AlignmentCls.RemoveTieIn(id);
			Assert.Null(AlignmentCls.GetTieIn(id));
		}

		[Fact]
		public void HorizontalSightDistanceOnCurves()
		{
			int alg, profile;
			var road = Road("Align HSSD Road", out alg, out profile);
			// HSORequired is a plain number and CurveID a free string; both come back unchanged in
			// the list and print queries.
			int id = AlignmentCls.SaveHSSD(TestSession.Filled(new HSSDVM { RoadwayId = road.Id, AlignmentId = alg, ProfileId = profile, CurveID = "C1", HSORequired = 12.5, Meet = true }));
			Assert.Equal(12.5, AlignmentCls.GetHSSDList().Single(x => x.Id == id).HSORequired);
			Assert.Contains(AlignmentCls.GetHSSDListforPrint(), x => x.RoadwayName == "Align HSSD Road" && x.CurveID == "C1");
			Assert.Equal("Align HSSD Road PGL", AlignmentCls.GetHSSD(id).ProfileName);
			Assert.Equal(id, AlignmentCls.SaveHSSD(AlignmentCls.GetHSSD(id)));
			AlignmentCls.RemoveHSSD(id);
			Assert.Null(AlignmentCls.GetHSSD(id));
		}

		[Fact]
		public void RampsAndTheirPoints()
		{
			int alg, profile, alg2, profile2;
			var main = Road("Align Ramp Main", out alg, out profile);
			var ramp = Road("Align Ramp", out alg2, out profile2);
			int id = AlignmentCls.SaveRamp(TestSession.Filled(new RampVM { Name = "Align Ramp 1", MainlineId = main.Id, MainlineAlgId = alg, RampId = ramp.Id, RampProfileId = profile2, MaxGradeBreakforMainlineandRamp = 4 }));
			Assert.Contains(AlignmentCls.GetRampList(), x => x.ID == id && x.Name == "Align Ramp 1");
			Assert.Contains(id, AlignmentCls.GetRampIdList());
			var r = AlignmentCls.GetRamp(id);
			Assert.Equal(new[] { "Align Ramp Main", "Align Ramp Main", "Align Ramp", "Align Ramp PGL" }, new[] { r.MainlineName, r.MainlineAlgName, r.RampName, r.RampProfileName });
			Assert.Equal(id, AlignmentCls.SaveRamp(r));
			Assert.Equal(id, AlignmentCls.GetRampDetaillist(PublicFunction.DefaultProjectId).Single(x => x.Name == "Align Ramp 1").ID);
			// The point sets no grade criterion of its own.
			int point = AlignmentCls.SaveRampPoint(TestSession.Filled(new RampPointVM { RampId = id, MainlineStation = "10+00" }));
			// PCriteria reads 4, which is the ramp's MaxGradeBreakforMainlineandRamp.
			Assert.Equal(4, AlignmentCls.GetRampPointList(id).Single().PCriteria);
			Assert.Equal("10+00", AlignmentCls.GetRampPoint(point).MainlineStation);
			AlignmentCls.RemoveRampPoint(point);
			Assert.Null(AlignmentCls.GetRampPoint(point));
			// A second point is left on the ramp so the next two lines show RemoveRamp taking its
			// points with it.
			AlignmentCls.SaveRampPoint(TestSession.Filled(new RampPointVM { RampId = id }));
			AlignmentCls.RemoveRamp(id);
			Assert.Null(AlignmentCls.GetRamp(id));
			Assert.Empty(AlignmentCls.GetRampPointList(id));
		}

		[Fact]
		public void InterchangeClearanceChecks()
		{
			int alg, profile, alg2, profile2;
			var over = Road("Align Over", out alg, out profile);
			var under = Road("Align Under", out alg2, out profile2);
			// UnderRoadAlignmentId is left unset.
			int id = AlignmentCls.SaveInterchange(TestSession.Filled(new InterchangeVM { Name = "Align Bridge", OverRoadId = over.Id, OverRoadAlignmentId = alg, UnderRoadId = under.Id, MinClearance = 16.5 }));
			Assert.Contains(AlignmentCls.GetInterchangeList(), x => x.ID == id);
			var i = AlignmentCls.GetInterchange(id);
			// With no under-road alignment, its name comes back as "" rather than null.
			Assert.Equal(new[] { "Align Over", "Align Over", "Align Under", "" }, new[] { i.OverRoadName, i.OverRoadAlignmentName, i.UnderRoadName, i.UnderRoadAlignmentName });
			Assert.Equal(id, AlignmentCls.SaveInterchange(i));
			Assert.Equal(id, AlignmentCls.GetInterchangeDetaillist(PublicFunction.DefaultProjectId).Single(x => x.Name == "Align Bridge").ID);
			AlignmentCls.SaveCriticalPoint(TestSession.Filled(new CriticalPointVM { InterchangeId = id, Name = "B", MeetCriteria = true }));
			AlignmentCls.SaveCriticalPoint(TestSession.Filled(new CriticalPointVM { InterchangeId = id, Name = "A", MeetCriteria = false }));
			// B is saved before A, yet the list returns A first, in name order.
			Assert.Equal(new[] { "A", "B" }, AlignmentCls.GetCriticalPointList(id).Select(x => x.Name));
			// The summary row's Standard is the interchange's MinClearance of 16.5.
			Assert.Equal(16.5, AlignmentCls.GetCriticalPointforSummaryList(id)[0].Standard);
			Assert.Equal(2, AlignmentCls.GetAllCriticalPointforSummaryList().Count(x => x.InterchangeId == id));
			// Only A has MeetCriteria false, so it alone is in the unmet summary.
			Assert.Equal("A", AlignmentCls.GetAllUnmeetCriticalPointforSummaryList().Single(x => x.InterchangeId == id).Name);
			AlignmentCls.RemoveInterchange(id);
			Assert.Null(AlignmentCls.GetInterchange(id));
			// Removing the interchange also removes its critical points.
			Assert.Empty(AlignmentCls.GetCriticalPointList(id));
		}

		[Fact]
		public void ProfilesOfAnAlignment()
		{
			int alg, profile;
			Road("Align Profiles", out alg, out profile);
			// The name lookup ignores case and surrounding spaces: " align profiles pgl " finds
			// "Align Profiles PGL".
			Assert.Equal(profile, AlignmentCls.GetProfileIdbyName(alg, " align profiles pgl "));
			Assert.Equal(profile, AlignmentCls.GetProfileList(alg).Single().Id);
			Assert.Equal(profile, AlignmentCls.GetProfileList("Align Profiles").Single().Id);
			Assert.Equal("Align Profiles PGL", AlignmentCls.GetProfileNameList("Align Profiles").Single());
			// This record is there so RemoveProfile can be seen to delete the profile's records
			// too (last line).
			AlignmentCls.SaveRecordProfile(new RecordInProfileVM { ProfileId = profile, IsLinear = true, PVTStation = 100, TangentGrade = 1 });
			AlignmentCls.RemoveProfile(profile);
			// Once the profile is removed, the lookup by name gives 0.
			Assert.Equal(0, AlignmentCls.GetProfileIdbyName(alg, "Align Profiles PGL"));
			Assert.Empty(AlignmentCls.GetRecordProfileList(profile));
		}

		[Fact]
		public void VerticalCurveRecordsOfAProfile()
		{
			int alg, profile;
			Road("Align Vertical", out alg, out profile);
			// A tangent from station 0 at 100 to 1000 at 120: a rise of 20 over 1000, which is the
			// 2 % TangentGrade.
			int tangent = AlignmentCls.SaveRecordProfile(new RecordInProfileVM { ProfileId = profile, IsLinear = true, PVCStation = 0, PVCElevation = 100, PVTStation = 1000, PVTElevation = 120, TangentGrade = 2 });
			// A symmetric crest curve: PVC 1000 at 120, PVI 1200, PVT 1400 at 120, grade +2 to -2
			// over 400.
			int curve = AlignmentCls.SaveRecordProfile(new RecordInProfileVM { ProfileId = profile, PVCStation = 1000, PVCElevation = 120, PVIStation = 1200, PVTStation = 1400, PVTElevation = 120, EntranceGrade = 2, ExitGrade = -2, VCLength = 400 });
			Assert.Equal(new[] { tangent, curve }, AlignmentCls.GetRecordProfileList(profile).Select(x => x.Id));
			var export = AlignmentCls.GetExportRecordProfileList(profile)[1];
			// The second exported row is the curve, with K = 400 / |-2 - 2| = 100 shown as
			// "100.00"; the grade falls from plus to minus, so it is a "Crest".
			Assert.Equal(new[] { "Crest", "100.00" }, new[] { export.CurveType, export.KValue });
			Assert.Equal(-2, AlignmentCls.GetRecordProfile(curve).ExitGrade);
			// Station 1300 lies between the curve's PVC 1000 and PVT 1400, so the curve record is
			// returned, not the tangent.
			Assert.Equal(1400, AlignmentCls.GetRecordProfileByStation(profile, 1300).PVTStation);
			Assert.Equal(curve, AlignmentCls.SaveRecordProfile(AlignmentCls.GetRecordProfile(curve)));
			Assert.Equal(curve, AlignmentCls.SaveRecordProfile(AlignmentCls.GetRecordProfileByStation(profile, 1300)));
			// On the tangent, 100 + 2 % × 500 = 110.
			Assert.Equal(110, AlignmentCls.GetElevationOfAStation(500, profile), 6);
			Assert.Equal(2, AlignmentCls.GetProfileGradeOfAStation(500, profile));
			AlignmentCls.RemoveRecordProfile(tangent);
			AlignmentCls.RemoveAllRecordProfile(profile);
			// RemoveAllRecordProfile clears what RemoveRecordProfile left, here the curve.
			Assert.Empty(AlignmentCls.GetRecordProfileList(profile));
		}

		[Fact]
		public void TheAlignmentRegister()
		{
			TestSession.SignIn();
			var vm = new AlignmentVM { AlignmentName = "Align Register", AlignmentMethod = 1, Purpose = 1, TextFile = "a.txt", ProjectId = PublicFunction.DefaultProjectId };
			vm.Id = AlignmentCls.SaveAlignment(vm);
			// Id 0 checks against every alignment, and the match ignores case and surrounding
			// spaces.
			Assert.True(AlignmentCls.AlignmentExist(" align register ", PublicFunction.DefaultProjectId, 0));
			// Passing the alignment's own id leaves it out of the check, so an edit can keep its
			// name.
			Assert.False(AlignmentCls.AlignmentExist("Align Register", PublicFunction.DefaultProjectId, vm.Id));
			Assert.Equal(vm.Id, AlignmentCls.GetAlignmentIdByName("ALIGN REGISTER", PublicFunction.DefaultProjectId));
			Assert.Equal(vm.Id, AlignmentCls.GetAlignmentIdByProjectName(TestSession.Project, "Align Register"));
			Assert.Equal("a.txt", AlignmentCls.GetAlignmentByProjectName(TestSession.Project, "Align Register").TextFile);
			Assert.Equal("Align Register", AlignmentCls.GetAlignmentNameById(vm.Id));
			Assert.Equal(TestSession.Project, AlignmentCls.GetAlignment(vm.Id).ProjectName);
			Assert.True(AlignmentCls.GetFirstAlignmentId() > 0);
			Assert.True(AlignmentCls.AlignmentInProject(vm.Id));
			// RemoveAlignment gives 0 when it deletes the row and -1 when the id is already gone.
			Assert.Equal(0, AlignmentCls.RemoveAlignment(vm.Id));
			Assert.Equal(-1, AlignmentCls.RemoveAlignment(vm.Id));
			// A missing alignment reads as an empty name and as id 0 in both name lookups.
			Assert.Equal("", AlignmentCls.GetAlignmentNameById(vm.Id));
			Assert.Equal(0, AlignmentCls.GetAlignmentIdByName("Align Register", PublicFunction.DefaultProjectId));
			Assert.Equal(0, AlignmentCls.GetAlignmentIdByProjectName(TestSession.Project, "Align Register"));
		}

		[Fact]
		public void AlignmentPickListsByPurpose()
		{
			TestSession.SignIn();
			foreach (int purpose in new[] { 1, 2, 3 })
				AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = "Align Purpose " + purpose, AlignmentMethod = 1, Purpose = purpose, ProjectId = PublicFunction.DefaultProjectId });
			// Keeps only this test's names, so other alignments in the shared project do not
			// change the expected arrays.
			System.Func<System.Collections.Generic.IEnumerable<string>, string[]> mine = names => names.Where(n => n.StartsWith("Align Purpose")).ToArray();
			// Geometry-table lists take purposes 1 and 3, measurement lists take 2 and 3, and the
			// ALL lists take all three, as the assertions below repeat for each query.
			Assert.Equal(new[] { "Align Purpose 1", "Align Purpose 3" }, mine(AlignmentCls.GetAlignmentsByProjectName_GeometryTable(TestSession.Project).Select(x => x.AlignmentName)));
			Assert.Equal(new[] { "Align Purpose 2", "Align Purpose 3" }, mine(AlignmentCls.GetAlignmentsByProjectName_Measurement(TestSession.Project).Select(x => x.AlignmentName)));
			Assert.Equal(3, mine(AlignmentCls.GetAlignmentsByProjectName_ALL(TestSession.Project).Select(x => x.AlignmentName)).Length);
			Assert.Equal(new[] { "Align Purpose 1", "Align Purpose 3" }, mine(AlignmentCls.GetAlignmentsNameByProjectName_Geometrytable(TestSession.Project).Select(x => x.AlignmentName)));
			Assert.Equal(new[] { "Align Purpose 2", "Align Purpose 3" }, mine(AlignmentCls.GetAlignmentsNameByProjectName_Measurement(TestSession.Project).Select(x => x.AlignmentName)));
			Assert.Equal(3, mine(AlignmentCls.GetAlignmentsNameByProjectName_ALL(TestSession.Project).Select(x => x.AlignmentName)).Length);
			Assert.Equal(new[] { "Align Purpose 1", "Align Purpose 3" }, mine(AlignmentCls.GetAlignmentsName_Geometrytable()));
			Assert.Equal(3, mine(AlignmentCls.GetAlignmentsNameListByProjectName()).Length);
		}

		[Fact]
		public void AnAlignmentAsACadElementAndPointsAgainstIt()
		{
			TestSession.SignIn();
			int project = PublicFunction.DefaultProjectId;
			Point3d[] vertices = { new Point3d { X = 0, Y = 0 }, new Point3d { X = 100, Y = 0 } };
			// A 100-unit line along the X axis from the origin, added to the active model, stands
			// for a drawn alignment (AlignmentMethod 0) found by its element id.
			Element line = AutocadFunction.USTN.CreateLineElement1(null, ref vertices);
			AutocadFunction.USTN.ActiveModelReference.AddElement(line);
			// FirstPointStation "10+00" makes the line's start station 1000 (checked below).
			AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = "Align Drawn", AlignmentMethod = 0, Purpose = 3, ElementId = line.ID.ToString(), FirstPointStation = "10+00", Inverted = false, ProjectId = project });
			string file = Path.GetTempFileName();
			// Station, X, Y per row after the name: the file alignment runs from (50, -50) north
			// to (50, 50).
			File.WriteAllLines(file, new[] { "Align File", "0+00, 50, -50", "1+00, 50, 50" });
			AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = "Align File", AlignmentMethod = 1, Purpose = 3, TextFile = file, ProjectId = project });
			int stored, profile;
			Road("Align Stored", out stored, out profile);
			// A stored linear record whose PC_Station "5+00" gives the alignment a start station
			// of 500.
			AlignmentCls.db.TblRecordInAlignments.InsertOnSubmit(new TblRecordInAlignment { AlignmentId = stored, IsLinear = true, PC_Station = "5+00", PT_Station = "6+00", PT_Easting = 100, Length = 100 });
			AlignmentCls.db.SubmitChanges();

			// The name is matched without regard to case, and the very Element added above is
			// returned.
			var e = AlignmentCls.GetAlignmentElement("align drawn", project);
			Assert.Same(line, e.Ele);
			Assert.True(e.isExistEle);
			Assert.Equal(1000, e.StartStation);
			Assert.Equal(500, AlignmentCls.GetAlignmentElementbyAlignmentID(stored).StartStation);
			// The file alignment becomes an element with one vertex per data row, two here.
			Assert.Equal(2, AlignmentCls.GetAlignmentElement("Align File", project).Ele.GetVertices().Length);
			Assert.True(AlignmentCls.AlignmentValid("Align File", project) && AlignmentCls.AlignmentValid("Align Drawn", project));
			// The text file does not exist, so this alignment fails AlignmentValid.
			AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = "Align Gone", AlignmentMethod = 1, Purpose = 3, TextFile = file + ".gone", ProjectId = project });
			Assert.False(AlignmentCls.AlignmentValid("Align Gone", project));
			// One row is given for the alignment itself (IsAlignment) and one for its profile.
			Assert.Equal(new[] { "Align Stored", "Align Stored PGL" }, AlignmentCls.GetAlignmentanProfileInProject().Where(x => x.AlignmentID == stored).Select(x => x.IsAlignment ? x.AlignmentName : x.ProfileName));

			// From (30, 5): 30 along a line that starts at 1000 gives "10+30.00", and 5 units
			// toward +Y while heading +X is the left side.
			var p = AlignmentCls.GetPointByMainAlg(new Point3d { X = 30, Y = 5, Z = 9 }, "Align Drawn", project);
			Assert.Equal(new[] { "10+30.00", "5", "LT" }, new[] { p.Station, p.Offset, p.Direction });
			// 30 along from the stored start of 500 gives "5+30.00".
			Assert.Equal("5+30.00", AlignmentCls.GetPointByMainAlgbyAlignmentID(new Point3d { X = 30, Y = -5 }, stored).Station);
			// 20 ft along the file alignment from the point beside its start, structure 10 ft right of it.
			var s = AlignmentCls.GetPointProperty(new Point3d { X = 60, Y = -50 }, "Align Drawn", "Align File", project, 20, 10, -10);
			// Heading north from (50, -50), 20 along reaches (50, -30). Offset +10 (right, east)
			// gives the structure at (60, -30), and -10 (left) gives the sign at (40, -30).
			Assert.Equal(new[] { 60.0, -30, 40, -30 }, new[] { s.X_Structure, s.Y_Structure, s.X_Sign, s.Y_Sign });
			// The structure (60, -30) is 60 along the drawn line from its 1000 start and 30 below
			// it, the right side.
			Assert.Equal(new[] { "10+60.00", "30", "RT" }, new[] { s.Station, s.Offset, s.Direction });
			// 200 along runs past the end of the 100-unit file alignment, so no point is returned.
			Assert.Null(AlignmentCls.GetPointProperty(new Point3d { X = 60, Y = -50 }, "Align Drawn", "Align File", project, 200, 0, 0));
		}

		[Fact]
		public void ASaveWithAnIdUpdatesAndWithoutOneInserts()
		{
			int alg, profile;
			Road("Align Saves", out alg, out profile);
			var record = new RecordInProfileVM { ProfileId = profile, IsLinear = true, PVTStation = 100, TangentGrade = 1 };
			record.Id = AlignmentCls.SaveRecordProfile(record);
			record.TangentGrade = 3;
			// With a non-zero Id, the save updates that record and returns its id.
			Assert.Equal(record.Id, AlignmentCls.SaveRecordProfile(record));
			record.Id = 0;
			// With Id reset to 0, the same data is inserted as a new record with a new id, so the
			// profile then holds two records, both at grade 3.
			Assert.NotEqual(record.Id, AlignmentCls.SaveRecordProfile(record));
			Assert.Equal(new double?[] { 3, 3 }, AlignmentCls.GetRecordProfileList(profile).Select(x => x.TangentGrade));
		}

		[Fact]
		public void OnAVerticalCurveElevationFollowsTheParabolaAndGradeTheTangentEitherSideOfThePVI()
		{
			int alg, profile;
			Road("Align Curve", out alg, out profile);
			AlignmentCls.SaveRecordProfile(new RecordInProfileVM { ProfileId = profile, PVCStation = 1000, PVCElevation = 120, PVIStation = 1200, PVTStation = 1400, PVTElevation = 120, EntranceGrade = 2, ExitGrade = -2, VCLength = 400 });
			// At the PVI: 120 + 0.02·200 − (0.04 / (2·400))·200² = 120 + 4 − 2 = 122.
			Assert.Equal(122, AlignmentCls.GetElevationOfAStation(1200, profile), 6);
			// At the PVT: 120 + 8 − 0.00005·160000 = 120.
			Assert.Equal(120, AlignmentCls.GetElevationOfAStation(1400, profile), 6);
			// The grade is the entrance tangent's 2 before the PVI and the exit tangent's -2 after
			// it, not the slope of the parabola.
			Assert.Equal(2, AlignmentCls.GetProfileGradeOfAStation(1100, profile));
			Assert.Equal(-2, AlignmentCls.GetProfileGradeOfAStation(1300, profile));
			// Station 1500 lies beyond every record, giving -1000 for elevation and 0 for grade.
			Assert.Equal(-1000, AlignmentCls.GetElevationOfAStation(1500, profile));
			Assert.Equal(0, AlignmentCls.GetProfileGradeOfAStation(1500, profile));
		}
	}
}
