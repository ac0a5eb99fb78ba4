/*
 * Prints each PDF report to a temporary folder, reads the text back with PdfPig and checks for
 * expected values. Each test first saves the records its report draws on, such as roadways with an
 * alignment and profile, interchanges, ramps, superelevation data and sight-distance checks. Most
 * view models pass through TestSession.Filled before they are saved. Most printers take a target
 * path, but the ramp report names its file from a prefix in the project's backup folder. The
 * superelevation section printers write into a document that the caller has opened.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using Xunit;

namespace GALBERIX.Tests
{
	public class PdfReportTests
	{
		/// <summary>
		/// Directory.CreateDirectory returns the existing folder if it is already there, so every
		/// test shares one folder.
		/// </summary>
		static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "galberix-pdf")).FullName;

		static string Pdf(string name)
		{
			return Path.Combine(Dir, name + ".pdf");
		}

		/// <summary>A roadway of the signed-in project on its own alignment, with one profile.</summary>
		static int Road(string name, out int alg, out int profile)
		{
			// Signing in sets DefaultProjectId, which the alignment is saved under.
			TestSession.SignIn();
			alg = AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = name, AlignmentMethod = 2, Purpose = 3, ProjectId = PublicFunction.DefaultProjectId });
			// The profile row is inserted directly, and its Id is filled in by SubmitChanges.
			var p = TestSession.Filled(new TblProfileInAlignment { AlignmentId = alg, Name = name + " PGL" });
			AlignmentCls.db.TblProfileInAlignments.InsertOnSubmit(p);
			AlignmentCls.db.SubmitChanges();
			profile = p.Id;
			// Returns the roadway id; the alignment and profile ids come back through the out
			// parameters.
			return TypicalSectionCls.SaveRoadway(new RoadwayInProjectVM { RoadwayName = name, AlignmentID = alg });
		}

		/// <summary>Table cells wrap long text and lose the space where they wrap, so spaces are not compared.</summary>
		static void AssertPrinted(string path, params string[] values)
		{
			string text;
			using (var pdf = PdfDocument.Open(path))
				text = string.Concat(pdf.GetPages().Select(p => p.Text)).Replace(" ", "");
			foreach (string value in values)
				Assert.Contains(value.Replace(" ", ""), text);
		}

		static int Interchange(string name)
		{
			int overAlg, overProfile, underAlg, underProfile;
			// Each interchange gets its own over and under roads, each with its own alignment and
			// profile.
			int over = Road(name + " Over", out overAlg, out overProfile), under = Road(name + " Under", out underAlg, out underProfile);
			int id = AlignmentCls.SaveInterchange(TestSession.Filled(new InterchangeVM { Name = name, Type = "Diamond", BridgeId = name + "-BR", OverRoadId = over, OverRoadAlignmentId = overAlg, UnderRoadId = under, UnderRoadAlignmentId = underAlg, MinClearance = 16.5, DeckDepth = 0.75 }));
			// The critical point is saved with IsAtBentLocation 2; the report for it is expected
			// to say "Pier Cap".
			AlignmentCls.SaveCriticalPoint(TestSession.Filled(new CriticalPointVM { InterchangeId = id, Name = name + " CP", IsAtBentLocation = 2, OverRoadStation = "12+34.00", UnderRoadStation = "56+78.00", VerticalClearance = 15.25, MeetCriteria = false }));
			return id;
		}

		[Fact]
		public void VerticalClearanceForOneInterchange()
		{
			int id = Interchange("PDF Bridge");
			string path = Pdf("vc-one");
			PDFPrinter.PrintforVerticalClearanceCalculation(AlignmentCls.GetInterchange(id), AlignmentCls.GetCriticalPointforSummaryList(id), path, true);
			AssertPrinted(path, "Vertical Clearance Calculation", TestSession.Project, "PDF Bridge-BR", "Diamond", "16.50 ft", "0.75 ft", "PDF Bridge CP", "Pier Cap", "12+34.00", "56+78.00", "15.25");
		}

		[Fact]
		public void VerticalClearanceForEveryInterchangeOfTheProject()
		{
			Interchange("PDF East Bridge");
			Interchange("PDF West Bridge");
			string path = Pdf("vc-project");
			// The project report covers both interchanges saved above, so both bridges and
			// critical points appear.
			PDFPrinter.PrintVCCalForProject(PublicFunction.DefaultProjectId, path);
			AssertPrinted(path, "PDF East Bridge-BR", "PDF East Bridge CP", "PDF West Bridge-BR", "PDF West Bridge CP", "15.25");
		}

		[Fact]
		public void RampGoreCrossSlopeAndGradeBreaks()
		{
			int mainAlg, mainProfile, rampAlg, rampProfile;
			int main = Road("PDF Ramp Main", out mainAlg, out mainProfile), rampRoad = Road("PDF Ramp Road", out rampAlg, out rampProfile);
			// The backup and working folders are set to Dir, so PrintSingleRampCalculation writes
			// "<prefix> Ramp Check Calculation.pdf" there, which the next assertion reads.
			BackupFileCls.SaveBackupPath(new BackupPathVM { projectId = PublicFunction.DefaultProjectId, BackupPath = Dir, WorkingFolder = Dir });
			int ramp = AlignmentCls.SaveRamp(TestSession.Filled(new RampVM { Name = "PDF Ramp 1", RampType = "Exit", IsCoplaner = true, MainlineId = main, MainlineAlgId = mainAlg, MainlineProfileId = mainProfile, RampId = rampRoad, RampAlgId = rampAlg, RampProfileId = rampProfile, MaxXSBreakforShoulderandLane = 8, MaxGradeBreakforMainlineandRamp = 4.5 }));
			AlignmentCls.SaveRampPoint(TestSession.Filled(new RampPointVM { RampId = ramp, Location = "2", MainlineStation = "20+00.00", MainlineXS = 2.5, RampStation = "1+50.00", RampXS = -3.25, XSBreakMG = 5.75, MeetCriteria = true }));
			// With IsForGradeBreakPoint set, the point's P3 and P4 values appear under "Profile
			// Grade Break Check".
			AlignmentCls.SaveRampPoint(TestSession.Filled(new RampPointVM { RampId = ramp, IsForGradeBreakPoint = true, MainlineStation = "21+00.00", MainlineEle = 101.5, P3RSta = "2+50.00", P3REle = 99.75, P3EleFromMainline = 100.25, P4RSta = "2+60.00", P4REle = 98.5, P4EleFromMainline = 99, ProfileBreak = 6, MeetCriteria = false }));
			PDFPrinter.PrintSingleRampCalculation(new List<int> { ramp }, "PDF");
			AssertPrinted(Pdf("PDF Ramp Check Calculation"), "PDF Ramp 1", "Exit", "Coplaner", "8.00 %", "4.50 %", "PDF Ramp Main", "Cross Slope Break Check", "Shoulder", "20+00.00", "-3.25", "5.75", "Profile Grade Break Check", "P3", "P4", "21+00.00", "101.50", "2+60.00", "99.75");
			// Not coplaner: the P4 row's elevation takes the ramp cross slope shown beside it, 101.50 - 10.00 * 2.00 / 100.
			int ramp2 = AlignmentCls.SaveRamp(TestSession.Filled(new RampVM { Name = "PDF Ramp 2", RampType = "Entrance", IsCoplaner = false, MainlineId = main, MainlineAlgId = mainAlg, MainlineProfileId = mainProfile, RampId = rampRoad, RampAlgId = rampAlg, RampProfileId = rampProfile }));
			AlignmentCls.SaveRampPoint(TestSession.Filled(new RampPointVM { RampId = ramp2, IsForGradeBreakPoint = true, MainlineStation = "31+00.00", MainlineEle = 100, MainlineXS = 5, p3MainlineWidth = 12, RampStation = "3+00.00", RampEle = 101.5, RampXS = 2, p4MainlineWidth = 10, P3GoreSlope = 1, P3GoreWidth = 4, p3RampWidth = 6, P4GoreSlope = 1, P4GoreWidth = 4, p4RampWidth = 6, P3REle = 99, P3EleFromMainline = 99, P4REle = 98, P4EleFromMainline = 98, ProfileBreak = 1 }));
			PDFPrinter.PrintSingleRampCalculation(new List<int> { ramp2 }, "PDF Non-Coplaner");
			// The report title reads "PDF Non-Coplaner Ramp Check Calculation", built from the
			// prefix passed in.
			AssertPrinted(Pdf("PDF Non-Coplaner Ramp Check Calculation"), "Non-Coplaner", "101.30");
		}

		/// <summary>An alignment's superelevation data as the calculation screen saves it, with curves+1 columns (the first holds the labels), and station records every 25 ft from 10+25.00.</summary>
		static SuperelevationPrintDataVM Superelevation(string name, int curves, int stations = 3)
		{
			// Builds curves + 1 columns. Column 0 holds each property name as its label. Every
			// other column holds the name's first two letters plus the column number, so a
			// property beginning "Ra" gives "Ra3" in column 3.
			TestSession.SignIn();
			int alg = AlignmentCls.SaveAlignment(new AlignmentVM { AlignmentName = name, AlignmentMethod = 2, Purpose = 1, ProjectId = PublicFunction.DefaultProjectId });
			var fields = typeof(SuperelevationCalVM).GetProperties();
			var columns = Enumerable.Range(0, curves + 1).Select(c => new SuperelevationCalVM()).ToList();
			foreach (var f in fields)
				for (int c = 0; c <= curves; c++)
					f.SetValue(columns[c], c == 0 ? f.Name : f.Name.Substring(0, 2) + c);
			GeometryTableSettingCls.SaveSuperelevationData(columns, alg);
			GeometryTableSettingCls.SaveSuperelevationParameter(new SuperelevationParameterVM { AlignmentID = alg, BS = "10+00.00", ES = "See note", Maxe = 6, Ratio = 0.67, RotationDirection = 2 });
			// Station is 1000 + 25·i: i = 1 gives 10+25.00, and i = 40 gives 20+00.00. LXS is -2 -
			// i, so i = 3 gives -5.
			GeometryTableSettingCls.SaveSuperelevationRecord(Enumerable.Range(1, stations).Select(i => new SuperelevationRecordVM { AlignmentID = alg, Index = i, Station = 1000 + 25 * i, LXS = -2 - i, RXS = 2 + i }).ToList());
			var cal = GeometryTableSettingCls.GetSuperelevationCalDetails(alg);
			// The rows of callist are fields and its columns are curve-table columns, which turns
			// the per-column records on their side.
			var callist = new string[fields.Length, cal.Count];
			for (int r = 0; r < fields.Length; r++)
				for (int c = 0; c < cal.Count; c++)
					callist[r, c] = (string)fields[r].GetValue(cal[c]);
			return new SuperelevationPrintDataVM { callist = callist, SP = GeometryTableSettingCls.GetSuperelevationParameter(alg), XSList = GeometryTableSettingCls.GetSuperelevationRecord(alg) };
		}

		[Fact]
		public void SuperelevationDocumentInItsThreeWidths()
		{
			// The three tables have 3, 8 and 14 curves. The narrow one has 40 station records, so
			// its stations run from 10+25.00 to 20+00.00.
			var data = new List<SuperelevationPrintDataVM> { Superelevation("PDF SE Narrow", 3, 40), Superelevation("PDF SE Medium", 8), Superelevation("PDF SE Wide", 14) };
			string path = Pdf("superelevation");
			PDFPrinter.PrintSuperelevation(data, path, true);
			AssertPrinted(path, "PDF SE Narrow", "PDF SE Medium", "PDF SE Wide", "6 %", "0.67 %", "Inside Edge", "TotoalRunoffLength", "Ra3", "Ra8", "Ra14", "In1", "Superevation Table", "10+75.00", "-5", "19+25.00", "20+00.00", "Page 2 of 2");
		}

		[Fact]
		public void SuperelevationSectionsIntoAnOpenDocument()
		{
			string path = Pdf("superelevation-sections");
			// The caller owns the document and writer. Each section method writes into the open
			// document, NewPage separates the sections, and Close completes the file before it is
			// read.
			var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36, 36, 36, 36);
			var writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
			doc.Open();
			var narrow = Superelevation("PDF SE Less5", 2, 40);
			// Two curves give three columns, counting the label column.
			PDFPrinter.PrintforSuperelevationCalculationLess5(doc, writer, narrow.callist, narrow.SP, narrow.XSList, path, false);
			var medium = Superelevation("PDF SE Less10", 7);
			doc.NewPage();
			PDFPrinter.PrintforSuperelevationCalculationLess10(doc, writer, medium.callist, medium.SP, medium.XSList, path, false);
			var wide = Superelevation("PDF SE Less15", 12);
			doc.NewPage();
			PDFPrinter.PrintforSuperelevationCalculationLess15(doc, writer, wide.callist, wide.SP, wide.XSList, path, false);
			doc.Close();
			AssertPrinted(path, "PDF SE Less5", "See note", "PDF SE Less10", "PDF SE Less15", "Ra2", "Ra7", "Ra12", "10+25.00", "19+25.00", "20+00.00");
		}

		[Fact]
		public void HorizontalStoppingSightDistance()
		{
			int alg, profile;
			int road = Road("PDF HSSD Road", out alg, out profile);
			AlignmentCls.SaveHSSD(TestSession.Filled(new HSSDVM { RoadwayId = road, AlignmentId = alg, ProfileId = profile, Obstruction = "Retaining wall", CurveID = "C-9", CurveRadius = 850, DesignSpeed = 55, HSOProvided = 18.5, HSORequired = 21.25, Meet = false, Note = "Widen shoulder" }));
			string path = Pdf("hssd");
			// GetHSSDListforPrint returns the saved HSSD records and the printer gets them all;
			// only this road's values are checked.
			PDFPrinter.PrintHSSD(AlignmentCls.GetHSSDListforPrint(), path);
			AssertPrinted(path, "PDF HSSD Road", "Retaining wall", "PDF HSSD Road PGL", "C-9", "850.00", "55", "18.50", "21.25", "NO", "Widen shoulder");
		}

		[Fact]
		public void IntersectionSightDistanceWithAppendix()
		{
			int majorAlg, majorProfile, minorAlg, minorProfile;
			int major = Road("PDF ISD Major", out majorAlg, out majorProfile), minor = Road("PDF ISD Minor", out minorAlg, out minorProfile);
			AlignmentCls.SaveISD(TestSession.Filled(new ISDVM { Name = "PDF ISD 1", TypeId = 1, DesignVehicleType = 1, LTMajorDesignSpeed = 45, RTMajorDesignSpeed = 50, MinorDesignSpeed = 30, MajorRoadId = major, MajorRoadAlignmentId = majorAlg, MajorRoadProfileId = majorProfile, MinorRoadId = minor, MinorRoadAlignmentId = minorAlg, MinorRoadProfileId = minorProfile, PASta = "30+10.00", ckCase1 = true, ISDRequiredLT = 500, ISDProvidedLT = 455.5, MeetLT = false }));
			string path = Pdf("isd");
			PDFPrinter.PrintISD(AlignmentCls.GetISDListforPrint(), path);
			AssertPrinted(path, "PDF ISD 1", "Stop Control on Minor Road", "45 mph", "50 mph", "30 mph", "30+10.00", "500.00", "455.50");
			// The page count is the number of ISD records plus 7.
			using (var pdf = PdfDocument.Open(path))
				Assert.Equal(AlignmentCls.GetISDListforPrint().Count + 7, pdf.NumberOfPages);
		}

		[Fact]
		public void GuardrailLengthOfNeed()
		{
			TestSession.SignIn();
			// The guardrail record is printed without being saved. The report is expected to turn
			// coded fields into text such as "Semi-Rigid", "Thrie-Beam", "Parallel", "1,000 -
			// 5,000" and "Fixed Object".
			var rail = new GuardrailDetailVM { Name = "PDF Rail 1", GuardrailSystem = 1, BarrierType = 1, UnitLength = 12.5, ADT = 2, DesignSpeed = 60, RunoutLength = 240, ClearZone = 30, ObstacleTypeId = 0, InstallationType = true, LON = 187.25, LateralOffset = 9.5, BeginStation = "40+00.00", EndStation = "41+87.25", TotalLength = 187.5, TotalPiece = 15, Description = "Pier protection" };
			string path = Pdf("guardrail");
			PDFPrinter.PrintGuardrail(new List<GuardrailDetailVM> { rail }, path);
			// TotalPiece 15 is printed as "15.00".
			AssertPrinted(path, "PDF Rail 1", "Semi-Rigid", "Thrie-Beam", "Parallel", "1,000 - 5,000", "Fixed Object", "240.00", "187.25", "9.50", "41+87.25", "15.00", "Pier protection");
		}

		[Fact]
		public void TieInToExisting()
		{
			int alg, profile;
			int road = Road("PDF TieIn Road", out alg, out profile);
			AlignmentCls.SaveTieIn(TestSession.Filled(new TieInVM { RoadwayId = road, AlignmentId = alg, DesignSpeed = 40, LaneWidth = 11, NumberofLane = 2, Station = "5+00.00", ProposedTieInSlope = -2, CalTransitionLength = 96.75, FinalTransitionLength = 100, TransitionStation = "6+00.00" }));
			string path = Pdf("tiein");
			PDFPrinter.PrintTieIn(AlignmentCls.GetTieInListforPrint(), path);
			AssertPrinted(path, "PDF TieIn Road", "40", "11", "5+00.00", "-2.00", "96.75", "100.00", "6+00.00");
		}

		[Fact]
		public void AlignmentAndProfileValidation()
		{
			TestSession.SignIn();
			var check = new AlignmentandProfileCheck { AlignmentName = "PDF CL-1", ProfileName = "PDF PGL-1", Station = "12+00.00", Criteria = "Max. Grade", ThresholdValue = "6.00", CurrentValue = "7.25" };
			string path = Pdf("validation");
			PDFPrinter.PrintAlignmentValidation(new List<AlignmentandProfileCheck> { check }, path);
			// The report also prints the project and user names of the signed-in session.
			AssertPrinted(path, TestSession.Project, TestSession.User, "PDF CL-1", "PDF PGL-1", "12+00.00", "Max. Grade", "6.00", "7.25");
		}

		[Fact]
		public void UndercrossingSightDistance()
		{
			int alg, profile;
			int road = Road("PDF Undercrossing Road", out alg, out profile);
			AlignmentCls.SaveSSDCrossing(TestSession.Filled(new SSDCrossingVM { RoadwayId = road, AlignmentId = alg, ProfileId = profile, CrossingType = 1, DesignVehicleType = 2, DesignSpeed = 65, VerticalClearance = 16.75, Station = "88+00.00", EntranceGrade = 3, ExitGrade = -1.5, VCLength = 800, IsMeet = false }));
			string path = Pdf("undercrossing");
			PDFPrinter.PrintUndercrossing(AlignmentCls.GetSSDCrossingListforPrint(), path);
			// The codes are expected to print as words: CrossingType 1 as "Railroad",
			// DesignVehicleType 2 as "Combination Truck", and IsMeet false as "NO". ExitGrade and
			// VCLength print as "-1.5" and "800".
			AssertPrinted(path, "PDF Undercrossing Road", "Railroad", "Combination Truck", "16.75", "65", "88+00.00", "-1.5", "800", "NO");
		}

		[Fact]
		public void RoadwayCriteriaChecklist()
		{
			int alg, profile;
			int road = Road("PDF Criteria Road", out alg, out profile);
			// A criterion, then a standard value of that criterion, then a roadway entry tying
			// both to the road's location and current value.
			int criterion = TypicalSectionCls.SaveCriteria(new CriteriaVM { Name = "PDF Lane Width", CompanyID = PublicFunction.CompanyId, Description = "Lane width", LegendPath = "" });
			int standard = TypicalSectionCls.SaveCriteriaValue(TestSession.Filled(new CriteriaValueVM { CriteriaID = criterion, CriteriaValue = "12 ft" }));
			TypicalSectionCls.SaveCriteriaInRoadway(TestSession.Filled(new CriteriaInRoadwayVM { RoadwayId = road, CriteriaId = criterion, CriteriaItemId = standard, Location = "Sta 3+00", CurrentValue = "11 ft", MeetCriteria = false, IniComments = "Narrow bridge", IniDate = System.DateTime.Today, QCDate = System.DateTime.Today, QADate = System.DateTime.Today }));
			string path = Pdf("criteria");
			PDFPrinter.PrintCriteria(TypicalSectionCls.GetCriteriaInEntireRoadwayforPrint(), path);
			// The checklist prints the standard "12 ft" next to the current "11 ft" and the
			// initial comment.
			AssertPrinted(path, "Roadway Criteria Checklist", "PDF Criteria Road", "Sta 3+00", "PDF Lane Width", "12 ft", "11 ft", "Narrow bridge");
		}
	}
}
