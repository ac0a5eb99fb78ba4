/*
 * Exercises TypicalSectionCls against the database TestSession prepares: roadways, the criteria
 * library with values, references and parameters, checklists, typical sections with templates and
 * station ranges, and drawing-style settings. Every test signs in first, and the helpers fill
 * company-wide records from PublicFunction.CompanyId. Names start with "TS" and differ per test,
 * so lookups by name or search text find only that test's rows although all tests share one
 * database. Rows the class has no save method for are inserted through the same data context the
 * class uses.
 */
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class TypicalSectionTests
	{
		/// <summary>
		/// Returns TypicalSectionCls's own context, so rows inserted and submitted here get ids
		/// that the class's methods can then look up.
		/// </summary>
		static RALNEZOProjectDataContext db { get { return TypicalSectionCls.db; } }

		/// <summary>
		/// The optional limit is a flat list of X,Y pairs outlining the roadway in plan; the
		/// roadway test passes the corners of a 100 by 100 square.
		/// </summary>
		static int NewRoadway(string name, int? alignmentId = null, string limit = null)
		{
			return TypicalSectionCls.SaveRoadway(new RoadwayInProjectVM { RoadwayName = name, AlignmentID = alignmentId, DesignSpeed = 60, TotalLane = 2, Category = "Urban Arterial", MinimumRadius = 120, RoadLimit = limit });
		}

		static int NewCriterion(string name)
		{
			return TypicalSectionCls.SaveCriteria(new CriteriaVM { Name = name, CompanyID = PublicFunction.CompanyId, Description = name + " limit", LegendPath = "" });
		}

		static int NewRecord(int roadwayId, int criteriaId, bool meets)
		{
			// Each record starts with an initial review status of 1 by a named checker, as a form
			// would save it.
			return TypicalSectionCls.SaveCriteriaInRoadway(new CriteriaInRoadwayVM { RoadwayId = roadwayId, CriteriaId = criteriaId, CurrentValue = "3.2", Location = "Sta 1+00", MeetCriteria = meets, IniStatus = 1, IniChecker = "Ann", IniDate = System.DateTime.Today });
		}

		[Fact]
		public void RoadwayRegisterSavesEditsListsAndRemoves()
		{
			TestSession.SignIn();
			int id = NewRoadway("TS Main Street");
			Assert.Equal(id, TypicalSectionCls.GetRoadwayIdbyName("TS Main Street"));
			Assert.Contains(TypicalSectionCls.GetRoadwayListbyProjectName(TestSession.Project), r => r.Id == id);
			var roadway = TypicalSectionCls.GetRoadwayInf(id);
			roadway.TotalLane = 4;
			// Saving a fetched roadway edits it in place and returns the same id; the single-match
			// check below shows no second row was added.
			Assert.Equal(id, TypicalSectionCls.SaveRoadway(roadway));
			Assert.Equal(4, TypicalSectionCls.GetRoadwayInf(id).TotalLane);
			Assert.Single(TypicalSectionCls.GetRoadwayList(), r => r.RoadwayName == "TS Main Street");
			TypicalSectionCls.RemoveRoadway(id);
			Assert.DoesNotContain(TypicalSectionCls.GetRoadwayList(), r => r.Id == id);
		}

		[Fact]
		public void CopyRoadwayBringsItsCriteriaWithReviewRestarted()
		{
			TestSession.SignIn();
			int source = NewRoadway("TS Copy Source");
			NewRecord(source, NewCriterion("TS Copy Lane Width"), true);
			// The copy gets its own criteria rows: the met record arrives unmet, with initial
			// status 1 and the active design file's full name, while the source still has its one
			// record.
			int copy = TypicalSectionCls.CopyRoadway("TS Copy Target", source);
			var record = TypicalSectionCls.GetCriteriaInRoadwayList(copy).Single();
			Assert.Equal("TS Copy Lane Width", record.CriteriaName);
			Assert.False(record.MeetCriteria);
			Assert.Equal(1, record.IniStatus);
			Assert.Equal(AutocadFunction.USTN.ActiveDesignFile.FullName, record.CADFile);
			Assert.Single(TypicalSectionCls.GetCriteriaInRoadwayList(source));
		}

		[Fact]
		public void RoadwayIsFoundByAlignmentAndByPlanPoint()
		{
			TestSession.SignIn();
			var alignment = new TblAlignmentInProject { ProjectId = PublicFunction.DefaultProjectId, AlignmentName = "TS CL-1" };
			db.TblAlignmentInProjects.InsertOnSubmit(alignment);
			db.SubmitChanges();
			// The roadway's limit is the square from (0,0) to (100,100), so the point lookups
			// below land inside at (50,50) and outside at (150,50).
			int id = NewRoadway("TS Ridge Road", alignment.Id, "0,0,100,0,100,100,0,100");
			Assert.Equal(120, TypicalSectionCls.GetRoadwayInfByAlignment(alignment.Id).MinimumRadius);
			Assert.Equal("TS Ridge Road", TypicalSectionCls.GetRoadwayLocationByAlignment(alignment.Id).RoadwayName);
			Assert.Equal(60, TypicalSectionCls.GetDesignSpeedOfRoad(alignment.Id));
			Assert.Equal("Urban Arterial", TypicalSectionCls.GetRoadCategory(alignment.Id));
			Assert.Equal("TS CL-1", TypicalSectionCls.GetDefaultAlignmentAndProfile("TS Ridge Road").DefaultAlignmentName);
			// The same alignment id resolves to the roadway's speed, category, minimum radius and
			// default alignment name.
			Assert.Contains(TypicalSectionCls.GetAlignmentIdlistInRoadway(), r => r.Id == id && r.AlignmentID == alignment.Id);
			Assert.Equal(id, TypicalSectionCls.GetRoadwayInfByPoint(50, 50).Id);
			Assert.Null(TypicalSectionCls.GetRoadwayInfByPoint(150, 50));
			TypicalSectionCls.RemoveRoadway(id);
		}

		[Fact]
		public void CriteriaRecordsCarryReviewStatusAndFeedTheReport()
		{
			TestSession.SignIn();
			int roadway = NewRoadway("TS Report Road");
			int met = NewRecord(roadway, NewCriterion("TS Report Grade"), true);
			int unmet = NewRecord(roadway, NewCriterion("TS Report Radius"), false);
			var record = TypicalSectionCls.GetCriteriaInRoadwayInf(met);
			// The fetched record gets its id set before saving, so the save changes that record's
			// QA fields and the list below shows status 2.
			record.Id = met;
			record.QAStatus = 2;
			record.QAChecker = "Bob";
			TypicalSectionCls.SaveCriteriaInRoadway(record);
			Assert.Equal(2, TypicalSectionCls.GetCriteriaInRoadwayList(roadway).Single(r => r.Id == met).QAStatus);
			// Both records appear in the summary and both print lists, whether met or not; the
			// not-met list holds only the radius criterion.
			Assert.Equal(2, TypicalSectionCls.GetSummaryCriteriaInRoadwayList(roadway).Count);
			Assert.Equal(2, TypicalSectionCls.GetCriteriaInSingleRoadwayforPrint(roadway).Count);
			Assert.Equal(2, TypicalSectionCls.GetCriteriaInEntireRoadwayforPrint().Count(r => r.RoadwayName == "TS Report Road"));
			var notMet = TypicalSectionCls.GetCriteriaInRoadwayListforPrintNotMeet().Single(r => r.RoadwayName == "TS Report Road");
			Assert.Equal("TS Report Radius", notMet.CriteriaName);
			// Removing one record leaves the other; removing all records of the roadway then
			// empties its list.
			TypicalSectionCls.RemoveCriteriaInRoadway(unmet);
			Assert.Single(TypicalSectionCls.GetCriteriaInRoadwayList(roadway));
			TypicalSectionCls.RemoveAllCriteriaInRoadway(roadway);
			Assert.Empty(TypicalSectionCls.GetCriteriaInRoadwayList(roadway));
			TypicalSectionCls.RemoveRoadway(roadway);
		}

		[Fact]
		public void ChecklistGroupsCriteriaAndAddsThemToARoadway()
		{
			TestSession.SignIn();
			int criterion = NewCriterion("TS Checklist Sight Distance");
			int list = TypicalSectionCls.SaveChecklist(new CheckListVM { Name = "TS Rural List", CompanyID = PublicFunction.CompanyId });
			int link = TypicalSectionCls.SaveCriteriaInChecklist(new CriteriaInChecklistVM { ChecklistID = list, CriteriaID = criterion });
			// A second save of the same checklist and criterion pair returns 0, so the list still
			// holds one link.
			Assert.Equal(0, TypicalSectionCls.SaveCriteriaInChecklist(new CriteriaInChecklistVM { ChecklistID = list, CriteriaID = criterion }));
			Assert.Contains(TypicalSectionCls.GetChecklistList(), c => c.ID == list);
			Assert.Equal(link, TypicalSectionCls.GetCriteriaInChecklistList(list).Single().ID);
			// This lookup takes the checklist name and a fragment of the criterion name.
			Assert.Single(TypicalSectionCls.GetCriteriaInChecklistList("TS Rural List", "Sight"));
			int roadway = NewRoadway("TS Checklist Road");
			// The checklist's criterion ids are copied into the roadway as criteria records.
			TypicalSectionCls.CopyCriteriafromgroup(TypicalSectionCls.GetCriteriaInCheckListID(list), roadway);
			Assert.Equal("TS Checklist Sight Distance", TypicalSectionCls.GetCriteriaInRoadwayList(roadway).Single().CriteriaName);
			TypicalSectionCls.RemoveRoadway(roadway);
			TypicalSectionCls.RemoveCriteriaInChecklist(link);
			Assert.Empty(TypicalSectionCls.GetCriteriaInChecklistList(list));
			TypicalSectionCls.RemoveChecklist(list);
			Assert.DoesNotContain(TypicalSectionCls.GetChecklistList(), c => c.ID == list);
		}

		[Fact]
		public void CriteriaLibraryFindsEditsAndRemoves()
		{
			TestSession.SignIn();
			int id = NewCriterion("TS Library Superelevation");
			// The name lookup trims spaces and ignores case.
			Assert.Equal(id, TypicalSectionCls.GetCriteriaIdByName(" ts library superelevation "));
			var criterion = TypicalSectionCls.GetCriteria(id);
			// The id is set on the fetched criterion so the save edits it and does not add a new
			// one.
			criterion.ID = id;
			criterion.Description = "emax";
			TypicalSectionCls.SaveCriteria(criterion);
			Assert.Equal("emax", TypicalSectionCls.GetCriteriaDescription(id));
			Assert.Contains(TypicalSectionCls.GetCriteriaList(), c => c.ID == id);
			Assert.Single(TypicalSectionCls.GetCriteriaListwithsearch("TS Library"));
			Assert.Single(TypicalSectionCls.GetCriteriaList("TS Library"));
			// With nothing attached, removal returns 0 and the name no longer resolves.
			Assert.Equal(0, TypicalSectionCls.RemoveCriteria(id));
			Assert.Equal(0, TypicalSectionCls.GetCriteriaIdByName("TS Library Superelevation"));
		}

		[Fact]
		public void StandardValuesAndReferencesOfACriterion()
		{
			TestSession.SignIn();
			int criterion = NewCriterion("TS Value Lane Width");
			var agency = new TblSignAgency { CompanyId = PublicFunction.CompanyId, AgencyName = "TS DOT" };
			var book = new TblReferenceBook { CompanyId = PublicFunction.CompanyId, ReferenceBook = "TS Green Book", Edition = "7" };
			db.TblSignAgencies.InsertOnSubmit(agency);
			db.TblReferenceBooks.InsertOnSubmit(book);
			db.SubmitChanges();
			var value = new CriteriaValueVM { CriteriaID = criterion, AgencyId = agency.Id, UnitType = 1, Parameter = "Design Speed 60", CriteriaValue = "3.6 m" };
			int id = TypicalSectionCls.SaveCriteriaValue(value);
			// The value is found by criterion, agency, unit type and parameter text, with the
			// parameter's spaces trimmed.
			Assert.Equal(id, TypicalSectionCls.GetCriteriaValueID(new CriteriaValueVM { CriteriaID = criterion, AgencyId = agency.Id, UnitType = 1, Parameter = " Design Speed 60 " }));
			Assert.Equal("3.6 m", TypicalSectionCls.GetCriteriaValueByPara(value).CriteriaValue);
			Assert.Equal("TS DOT", TypicalSectionCls.GetCriteriaValue(id).Agency);
			Assert.Equal(id, TypicalSectionCls.GetCriteriaValueList(criterion, "TS DOT", 1).Single().ID);
			// The list filters on unit type, so the value saved with type 1 is missing under type
			// 0.
			Assert.Empty(TypicalSectionCls.GetCriteriaValueList(criterion, "TS DOT", 0));
			// The reference links a book by its RBCID and a page number.
			int reference = TypicalSectionCls.SaveReferenceinCriteria(new ReferenceInCriteriaVM { CriteriaID = criterion, RefernceID = book.RBCID, Page = 312 });
			var cited = TypicalSectionCls.GetReferenceinCriteriaList(criterion).Single();
			Assert.Equal("TS Green Book", cited.Name);
			Assert.Equal(312, cited.Page);
			// While a value and a reference are attached, removal returns 3; once the value is
			// gone and the reference remains, it returns 4.
			Assert.Equal(3, TypicalSectionCls.RemoveCriteria(criterion));
			TypicalSectionCls.RemoveCriteriaValue(id);
			Assert.Equal(4, TypicalSectionCls.RemoveCriteria(criterion));
			TypicalSectionCls.RemoveReferenceinCriteria(reference);
			Assert.Empty(TypicalSectionCls.GetReferenceinCriteriaList(criterion));
		}

		[Fact]
		public void ParametersTheirItemsAndLinksToCriteria()
		{
			TestSession.SignIn();
			int parameter = TypicalSectionCls.SaveParameter(new ParameterVM { Name = "TS Terrain", Symbo = "T", CompanyID = PublicFunction.CompanyId });
			int item = TypicalSectionCls.SaveParameterItem(new ParameterItemVM { ParameterID = parameter, Item = "Level", UnitType = 1, MinValue = 0, MaxValue = 8 });
			TypicalSectionCls.SaveParameterItem(new ParameterItemVM { ParameterID = parameter, Item = "Rolling", UnitType = 2 });
			// Item lookup within a parameter trims the item name.
			Assert.Equal(item, TypicalSectionCls.GetParameterItemId(parameter, " Level "));
			Assert.Equal(8, TypicalSectionCls.GetParameterItem(item).MaxValue);
			// Saving a fetched item or parameter returns its existing id.
			Assert.Equal(item, TypicalSectionCls.SaveParameterItem(TypicalSectionCls.GetParameterItem(item)));
			Assert.Equal(parameter, TypicalSectionCls.SaveParameter(TypicalSectionCls.GetParameter(parameter)));
			Assert.Equal("Level", TypicalSectionCls.GetParameterItemName(item));
			Assert.Equal(2, TypicalSectionCls.GetParameterItemList(parameter).Count);
			// Under unit type 0 only Rolling, saved with type 2, is listed; Level, saved with type
			// 1, is not.
			Assert.Equal("Rolling", TypicalSectionCls.GetParameterItemListbyUnitType(parameter, 0).Single().Item);
			Assert.Single(TypicalSectionCls.GetParameterList("TS Terrain"));
			int criterion = NewCriterion("TS Parameter Grade");
			int other = NewCriterion("TS Parameter Radius");
			TypicalSectionCls.SaveParameterinCriteria(new ParameterInCriteriaVM { CriteriaID = other, ParameterID = parameter });
			TypicalSectionCls.SaveParameterinCriteria(new ParameterInCriteriaVM { CriteriaID = criterion, ParameterID = parameter });
			// While criteria still link the parameter, removal returns 1.
			Assert.Equal(1, TypicalSectionCls.RemoveParameter(parameter));
			// Removing one criterion's link leaves the other criterion's link in place.
			TypicalSectionCls.RemoveParameterinCriteria(TypicalSectionCls.GetParameterinCriteriaList(criterion).Single().ID);
			Assert.Empty(TypicalSectionCls.GetParameterinCriteriaList(criterion));
			Assert.Single(TypicalSectionCls.GetParameterinCriteriaList(other));
		}

		[Fact]
		public void TypicalSectionsInTheCatalogueAndInTheProject()
		{
			TestSession.SignIn();
			int section = TypicalSectionCls.SaveTypicalSection(new TypicalSectionVM { Name = "TS Two-Lane Rural", Agency = "TS DOT", Category = "Rural", Group = "Undivided", CompanyId = PublicFunction.CompanyId });
			// The name lookup ignores case.
			Assert.Equal(section, TypicalSectionCls.GetTypicalsectionIDbyName("ts two-lane rural"));
			Assert.Contains("TS DOT", TypicalSectionCls.GetAgencyList());
			// Search takes agency, category, a group fragment and a name fragment.
			Assert.Equal(section, TypicalSectionCls.GetTypicalSectionsListBySearch("TS DOT", "Rural", "Undiv", "Two").Single().ID);
			Assert.Equal("Rural", TypicalSectionCls.GetTypicalSection(section).Category);
			Assert.Equal(section, TypicalSectionCls.SaveTypicalSection(TypicalSectionCls.GetTypicalSection(section)));
			int inProject = TypicalSectionCls.SaveTypicalSectionInProject(new TypicalSectionInProjectVM { ProjectID = PublicFunction.DefaultProjectId, TypicalSectionID = section, Note = "main line" });
			// The project entry is found by the catalogue section's name.
			Assert.Equal(inProject, TypicalSectionCls.GetTypicalSetionInProjectIdByName("TS Two-Lane Rural"));
			Assert.Equal(section, TypicalSectionCls.GetTypicalSectionsListInProject(PublicFunction.DefaultProjectId).Single(t => t.ID == inProject).TypicalSectionID);
			// While the section is used in a project, removal returns 1.
			Assert.Equal(1, TypicalSectionCls.RemoveTypicalSection(section));
			var template = new TblTemplateComponent { CompanyId = PublicFunction.CompanyId, Name = "TS Lane 3.6", TemplateName = "Lane" };
			db.TblTemplateComponents.InsertOnSubmit(template);
			db.SubmitChanges();
			// The template gets its id from the direct insert above before it is linked to the
			// section.
			int link = TypicalSectionCls.SaveTemplateInTypicalSection(new TemplateInTypicalSectionVM { TemplateID = template.ID, TypicalSectionID = section });
			Assert.Equal("Lane", TypicalSectionCls.GetTemplateInTypicalSectionList(section).Single().TemplateName);
			TypicalSectionCls.RemoveTemplatefromTypicalSection(link);
			Assert.Empty(TypicalSectionCls.GetTemplateInTypicalSectionList(section));
			int range = TypicalSectionCls.SaveStationRange(new StationRangeVM { TypicalSectionInProjectId = inProject, Index = 1, Corridor = "TS C1", Alignment = "CL-1", BeginStation = "0+00", EndStation = "5+00" });
			// The corridor name is trimmed and matched without regard to case, and each range
			// reports its typical section's name.
			Assert.Equal("TS Two-Lane Rural", TypicalSectionCls.GetStationRangeInCorridor(" ts c1 ", PublicFunction.DefaultProjectId).Single().TypicalSection);
			Assert.Contains("TS C1", TypicalSectionCls.GetCorridorlist(PublicFunction.DefaultProjectId));
			Assert.Equal("5+00", TypicalSectionCls.GetStationRange(range).EndStation);
			Assert.Single(TypicalSectionCls.GetStationRangeList(inProject));
			// Removing the project entry also removes its station range, after which the section
			// itself removes with result 0.
			TypicalSectionCls.RemoveTypicalSectionInProject(inProject);
			Assert.Null(TypicalSectionCls.GetStationRange(range));
			Assert.Equal(0, TypicalSectionCls.RemoveTypicalSection(section));
		}

		[Fact]
		public void DrawingStyleSettingsSaveFindAndRemove()
		{
			TestSession.SignIn();
			int id = TypicalSectionCls.SaveSetting(new TypicalSectionSettingVM { Name = "TS Plan Style", CompanyId = PublicFunction.CompanyId, CorridorColor = 3, CorridorLevel = "Corridor", ScaleX = 1, OffsetCellandSR = 2.5 });
			// Setting lookup by name trims spaces and ignores case.
			Assert.Equal(id, TypicalSectionCls.GetSettingIDByName(" ts plan style "));
			var setting = TypicalSectionCls.GetTableSetting(id);
			setting.CorridorColor = 5;
			// Saving the fetched setting edits it, and lookup by name then returns colour 5.
			TypicalSectionCls.SaveSetting(setting);
			Assert.Equal(5, TypicalSectionCls.GetSettingByName("TS Plan Style").CorridorColor);
			Assert.Contains(TypicalSectionCls.GetSettingList(), s => s.ID == id);
			TypicalSectionCls.RemoveSetting(id);
			// After removal the name no longer counts as an existing setting.
			Assert.False(TypicalSectionCls.SettingExist("TS Plan Style"));
		}
	}
}
