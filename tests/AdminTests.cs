/*
 * Exercises the administration, agency, reference-book and file-backup classes against the shared
 * database context, checking each result by reading it back through the same classes. Every test
 * signs in first, either directly or through OpenNewProject, because the lookups filter on the
 * PublicFunction company and user set by sign-in. OpenNewProject also adds a fresh project and
 * opens it by key-in command, and the tests that use it then treat PublicFunction.DefaultProjectId
 * as that new project. The backup test works in throwaway temp folders and deletes them at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class AdminTests
	{
		/// <summary>
		/// The Guid 'N' format gives 32 hex digits with no hyphens, so each call gets a new, empty
		/// folder under the temp path.
		/// </summary>
		static string NewFolder()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "adm-" + Guid.NewGuid().ToString("N"))).FullName;
		}

		static void OpenNewProject(string name)
		{
			TestSession.SignIn();
			// SubmitChanges runs before the key-in sign-in, so the new project row is already
			// stored when the command looks up the name passed after the user and password.
			AdminManagementCls.db.TblProjects.InsertOnSubmit(new TblProject { CompanyId = PublicFunction.CompanyId, ProjectName = name });
			AdminManagementCls.db.SubmitChanges();
			Assert.True(KeyinCommands.SignIn(TestSession.User + " " + TestSession.Password + " " + name));
		}

		[Fact]
		public void SignInChecksFindTheSessionUser()
		{
			TestSession.SignIn();
			// Across these calls the user name is passed as 'Admin', 'admin', ' admin' and
			// 'ADMIN', so each lookup is expected to ignore letter case, and
			// UserRegisterInSoftware to ignore a leading space as well.
			Assert.True(AdminManagementCls.UserAndPasswordMatch("Admin", TestSession.Password));
			Assert.True(AdminManagementCls.UserIsAdmin("admin"));
			Assert.True(AdminManagementCls.UserRegisterforSoftware(TestSession.User));
			Assert.True(AdminManagementCls.UserRegisterInSoftware(" admin", PublicFunction.SOFTWAREID));
			Assert.Equal(PublicFunction.UserID, AdminManagementCls.GetUserIdByUserName("ADMIN"));
			Assert.Equal(PublicFunction.CompanyId, AdminManagementCls.GetCompanyidByUserName("admin"));
		}

		[Fact]
		public void UsersAndTheirRolesAreManagedInTheCompany()
		{
			TestSession.SignIn();
			// AddEditUser returns the row Id. Calling it again with that Id set must update the
			// same user rather than add a new one, so the same Id comes back.
			int id = AdminManagementCls.AddEditUser(new UserVM { UserName = "adm-clerk", Password = "pw1", FirstName = "Bo", LastName = "Ek" });
			Assert.Equal(id, AdminManagementCls.AddEditUser(new UserVM { Id = id, UserName = "adm-clerk", Password = "pw1", FirstName = "Bob", LastName = "Ek", City = "Oslo" }));
			AdminManagementCls.ChangePassword("adm-clerk", "pw2");
			Assert.True(AdminManagementCls.UserAndPasswordMatch("adm-clerk", "pw2"));
			// Lookup by name trims and ignores case, and the fields changed by the edit (Bo to
			// Bob, and the new City) are what must come back.
			UserVM user = AdminManagementCls.GetUserByUserName(" ADM-CLERK ");
			Assert.Equal(new[] { "Bob", "Oslo" }, new[] { user.FirstName, user.City });
			Assert.Equal(PublicFunction.CompanyId, AdminManagementCls.GetUserByUserId(id).CompanyId);
			Assert.Contains("adm-clerk", AdminManagementCls.GetUserListofCompany(PublicFunction.CompanyId));
			// The summary full name is the last name, a space, then the first name: Ek and Bob
			// give 'Ek Bob'.
			Assert.Contains(AdminManagementCls.GetUserSummaryListofCompany(PublicFunction.CompanyId), x => x.UserName == "adm-clerk" && x.FullName == "Ek Bob");

			// A user with no role for the software has permission 0 and is not listed as a user of
			// it. UpdatePremission is called without a software id, yet GetUserRole for SOFTWAREID
			// then reads FullControl.
			Assert.Equal(0, AdminManagementCls.GetPremission("adm-clerk", PublicFunction.SOFTWAREID));
			Assert.DoesNotContain("adm-clerk", AdminManagementCls.GetUserofSoftware(PublicFunction.CompanyId, PublicFunction.SOFTWAREID));
			AdminManagementCls.AddUserRole(new UserRoleVM { UserId = id, RoleId = (int)UserRoleEnum.Review, SoftwareId = PublicFunction.SOFTWAREID });
			Assert.Equal((int)UserRoleEnum.Review, AdminManagementCls.GetPremission("adm-clerk", PublicFunction.SOFTWAREID));
			AdminManagementCls.UpdatePremission("adm-clerk", (int)UserRoleEnum.FullControl);
			Assert.Equal((int)UserRoleEnum.FullControl, AdminManagementCls.GetUserRole(id, PublicFunction.SOFTWAREID));
			Assert.Contains("adm-clerk", AdminManagementCls.GetUserofSoftware(PublicFunction.CompanyId, PublicFunction.SOFTWAREID));
			Assert.False(AdminManagementCls.UserIsAdmin("adm-clerk"));
		}

		[Fact]
		public void RegisteringACompanyGivesItsAdminAOneMonthTrialAndAProfile()
		{
			TestSession.SignIn();
			// Registering creates both the company and its admin user, so their ids are looked up
			// by user name afterwards.
			AdminManagementCls.RegisterCompanyAndAdmin(new CompanyofUserVM { Name = "Adm Bridges", MainPhone = "555 0199" }, new UserVM { UserName = "adm-owner", Password = "pw", FirstName = "Cy", LastName = "Do" });
			int companyId = AdminManagementCls.GetCompanyidByUserName("adm-owner"), userId = AdminManagementCls.GetUserIdByUserName("adm-owner");
			Assert.True(AdminManagementCls.UserIsAdmin("adm-owner"));
			LicenseManagementVM trial = AdminManagementCls.LicenseSummary(companyId).Single();
			// A new company's single licence row is expected to have type 13, one licence, one
			// account and status 1, and to run until one month from today.
			Assert.Equal(new[] { 13, 1, 1, 1 }, new[] { trial.LicenseType, trial.TotalLicense, trial.TotalAccount, trial.Status });
			Assert.Equal(DateTime.Today.AddMonths(1), trial.Enddatetouse);

			CompanyofUserVM company = AdminManagementCls.GetCompanyByUserId(userId);
			Assert.Equal(companyId, company.Id);
			// A new company starts with no logo, so this gives null until UpdateCompany stores a
			// path together with the new name.
			Assert.Null(AdminManagementCls.GetCompanyLogoByUserId(userId));
			company.LogoPath = "/tmp/adm-logo.png";
			company.Name = "Adm Bridges Ltd";
			AdminManagementCls.UpdateCompany(company);
			Assert.Equal("/tmp/adm-logo.png", AdminManagementCls.GetCompanyLogoByUserId(userId));
			Assert.Equal("Adm Bridges Ltd", AdminManagementCls.GetCompanyNameById(companyId));
		}

		[Fact]
		public void TheActivityLogListsSignInEntriesOfTheCompany()
		{
			TestSession.SignIn();
			var entry = new UserLogVM { UserId = PublicFunction.UserID, LogCategory = (int)LogCategoryEnum.UserLoginout, Log = "adm entry" };
			AdminManagementCls.AddUserLog(entry);
			AdminManagementCls.AddUserLog(new UserLogVM { UserId = PublicFunction.UserID, LogCategory = (int)LogCategoryEnum.SystemLog, Log = "adm system" });
			// AddUserLog fills ComputerName and SoftwareId on the object passed in, which is why
			// they can be checked on entry itself.
			Assert.Equal(Environment.MachineName, entry.ComputerName);
			Assert.Equal(PublicFunction.SOFTWAREID, entry.SoftwareId);
			// 'All' for user and software applies no filter on either. An EndTime one minute ahead
			// keeps entries written moments ago inside the window.
			var all = AdminManagementCls.GetUserLogs(new LogFilterVM { username = "All", Softwarename = "All", BeginTime = DateTime.Today, EndTime = DateTime.Now.AddMinutes(1) });
			Assert.Contains(all, x => x.Log == "adm entry" && x.FullName == "Lee Ann");
			// The SystemLog entry written in the same window is absent, so that category is left
			// out of this listing.
			Assert.DoesNotContain(all, x => x.Log == "adm system");
			var mine = AdminManagementCls.GetUserLogs(new LogFilterVM { username = "admin", Softwarename = "GALBERIX", BeginTime = DateTime.Today, EndTime = DateTime.Now.AddMinutes(1) });
			Assert.Contains(mine, x => x.Log == "adm entry");
		}

		[Fact]
		public void TheSessionCompanyHoldsALicenceOfTheCatalogue()
		{
			TestSession.SignIn();
			Assert.Contains("GALBERIX", AdminManagementCls.GetSoftwareNameList());
			Assert.Contains(AdminManagementCls.GetSoftwareList(), x => x.Code == PublicFunction.SOFTWAREID);
			Assert.Equal("GALBERIX", AdminManagementCls.GetsoftwareNamebycode(AdminManagementCls.Getsoftwarecodebysoftwarename("GALBERIX")));
			Assert.True(AdminManagementCls.SoftwareRegistered(PublicFunction.CompanyId, PublicFunction.SOFTWAREID));
			Assert.Equal("GALBERIX", AdminManagementCls.LicenseSummary(PublicFunction.CompanyId).Single().SoftwareName);
			LicenseManagementVM status = AdminManagementCls.GetLicenseStatus();
			Assert.True(status.Enddatetouse >= DateTime.Today);
			Assert.Equal(13, status.LicenseType);
		}

		[Fact]
		public void SignAgenciesAreSavedFoundAndRemoved()
		{
			TestSession.SignIn();
			AgencyCls.SaveAgency(new AgencyVM { AgencyName = "Adm North DOT", Notes = "n" });
			// The saved agency is found by name in a different case. Saving again with that Id
			// renames the row rather than adding a new one.
			int id = AgencyCls.GetAgencyIdByName("ADM NORTH DOT");
			AgencyCls.SaveAgency(new AgencyVM { Id = id, AgencyName = "Adm South DOT", Notes = "s" });
			Assert.Equal("s", AgencyCls.GetAgency(id).Notes);
			Assert.Contains(AgencyCls.GetAgencies(), x => x.Id == id && x.AgencyName == "Adm South DOT");
			Assert.Contains("Adm South DOT", AgencyCls.GetAgencyNames());
			AgencyCls.RemoveAgency(id);
			Assert.Null(AgencyCls.GetAgency(id));
			Assert.Equal(0, AgencyCls.GetAgencyIdByName("Adm South DOT"));
		}

		[Fact]
		public void ReferenceBooksKeepEveryFieldThroughSaveAndEdit()
		{
			TestSession.SignIn();
			int id = ReferenceBookCls.SaveReferenceBook(new ReferenceBookVM { ReferenceBook = "Adm Green Book", Edition = "7", HardCopyPlace = "Shelf 3", TotalPages = 900 });
			Assert.True(id > 0);
			Assert.Equal("Shelf 3", ReferenceBookCls.GetReferenceBookById(id).HardCopyPlace);
			Assert.Equal(id, ReferenceBookCls.GetReferenceBookIdByName(" adm green book "));
			ReferenceBookVM book = ReferenceBookCls.GetReferenceBookByName("ADM GREEN BOOK");
			// Setting RBCID to the saved id makes SaveReferenceBook update that row. TotalPages is
			// not touched here and must still read 900 afterwards.
			book.RBCID = id;
			book.Edition = "8";
			book.HardCopyPlace = "Shelf 5";
			Assert.Equal(id, ReferenceBookCls.SaveReferenceBook(book));
			Assert.Contains(ReferenceBookCls.GetReferenceBooks(), x => x.RBCID == id && x.Edition == "8" && x.HardCopyPlace == "Shelf 5" && x.TotalPages == 900);
		}

		[Fact]
		public void ProjectSettingsRoundTripAndMissingGradesFallBackToTheDefault()
		{
			OpenNewProject("Adm Settings");
			int project = PublicFunction.DefaultProjectId;
			BackupFileCls.SaveProjetSetting(new BackupPathVM { projectId = project, BackupPath = "/tmp/adm-bak", WorkingFolder = "/tmp/adm-work", StationFormat = "0+000", PlusPosition = 3, MaxGradeDefault = 6, MinGradeDefault = 0.5, MaxGradeRamp = 8 });
			BackupPathVM setting = BackupFileCls.GetProjectSetting(project);
			// MaxGradeUTurn was not given, so the stored setting reads null for it.
			Assert.Equal(new object[] { "0+000", 3, 8d, null }, new object[] { setting.StationFormat, setting.PlusPosition, setting.MaxGradeRamp, setting.MaxGradeUTurn });
			// Unset grades fall back to the defaults: MaxGradeUTurn takes MaxGradeDefault 6 and
			// MinGradeRamp takes MinGradeDefault 0.5, while MaxGradeRamp keeps its own 8.
			BackupPathVM grades = BackupFileCls.GetGradeValueSetting(project);
			Assert.Equal(new double?[] { 8, 6, 0.5 }, new[] { grades.MaxGradeRamp, grades.MaxGradeUTurn, grades.MinGradeRamp });

			// SaveBackupPath changes only the two folders, so the StationFormat saved earlier must
			// survive it.
			BackupFileCls.SaveBackupPath(new BackupPathVM { projectId = project, BackupPath = "/tmp/adm-bak2", WorkingFolder = "/tmp/adm-work2" });
			Assert.Equal("/tmp/adm-bak2", BackupFileCls.GetBackupPath(project).BackupPath);
			Assert.Equal("/tmp/adm-work2", BackupFileCls.GetWorkingPath(project));
			Assert.Equal("0+000", BackupFileCls.GetProjectSetting(project).StationFormat);
		}

		[Fact]
		public void TheProjectsFlaggedFilesAreCopiedToItsBackupFolder()
		{
			TestSession.SignIn();
			string source = NewFolder(), backup = NewFolder(), other = NewFolder();
			File.WriteAllText(Path.Combine(source, "adm-plan.dgn"), "plan");
			File.WriteAllText(Path.Combine(other, "adm-plan.dgn"), "other plan");
			File.WriteAllText(Path.Combine(source, "adm-notes.txt"), "notes");
			int plan = BackupFileCls.SaveFile(new FileManagerVM { projectId = PublicFunction.DefaultProjectId, FileName = "adm-plan.dgn", FilePath = Path.Combine(source, "adm-plan.dgn"), Keyword = "adm design", Description = "plan", IsBackup = true });
			// A second file with the same name but in another folder is also flagged for backup.
			// The notes file is not flagged.
			int otherPlan = BackupFileCls.SaveFile(new FileManagerVM { projectId = PublicFunction.DefaultProjectId, FileName = "adm-plan.dgn", FilePath = Path.Combine(other, "adm-plan.dgn"), Keyword = "adm other", IsBackup = true });
			int notes = BackupFileCls.SaveFile(new FileManagerVM { projectId = PublicFunction.DefaultProjectId, FileName = "adm-notes.txt", FilePath = Path.Combine(source, "adm-notes.txt"), Keyword = "adm loose", Description = "notes" });
			Assert.Equal(new[] { plan }, BackupFileCls.GetFiles(PublicFunction.DefaultProjectId, "adm design").Select(x => x.Id));
			Assert.True(BackupFileCls.GetFile(plan).IsBackup);

			BackupFileCls.SaveBackupPath(new BackupPathVM { projectId = PublicFunction.DefaultProjectId, BackupPath = backup });
			Assert.Equal(1, BackupFileCls.BackupFileForProject());
			// Both same-named files land in the backup folder under names starting with
			// 'adm-plan_', so neither overwrites the other. Their contents tell them apart.
			Assert.Equal(new[] { "other plan", "plan" }, Directory.GetFiles(backup).Where(x => Path.GetFileName(x).StartsWith("adm-plan_")).Select(File.ReadAllText).OrderBy(x => x));
			BackupFileCls.RemoveFile(plan);
			BackupFileCls.RemoveFile(otherPlan);
			BackupFileCls.RemoveFile(notes);
			// 'adm ' is the start of all three keywords, so the empty result is meant to cover
			// every row this test saved.
			Assert.Empty(BackupFileCls.GetFiles(PublicFunction.DefaultProjectId, "adm "));
			Directory.Delete(source, true);
			Directory.Delete(backup, true);
			Directory.Delete(other, true);
		}

		[Fact]
		public void ATakenNameIsFoundWhateverItsCaseAndOuterSpaces()
		{
			TestSession.SignIn();
			// Existence checks for users and agencies trim outer spaces and ignore case.
			Assert.True(AdminManagementCls.UserExist(" ADMIN "));
			AgencyCls.SaveAgency(new AgencyVM { AgencyName = "Adm Taken DOT" });
			Assert.True(AgencyCls.AgencyExist(" adm taken dot "));
		}

		[Fact]
		public void WithoutABackupFolderNothingIsCopiedAndWorkFallsBackToAppData()
		{
			OpenNewProject("Adm Unset");
			// A project just created has no backup path, so no file is copied, and the working
			// path falls back to the user's ApplicationData folder.
			Assert.Null(BackupFileCls.GetBackupPath(PublicFunction.DefaultProjectId));
			Assert.Equal(0, BackupFileCls.BackupFileForProject());
			Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), BackupFileCls.GetWorkingPath(PublicFunction.DefaultProjectId));
			// BackupFile given an empty list and a blank path is expected to return -1.
			Assert.Equal(-1, BackupFileCls.BackupFile(new List<FileManagerVM>(), " "));
		}
	}
}
