using System;
using System.Linq;

namespace GALBERIX
{
	/// <summary>
	/// The key-in handlers: the CAD program calls them with the text typed after the key-in.
	/// </summary>
	public class KeyinCommands
	{
		/// <summary>
		/// "user password project": signs in through the program's own checks and opens the project.
		/// </summary>
		public static bool SignIn(string unparsed)
		{
			string[] args = (unparsed ?? "").Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (args.Length < 3)
				return Refuse("Key in: SIGNIN user password project");
			RALNEZOProjectDataContext.CreateDatabaseIfMissing();
			string user = args[0], password = args[1], project = args[2].Trim();
			if (!AdminManagementCls.UserAndPasswordMatch(user, password))
				return Refuse("The user name or the password is wrong.");
			if (!AdminManagementCls.UserRegisterInSoftware(user, PublicFunction.SOFTWAREID))
				return Refuse("The user is not registered for this software.");
			int companyId = AdminManagementCls.GetCompanyidByUserName(user);
			PublicFunction.CompanyId = companyId;
			if (!AdminManagementCls.SoftwareRegistered(companyId, PublicFunction.SOFTWAREID))
				return SignOut("The company has no licence for this software.");
			LicenseManagementVM license = AdminManagementCls.GetLicenseStatus();
			if (license.Enddatetouse < DateTime.Today)
				return SignOut("The company's licence ended on " + license.Enddatetouse.Value.ToShortDateString() + ".");
			TblProject tp = AdminManagementCls.db.TblProjects.FirstOrDefault(x => x.CompanyId == companyId && x.ProjectName.Trim().ToUpper() == project.ToUpper());
			if (tp == null)
				return SignOut("The company has no project " + project + ".");
			PublicFunction.UserID = AdminManagementCls.GetUserIdByUserName(user);
			PublicFunction.UserName = user;
			PublicFunction.DefaultProjectId = tp.ProjectID;
			PublicFunction.DefaultProject = tp.ProjectName;
			AdminManagementCls.AddUserLog(new UserLogVM { Log = user + " signed in.", LogCategory = (int)LogCategoryEnum.UserLoginout, UserId = PublicFunction.UserID });
			return true;
		}

		/// <summary>
		/// "company;phone;user;password;first name;last name": registers a company with its first admin and its trial licence.
		/// </summary>
		public static bool Register(string unparsed)
		{
			string[] args = (unparsed ?? "").Split(';');
			if (args.Length < 6)
				return Refuse("Key in: REGISTER company;phone;user;password;first name;last name");
			RALNEZOProjectDataContext.CreateDatabaseIfMissing();
			if (AdminManagementCls.UserExist(args[2]))
				return Refuse("The user name " + args[2] + " is taken.");
			AdminManagementCls.RegisterCompanyAndAdmin(new CompanyofUserVM { Name = args[0], MainPhone = args[1] }, new UserVM { UserName = args[2], Password = args[3], FirstName = args[4], LastName = args[5] });
			return true;
		}

		/// <summary>Opens the intersection sight distance screen.</summary>
		public static bool OpenISD(string unparsed)
		{
			if (!SignedIn())
				return false;
			using (var form = new frmNewInterchangeSSD())
				form.ShowDialog();
			return true;
		}

		/// <summary>Opens the curb ramp manager on the signed-in project's ramps.</summary>
		public static bool OpenCurbRampSummary(string unparsed)
		{
			if (!SignedIn())
				return false;
			using (var form = new frmCurbRampSummary())
				form.ShowDialog();
			return true;
		}

		/// <summary>"ramp name": opens the elevation auto-run screen for that ramp of the signed-in project.</summary>
		public static bool OpenCurbRampAutoRun(string unparsed)
		{
			if (!SignedIn())
				return false;
			CurbRampVM ramp = CurbRampCls.GetCurbRampList(PublicFunction.DefaultProject).FirstOrDefault(x => x.Name.Trim() == (unparsed ?? "").Trim());
			if (ramp == null)
				return Refuse("The project has no curb ramp " + unparsed + ".");
			using (var form = new frmCurbRampAutoRun(ramp.ID))
				form.ShowDialog();
			return true;
		}

		/// <summary>The screens open only for a session that SIGNIN set, licence checked, in this run.</summary>
		static bool SignedIn()
		{
			return PublicFunction.CompanyId != 0 && PublicFunction.UserID != 0 || Refuse("Sign in first: SIGNIN user password project");
		}

		static bool SignOut(string message)
		{
			PublicFunction.CompanyId = 0;
			return Refuse(message);
		}

		static bool Refuse(string message)
		{
			Console.Error.WriteLine(message);
			return false;
		}
	}
}
