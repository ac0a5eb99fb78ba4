/*
 * Tests the curb ramp data layer against the database of the signed-in session. The records
 * covered are ramps and their points, standard checks, isometric lines and shapes, ramp templates
 * and template components. Each test creates its own records through the save methods, reads them
 * back through the getters, and then removes them to check what goes with them and which removals
 * are refused. NewRamp is the shared setup. Points name their reference point as text, so the
 * tests call UpdateReferenceID before asserting on ReferencePointId.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class CurbRampTests
	{
		/// <summary>
		/// Creates a ramp in the default project with three points chained by reference name: P2
		/// refers to P1 and P3 refers to P2. It returns the ramp id and hands back the point ids
		/// through p1, p2 and p3. In plan, P1 sits at (0,0) and P2 at (3,4), so the pair is 5
		/// apart; the elevations are 100, 100.5 and 0.
		/// </summary>
		static int NewRamp(string name, out int p1, out int p2, out int p3)
		{
			// Signing in sets PublicFunction.DefaultProjectId, which the ramp is saved under, so
			// it has to come first.
			TestSession.SignIn();
			int ramp = CurbRampCls.SaveCurbRamp(new CurbRampVM { Name = name, ProjectId = PublicFunction.DefaultProjectId });
			// P1 is the root of the chain; its ReferencePoint is "None" rather than another
			// point's name.
			p1 = CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = "P1", Index = 1, PX = 0, PY = 0, PZ = 100, ReferencePoint = "None", AlignmentId = 0 });
			p2 = CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = "P2", Index = 2, PX = 3, PY = 4, PZ = 100.5, ReferencePoint = "P1" });
			// P3 starts at elevation 0; RampRecordsAndPoints later raises it to 99.5, which makes
			// it the lowest point.
			p3 = CurbRampCls.SaveCurbRampPoint(new CurbRampPointVM { CurbRampId = ramp, Name = "P3", Index = 3, PX = 6, PY = 8, PZ = 0, ReferencePoint = "P2" });
			return ramp;
		}

		[Fact]
		public void RampRecordsAndPoints()
		{
			// Only ramp is initialised by the declaration; p1 to p3 get their values through the
			// out parameters.
			int p1, p2, p3, ramp = NewRamp("CR-Main", out p1, out p2, out p3);
			// LockCurbRamp returns the id of the ramp it locked.
			Assert.Equal(ramp, CurbRampCls.LockCurbRamp(new CurbRampVM { ID = ramp, Lock = true }));
			Assert.True(CurbRampCls.GetCurbRamp(ramp).Lock);
			Assert.Equal(ramp, CurbRampCls.GetCurbRampList(TestSession.Project).Single(x => x.Name == "CR-Main").ID);
			// Name checks ignore case and surrounding spaces, so " cr-main " matches "CR-Main".
			// The second argument is an id to leave out: 0 compares against every ramp, while
			// passing the ramp's own id means it does not clash with its own name.
			Assert.True(CurbRampCls.CurbRampNameExist(" cr-main ", 0));
			Assert.False(CurbRampCls.CurbRampNameExist("CR-Main", ramp));
			Assert.Equal(ramp, CurbRampCls.GetCurbRampIdbyName(" CR-Main"));

			// Only after this call do the points carry ReferencePointId values resolved from their
			// reference names; the assertion two lines down depends on it.
			CurbRampCls.UpdateReferenceID(ramp);
			// P3 is renamed to P9 after the ids are resolved, so the reference links stay as they
			// are.
			CurbRampCls.UpdateCurbRampPointName(p3, "P9");
			CurbRampCls.UpdateCurbRampPointElevation(p3, 99.5);
			// Skip(1) drops P1, whose reference is "None". P2 then resolves to p1 and P3 to p2.
			Assert.Equal(new int?[] { p1, p2 }, CurbRampCls.GetCurbRampPointsList(ramp).Skip(1).Select(p => p.ReferencePointId));
			Assert.Equal("P1", CurbRampCls.GetCurbRampPoint(p2).ReferencePoint);
			Assert.Equal(new[] { "P1", "P2", "P9" }, CurbRampCls.GetPointsNameList(ramp));
			// Looking up a point by name ignores case and is scoped to the given ramp.
			Assert.Equal(p3, CurbRampCls.GetPointIdByName("p9", ramp));
			// The elevations are now 100, 100.5 and 99.5, so the minimum is 99.5 (P3) and the
			// maximum is 100.5 (P2).
			Assert.Equal(99.5, CurbRampCls.GetMinEle(ramp));
			Assert.Equal(100.5, CurbRampCls.GetMaxEle(ramp));
			Assert.Equal(3, CurbRampCls.GetCRPointsList(ramp).Count);
		}

		[Fact]
		public void ChecksLinesAndShapesGoWithTheRamp()
		{
			int p1, p2, p3, ramp = NewRamp("CR-Shapes", out p1, out p2, out p3);
			// This is a type 1 check from P1 to P2 with an allowed maximum of 0.083.
			var check = new CurbRampStandardCheckVM { TemplateOrCurbRampID = ramp, FirstPointId = p1, SecondPointId = p2, StandardType = 1, MaxValue = 0.083 };
			// StandardExist is false before the save and true after it, for the same ramp and
			// point pair.
			Assert.False(CurbRampCls.StandardExist(check));
			int c = CurbRampCls.SaveCurbRampStandard(check);
			Assert.True(CurbRampCls.StandardExist(check));
			// UpdateCurrentValue stores a measured value of 0.1 on the saved check c, which the
			// slope list then reports.
			CurbRampCls.UpdateCurrentValue(c, 0.1);
			var slope = CurbRampCls.GetCurbRampStandardsAsSlopeList(ramp).Single();
			// The distance is the plan distance from P1 (0,0) to P2 (3,4): √(3² + 4²) = 5.
			// SecondEle is P2's elevation, 100.5.
			Assert.Equal(new double?[] { 5, 0.1 }, new[] { slope.Distance, slope.CurrentValue });
			Assert.Equal(100.5, slope.SecondEle);

			Assert.True(CurbRampCls.SaveIsometricLine(new IsometricLineVM { CurbRampId = ramp, FirstPointId = p1, SecondPointId = p2 }) > 0);
			int type = CurbRampCls.SaveIsometricShapeType(new IsometricShapeTypeVM { TypeName = "CR Walk", FillColor = 3, IsFill = true });
			Assert.Contains("CR Walk", CurbRampCls.GeIsometricShapeTypeList());
			// Looking up a shape type by name ignores the leading space.
			Assert.Equal(type, CurbRampCls.GetIsometricShapeTypeidByName(" CR Walk"));
			// The shape's points are passed out of PIndex order, with P2 given first.
			int shape = CurbRampCls.SaveIsometricShape(new IsometricShapeVM { CurbRampId = ramp, TypeID = type }, new List<IsometricShapePointVM> {
				new IsometricShapePointVM { PointId = p2, PIndex = 2, EleAdj = 0.5 }, new IsometricShapePointVM { PointId = p1, PIndex = 1 } });
			Assert.Equal("CR Walk", CurbRampCls.GetIsometricShapeList(ramp).Single().ShapeType);
			var vertices = CurbRampCls.GetPointsForShape(shape);
			// The vertices come back ordered by PIndex, so X reads P1's 0 and then P2's 3.
			Assert.Equal(new[] { 0, 3.0 }, vertices.Select(v => v.X));
			// The second vertex is P2: its elevation 100.5 plus EleAdj 0.5 gives Z = 101.
			Assert.Equal(101, vertices[1].Z);

			// RemoveCurbRamp returns 0 when it removes the ramp. The following assertions show
			// that the ramp's points, shape points and standard checks go with it.
			Assert.Equal(0, CurbRampCls.RemoveCurbRamp(ramp));
			Assert.DoesNotContain(CurbRampCls.GetCurbRampList(TestSession.Project), x => x.ID == ramp);
			Assert.Empty(CurbRampCls.GetCurbRampPointsList(ramp));
			Assert.Empty(CurbRampCls.GetPointInIsometricShapeList(shape));
			Assert.Null(CurbRampCls.GetCurbRampStandard(c));
			// Shape types are not tied to a ramp, so the type outlives the ramp and is removed
			// separately.
			CurbRampCls.RemoveIsometricShapeType(type);
			Assert.DoesNotContain("CR Walk", CurbRampCls.GeIsometricShapeTypeList());
		}

		[Fact]
		public void TemplatesWithPointsChecksLinesAndShapes()
		{
			TestSession.SignIn();
			var vm = new CurbRampTemplateVM { Name = "CRT-A", Description = "d", ImagePath = "a.png", AppliedFor = "All", CompanyId = PublicFunction.CompanyId, CellLibrary = "a.cel", CellName = "A" };
			int t = CurbRampTemplateCls.SaveCurbRampTemplate(vm);
			// Looking up a template id ignores case and surrounding spaces.
			Assert.Equal(t, CurbRampTemplateCls.GetCurbRampTemplateID(" crt-a "));
			Assert.Contains("CRT-A", CurbRampTemplateCls.GetCurbRampTemplateNameList());
			Assert.True(CurbRampTemplateCls.CurbRampTemplateNameExist("crt-a", 0));
			Assert.Equal("A", CurbRampTemplateCls.GetCurbRampTemplate(t).CellName);
			// A template counts as in use only once a ramp refers to it through
			// CurbRampTemplateId, as TemplateInUseByARamp shows.
			Assert.False(CurbRampTemplateCls.CurbRampTempleteInUse(t));
			int a = CurbRampTemplateCls.SaveCurbRampTemplatePoint(new PointsInCurbRampTemplateVM { TemplateId = t, Name = "T1", Index = 1, ReferencePoint = "None" });
			int b = CurbRampTemplateCls.SaveCurbRampTemplatePoint(new PointsInCurbRampTemplateVM { TemplateId = t, Name = "T2", Index = 2, ReferencePoint = "T1" });
			int c = CurbRampTemplateCls.SaveCurbRampTemplatePoint(new PointsInCurbRampTemplateVM { TemplateId = t, Name = "T3", Index = 3, ReferencePoint = "T2" });
			// As with ramps, a template point's ReferencePointId is filled only by
			// UpdateReferenceID.
			CurbRampTemplateCls.UpdateReferenceID(t);
			Assert.Equal(a, CurbRampTemplateCls.GetCurbRampPoint(b).ReferencePointId);
			Assert.Equal(b, CurbRampTemplateCls.GetCurbRampPoint(c).ReferencePointId);
			// Template checks reuse CurbRampStandardCheckVM, with TemplateOrCurbRampID holding the
			// template id.
			CurbRampTemplateCls.SaveCurbRampTemplateStandard(new CurbRampStandardCheckVM { TemplateOrCurbRampID = t, FirstPointId = a, SecondPointId = b, StandardType = 1 });
			Assert.Equal("T2", CurbRampTemplateCls.GetCurbRampStandardsList(t).Single().SecondPointName);
			// For a template line, CurbRampId carries the template id.
			var line = new IsometricLineVM { CurbRampId = t, FirstPointId = a, SecondPointId = b };
			Assert.True(CurbRampTemplateCls.SaveIsometricLineInTemplate(line) > 0);
			// Saving the same line again returns -1 instead of a new id.
			Assert.Equal(-1, CurbRampTemplateCls.SaveIsometricLineInTemplate(line));
			// The shape type is created through CurbRampCls and then used by a template shape, so
			// ramps and templates draw on the same types.
			int type = CurbRampCls.SaveIsometricShapeType(new IsometricShapeTypeVM { TypeName = "CRT Pad" });
			int shape = CurbRampTemplateCls.SaveIsometricShape(new IsometricShapeVM { CurbRampId = t, TypeID = type }, new List<IsometricShapePointVM> { new IsometricShapePointVM { PointId = b } });
			Assert.Equal("T2", CurbRampTemplateCls.GetPointInIsometricShapeInTemplateList(shape).Single().PointName);
			// Removing T2 returns 1 and leaves the point in place; T2 is T3's reference and is
			// also used by the check, the line and the shape.
			Assert.Equal(1, CurbRampTemplateCls.RemovePointInCurbRampTemplate(b));
			Assert.NotNull(CurbRampTemplateCls.GetCurbRampPoint(b));

			// A result of 0 means the template was removed; its points and shapes go with it.
			Assert.Equal(0, CurbRampTemplateCls.RemoveCurbRampTemplate(t));
			Assert.DoesNotContain("CRT-A", CurbRampTemplateCls.GetCurbRampTemplateNameList());
			Assert.Empty(CurbRampTemplateCls.GetCurbRampTemplatePointsList(t));
			Assert.Empty(CurbRampTemplateCls.GetIsometricShapeList(t));
		}

		[Fact]
		public void TemplateComponentCatalogue()
		{
			TestSession.SignIn();
			var vm = new TemplateComponentVM { CompanyId = PublicFunction.CompanyId, Name = "CR Curb", Agency = "DOT", Category = "Curb", Group = "Edge", Side = "Left", Code = "CC1", Description = "curb" };
			int c = TemplateComponentCls.SaveTemplateComponent(vm);
			Assert.Equal("Edge", TemplateComponentCls.GetTemplateComponent(c).Group);
			// Saving a component loaded by id returns that same id, so the save updates the
			// existing row instead of adding a copy.
			Assert.Equal(c, TemplateComponentCls.SaveTemplateComponent(TemplateComponentCls.GetTemplateComponent(c)));
			Assert.Contains(TemplateComponentCls.GetTemplateComponentList(), x => x.ID == c);
			// The search filters on agency, category, group and code; all four values here match
			// the saved component.
			Assert.Equal(c, TemplateComponentCls.GetTemplateComponentListBySearch("DOT", "Curb", "Edge", "CC1").Single().ID);
			// RemoveTemplateComponent returns 0 when the component is removed.
			Assert.Equal(0, TemplateComponentCls.RemoveTemplateComponent(c));
			Assert.Null(TemplateComponentCls.GetTemplateComponent(c));
		}

		[Fact]
		public void CreateCellAddsItToTheLibrary()
		{
			// The library file has to exist before the call, so an empty file is written first.
			File.WriteAllText("/tmp/curbramp-test.cel", "");
			var elements = new MicroStationDGN.Element[0];
			Assert.Equal(0, TemplateComponentCls.CreateCellbyElements(new CellInfVM { CellLibrary = "/tmp/curbramp-test.cel", CellName = "RAMP1", Description = "ramp" }, ref elements));
			// With no elements given, the file afterwards holds the cell name and its description
			// separated by a tab.
			Assert.Equal("RAMP1\tramp", File.ReadAllText("/tmp/curbramp-test.cel").Trim());
		}

		[Fact]
		public void CreateCellWithoutLibraryFileReturnsOne()
		{
			var elements = new MicroStationDGN.Element[0];
			// With no library file at that path, the call returns 1.
			Assert.Equal(1, TemplateComponentCls.CreateCellbyElements(new CellInfVM { CellLibrary = "/tmp/no-such-library.cel", CellName = "X" }, ref elements));
		}

		[Fact]
		public void ReferencedPointIsNotRemovedOthersTakeTheirChecks()
		{
			int p1, p2, p3, ramp = NewRamp("CR-Remove", out p1, out p2, out p3);
			// The references are resolved first, so the removal calls can see that P1 is P2's
			// reference.
			CurbRampCls.UpdateReferenceID(ramp);
			CurbRampCls.SaveCurbRampStandard(new CurbRampStandardCheckVM { TemplateOrCurbRampID = ramp, FirstPointId = p1, SecondPointId = p3, StandardType = 2 });
			// P1 is the reference of P2, so its removal is refused with 1 and the point remains.
			Assert.Equal(1, CurbRampCls.RemoveCurbRampPoint(p1));
			Assert.NotNull(CurbRampCls.GetCurbRampPoint(p1));
			// No point refers to P3, so the removal returns 0. The check that ended at P3 is
			// deleted with it, which leaves the ramp with no checks.
			Assert.Equal(0, CurbRampCls.RemoveCurbRampPoint(p3));
			Assert.Null(CurbRampCls.GetCurbRampPoint(p3));
			Assert.Empty(CurbRampCls.GetCurbRampStandardsList(ramp));
			// P2 is no longer a reference point, but an isometric line still ends at it.
			CurbRampCls.SaveIsometricLine(new IsometricLineVM { CurbRampId = ramp, FirstPointId = p1, SecondPointId = p2 });
			// P2 is no longer a reference, yet the removal still returns 1 because of the line.
			Assert.Equal(1, CurbRampCls.RemoveCurbRampPoint(p2));
			Assert.NotNull(CurbRampCls.GetCurbRampPoint(p2));
		}

		[Fact]
		public void DuplicateIsometricLineIsRefused()
		{
			int p1, p2, p3, ramp = NewRamp("CR-Lines", out p1, out p2, out p3);
			var line = new IsometricLineVM { CurbRampId = ramp, FirstPointId = p1, SecondPointId = p2, EleAdj1 = 0.5 };
			CurbRampCls.SaveIsometricLine(line);
			// A second save of the same ramp line is refused with -1, and only one line is stored.
			Assert.Equal(-1, CurbRampCls.SaveIsometricLine(line));
			Assert.Single(CurbRampCls.GetIsometricLineList(ramp));
		}

		[Fact]
		public void TemplateInUseByARamp()
		{
			int p1, p2, p3, ramp = NewRamp("CR-Used", out p1, out p2, out p3);
			int t = CurbRampTemplateCls.SaveCurbRampTemplate(new CurbRampTemplateVM { Name = "CRT-Used", Description = "d", ImagePath = "u.png", AppliedFor = "All", CompanyId = PublicFunction.CompanyId });
			// Saving with ID set updates the existing ramp rather than adding one, and links it to
			// template t.
			CurbRampCls.SaveCurbRamp(new CurbRampVM { ID = ramp, Name = "CR-Used", CurbRampTemplateId = t });
			Assert.True(CurbRampTemplateCls.CurbRampTempleteInUse(t));
		}

		[Fact]
		public void ComponentUsedByATypicalSectionIsNotRemoved()
		{
			TestSession.SignIn();
			int c = TemplateComponentCls.SaveTemplateComponent(new TemplateComponentVM { CompanyId = PublicFunction.CompanyId, Name = "CR Kerb Used" });
			// A typical-section row is added directly through the shared db context so that it
			// uses component c.
			TemplateComponentCls.db.TblTemplateforTypicalSections.InsertOnSubmit(new TblTemplateforTypicalSection { TemplateId = c, TypicalSectionId = 9901 });
			TemplateComponentCls.db.SubmitChanges();
			// Because a typical section uses the component, removal returns 1 and the component
			// stays.
			Assert.Equal(1, TemplateComponentCls.RemoveTemplateComponent(c));
			Assert.NotNull(TemplateComponentCls.GetTemplateComponent(c));
		}
	}
}
