/*
 * Runs the account, company, role, activity-log and licence data for the admin screens through
 * LINQ to SQL, with every method sharing one static data context. Lookups such as UserExist or
 * UserRegisterInSoftware let callers check that a row exists before calling the First-based
 * getters, which throw when nothing matches. Writes go through InsertOnSubmit or entity edits
 * followed by SubmitChanges. RegisterCompanyAndAdmin chains several of these writes in order,
 * because each step needs the database-generated Id from the step before. Role, log and licence
 * queries scope by PublicFunction.SOFTWAREID and PublicFunction.CompanyId, or by explicit ids.
 */
using System;
using System.Windows.Forms;
using System.Data; 
using System.Net;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace GALBERIX
{
    public class AdminManagementCls
    {
        /// <summary>
        /// One context is shared by every method and caller for the life of the process. Entities
        /// loaded or queued anywhere are tracked here, so any SubmitChanges call also flushes
        /// pending changes queued by other methods.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();
         
        public static bool UserExist(string username)
        {
            // The user name is matched ignoring surrounding spaces and letter case, so " alice "
            // finds a stored "ALICE".
            var user = db.TblUsers.Any(x => x.UserName.Trim().ToUpper() == username.Trim().ToUpper());
            return user;
        }
        public static int GetUserIdByUserName(string username)
        {
            // First throws InvalidOperationException when no user matches, so callers check with
            // UserExist beforehand.
            int Id = db.TblUsers.First(x => x.UserName.Trim().ToUpper() == username.Trim().ToUpper()).Id;
            return Id;
        }

        public static bool UserAndPasswordMatch(string username,string password)
        {
            // The name is matched case-insensitively and the stored password is trimmed, but the
            // password argument is compared exactly as given.
            var user = db.TblUsers.Any(x => x.UserName.Trim().ToUpper() == username.Trim().ToUpper()&&x.Password.Trim()==password);
            return user;
        }

        public static bool UserRegisterforSoftware(string username)
        {
            // The user name is compared as given, without the Trim/ToUpper normalisation the other
            // lookups use. Only roles under the current PublicFunction.SOFTWAREID count.
            var user = db.TblUserRoles.Any(x => x.TblUser.UserName == username && x.SoftwareId == PublicFunction.SOFTWAREID);
            return user;
        }
        public static bool UserIsAdmin(string UserName)
        {
            // This is true if the user has a role row with RoleId 1 under any software.
            // RegisterCompanyAndAdmin assigns that same RoleId to a new company's first user.
            var user = db.TblUserRoles.Any(x => x.TblUser.UserName.Trim().ToUpper() == UserName.Trim().ToUpper() && x.RoleId == 1);
            return user;
        }


        /// <summary>
        /// Writes one log row and always returns 0. The caller sets Log, LogCategory and UserId.
        /// This method overwrites ComputerName, IPAddress, LogTime and SoftwareId on the passed
        /// object itself, so the caller sees those values afterwards.
        /// </summary>
        public static int AddUserLog(UserLogVM _UL)
        {
            _UL.ComputerName = (Environment.MachineName.Trim());

            string strIpAddress = "N/A";
            // This blocking web request fetches the address text. Any exception is swallowed, so
            // the log is still written with IPAddress left as "N/A".
            try
            {
                WebClient webClient = new WebClient();
                strIpAddress = webClient.DownloadString("http://icanhazip.com").Trim();
            }
            catch (Exception)
            {
            }
            _UL.IPAddress= strIpAddress;
            _UL.LogTime = DateTime.Now;
            _UL.SoftwareId = PublicFunction.SOFTWAREID;

            // The view model's values are copied into a new entity. Committing right away stores
            // this row, along with anything else pending on the shared context.
            TblUserLog item = new TblUserLog
            {
                ComputerName = _UL.ComputerName,
                IPAddress = _UL.IPAddress,
                Log = _UL.Log,
                LogTime = _UL.LogTime,
                LogCategory = _UL.LogCategory,
                SoftwareId = _UL.SoftwareId,
                UserId = _UL.UserId
            };
            db.TblUserLogs.InsertOnSubmit(item);
            db.SubmitChanges();
            return 0;
        }

        public static int AddUserRole(UserRoleVM _ur)
        {
            TblUserRole TBLUserRole;
            // An Id of 0 means insert. Any other Id loads the existing row, and only its RoleId
            // changes, so UserId and SoftwareId in the view model are ignored on edit.
            if (_ur.Id == 0)
            {
                TBLUserRole = new TblUserRole
                {
                    UserId = _ur.UserId,
                    RoleId = _ur.RoleId,
                    SoftwareId = _ur.SoftwareId
                };
                db.TblUserRoles.InsertOnSubmit(TBLUserRole);
            }
            else
            {
                // First throws if no role row has this Id.
                TBLUserRole = db.TblUserRoles.First(x => x.Id == _ur.Id);
                TBLUserRole.RoleId = _ur.RoleId;
            }
         
         
            db.SubmitChanges();
            return 0;
        }


        /// <summary>
        /// Returns the user's Id: the generated one on insert, or the passed one on edit.
        /// </summary>
        public static int AddEditUser(UserVM User)
        {
            TblUser TBLUser;
            if (User.Id == 0)
            {
                // CompanyId always comes from PublicFunction.CompanyId, on both insert and edit,
                // never from the view model.
                TBLUser = new TblUser
                {
                    Address = User.Address,
                    City = User.City,
                    CompanyId = PublicFunction.CompanyId,
                    Country = User.Country,
                    Email = User.Email,
                    FirstName = User.FirstName,
                    LastName = User.LastName,
                    MainPhone = User.MainPhone,
                    MidName = User.MidName,
                    State = User.State,
                    Title = User.Title,
                    UserName = User.UserName,
                    ZipCode = User.ZipCode,
                    Password=User.Password                    
                };
                db.TblUsers.InsertOnSubmit(TBLUser);
                db.SubmitChanges();
                // SubmitChanges fills the identity column back into the entity, so Id holds the
                // new row's key here.
                return TBLUser.Id;
            }
            else
            {
                // Every listed field, including Password, is overwritten. Fields left null or
                // empty in the view model replace the stored values.
                TBLUser = db.TblUsers.First(x => x.Id == User.Id);
                TBLUser.Address = User.Address;
                TBLUser.City = User.City;
                TBLUser.CompanyId = PublicFunction.CompanyId;
                TBLUser.Country = User.Country;
                TBLUser.Email = User.Email;
                TBLUser.FirstName = User.FirstName;
                TBLUser.LastName =User.LastName;
                TBLUser.MainPhone = User.MainPhone;
                TBLUser.MidName = User.MidName;
                TBLUser.State = User.State;
                TBLUser.Title =User.Title;
                TBLUser.UserName = User.UserName;
                TBLUser.ZipCode = User.ZipCode;
                TBLUser.Password = User.Password;
                db.SubmitChanges();
                return User.Id;
            }
        }


        public static int ChangePassword(string username,string password)
        {
            // The user name is matched exactly, and First throws when no user has it.
            var user = db.TblUsers.First(x => x.UserName == username);
            user.Password = password;
            db.SubmitChanges();
            return 0;
        }



        public static UserVM GetUserByUserId(int UserId)
        {
            // The projection does not set the view model's Id. First throws when the user id does
            // not exist.
            var User = db.TblUsers.Where(cc => cc.Id == UserId).Select(cc => new UserVM
            {
                Address = cc.Address,
                City = cc.City,
                Country = cc.Country,
                Email = cc.Email,
                FirstName = cc.FirstName,
                LastName = cc.LastName,
                MainPhone = cc.MainPhone,
                MidName = cc.MidName,
                State = cc.State,
                Title = cc.Title,
                UserName = cc.UserName,
                Password = cc.Password,
                ZipCode = cc.ZipCode,
                CompanyId=cc.CompanyId
            }).First();

            return User;
        }

        public static UserVM GetUserByUserName(string username)
        {
            // The name is matched like UserExist, ignoring spaces and case. First throws when it
            // does not exist.
            var User = db.TblUsers.Where(cc => cc.UserName.Trim().ToUpper() == username.Trim().ToUpper()).Select(cc => new UserVM
            {
                Address = cc.Address,
                City = cc.City,
                Country = cc.Country,
                Email = cc.Email,
                FirstName = cc.FirstName,
                LastName = cc.LastName,
                MainPhone = cc.MainPhone,
                MidName = cc.MidName,
                State = cc.State,
                Title = cc.Title,
                UserName = cc.UserName,
                Password = cc.Password,
                ZipCode = cc.ZipCode,
                CompanyId=cc.CompanyId
            }).First();


            return User;
        }


        public static string GetCompanyLogoByUserId(int UserId)
        {
            // FirstOrDefault returns null when the user id is not found, instead of throwing.
            var LogoPath = db.TblUsers.Where(cc => cc.Id == UserId).Select(cc => cc.TblCompanyofUser.LogoPath).FirstOrDefault();

            return LogoPath;
        }

        public static CompanyofUserVM GetCompanyByUserId(int UserId)
        {
            // The user's CompanyId becomes the result's Id, so the object can be passed straight
            // to UpdateCompany. First throws for an unknown user.
            var Company = db.TblUsers.Where(cc => cc.Id == UserId).Select(cc => new CompanyofUserVM
            {
                Address = cc.TblCompanyofUser.Address,
                City = cc.TblCompanyofUser.City,
                Country = cc.TblCompanyofUser.Country,
                Email = cc.TblCompanyofUser.Email,
                State = cc.TblCompanyofUser.State,
                Title = cc.TblCompanyofUser.Title,
                ZipCode = cc.TblCompanyofUser.ZipCode,
                Id = cc.CompanyId,
                AltPhone = cc.TblCompanyofUser.AltPhone,
                ContactName = cc.TblCompanyofUser.ContactName,
                Fax = cc.TblCompanyofUser.Fax,
                MainPhone = cc.TblCompanyofUser.MainPhone,
                Name = cc.TblCompanyofUser.Name,
                Website = cc.TblCompanyofUser.Website,
                LogoPath=cc.TblCompanyofUser.LogoPath
            }).First();

            return Company;
        }

        public static int UpdateCompany(CompanyofUserVM Company)
        {
            // Every listed column is replaced with the view model's value, including LogoPath.
            var td = db.TblCompanyofUsers.First(x => x.Id == Company.Id);
            td.Address = Company.Address;
            td.AltPhone = Company.AltPhone;
            td.City = Company.City;
            td.ContactName = Company.ContactName;
            td.Title = Company.Title;
            td.Country = Company.Country;
            td.Email = Company.Email;
            td.Fax = Company.Fax;
            td.Name = Company.Name;
            td.MainPhone = Company.MainPhone;
            td.State = Company.State;
            td.Website = Company.Website;
            td.ZipCode = Company.ZipCode;
            td.LogoPath = Company.LogoPath;
            db.SubmitChanges();
            return 0;
        }

        /// <summary>
        /// Each SubmitChanges below commits on its own. If a later step throws, the rows already
        /// written stay in place. The method always returns 0 when it finishes.
        /// </summary>
        public static int RegisterCompanyAndAdmin(CompanyofUserVM Company,UserVM User)
        {
            //new company
            TblCompanyofUser TblCompanyofUser = new TblCompanyofUser
            {
                Address = Company.Address,
                AltPhone = Company.AltPhone,
                City = Company.City,
                ContactName = Company.ContactName,
                Country = Company.Country,
                Email = Company.Email,
                Fax = Company.Fax,
                MainPhone = Company.MainPhone,
                Name = Company.Name,
                State = Company.State,
                Title = Company.Title,
                Website = Company.Website,
                ZipCode = Company.ZipCode,
                LogoPath = Company.LogoPath
            };
            db.TblCompanyofUsers.InsertOnSubmit(TblCompanyofUser);
            // The company is committed first so its generated Id can serve as the admin user's
            // CompanyId.
            db.SubmitChanges();
            //register admin for the company

            TblUser TblUser = new TblUser
            {
                Address = User.Address,
                City = User.City,
                CompanyId = TblCompanyofUser.Id,
                Country = User.Country,
                Email = User.Email,
                FirstName = User.FirstName,
                LastName = User.LastName,
                MainPhone = User.MainPhone,
                MidName = User.MidName,
                State = User.State,
                Title = User.Title,
                UserName = User.UserName,
                ZipCode = User.ZipCode,
                Password = User.Password
            };
            db.TblUsers.InsertOnSubmit(TblUser);
            // The user is committed so TblUser.Id exists for the role and log rows that follow.
            db.SubmitChanges();
            UserRoleVM ur = new UserRoleVM
            {
                Id=0,
                UserId=TblUser.Id,
                RoleId=1,
                SoftwareId=PublicFunction.SOFTWAREID
            };
            // Id 0 makes AddUserRole insert, and RoleId 1 is the value UserIsAdmin tests for.
            // AddUserRole commits this row itself.
            AddUserRole(ur);


            //log
         
            UserLogVM ul = new UserLogVM
            {
                Log = User.LastName + " " + User.FirstName + " register software for the company." ,
                LogCategory=4,
                UserId=TblUser.Id

            };
            AddUserLog(ul);
        
            // The licence runs from today to AddMonths(1). A start on day 31 ends on day 30 in a
            // 30-day month, because AddMonths clamps to the month's last day.
            TblLicenseManagement TblLicenseManagement = new TblLicenseManagement
            {
                CompanyId=TblCompanyofUser.Id,
                Firstdatetouse=DateTime.Today,
                LicenseType=13,
                Enddatetouse=DateTime.Today.AddMonths(1),
                SoftwareId=PublicFunction.SOFTWAREID,
                Status=1,
                LastUpdate=DateTime.Today,
                TotalLicense=1,
            };
            db.TblLicenseManagements.InsertOnSubmit(TblLicenseManagement);
                      
            db.SubmitChanges();
            return 0;
           
        }


        public static int GetCompanyidByUserName(string username)
        {
            // Uses the same space- and case-insensitive match as UserExist. First throws if no
            // user matches.
            int CompanyId = db.TblUsers.First(x => x.UserName.Trim().ToUpper() == username.Trim().ToUpper()).CompanyId;
            return CompanyId;
        }


        public static string GetCompanyNameById(int companyid)
        {
            string Name = db.TblCompanyofUsers.First(x => x.Id == companyid).Name;
            return Name;
        }

        public static List<string> GetUserListofCompany(int companyid)
        {
            var User = db.TblUsers.Where(cc => cc.CompanyId == companyid).Select(cc => cc.UserName).ToList();
            return User;
        }

        public static List<string> GetUserofSoftware(int companyid,int softwareid)
        {
            // Returns one entry per role row. A user with several role rows for the same software
            // appears once for each.
            var user = db.TblUserRoles.Where(cc => cc.SoftwareId == softwareid && cc.TblUser.CompanyId == companyid).Select(cc => cc.TblUser.UserName).ToList();
            return user;
        }

        public static List<UserSummaryVM> GetUserSummaryListofCompany(int companyid)
        {
            // FullName is built as "LastName FirstName", with one space between.
            var UserSummary = db.TblUsers.Where(cc => cc.CompanyId == companyid).Select(cc => new UserSummaryVM
            {
                FullName = cc.LastName+" "+cc.FirstName,
                UserName=cc.UserName
            }).ToList();

            return UserSummary;

        }

        public static List<string> GetSoftwareNameList()
        {
            var SoftwareNameList = db.TblSoftwareManagements.Select(cc=>cc.Name).ToList();
            return SoftwareNameList;
        }

        public static List<SoftwareVM> GetSoftwareList()
        {
            var SoftwareList = db.TblSoftwareManagements.Select(cc => new SoftwareVM
            {
                Code=cc.Code,
                Name=cc.Name

            }).ToList();
            return SoftwareList;
        }

        public static int Getsoftwarecodebysoftwarename(string softwarename)
        {
            // The stored name is trimmed before comparison but the argument is not. First throws
            // when no software matches.
            int code = db.TblSoftwareManagements.First(x=>x.Name.Trim()==softwarename).Code;
            return code;
        }

        public static string GetsoftwareNamebycode(int code)
        {
            string name=db.TblSoftwareManagements.First(x => x.Code == code ).Name;
            return name;
        }

        public static List<UserLogVM> GetUserLogs(LogFilterVM LogF)
        {
            // "All" in either filter field means no filter on that field. When the user name is
            // "All", rows are limited to PublicFunction.CompanyId. Only LogCategory 4 is returned.
            // Both ends of the time range are inclusive.
            if (LogF.username == "All" && LogF.Softwarename == "All")
            {
               var UserLog = db.TblUserLogs.Where(cc => cc.TblUser.TblCompanyofUser.Id == PublicFunction.CompanyId && cc.LogCategory == 4 && (cc.LogTime >= LogF.BeginTime && cc.LogTime <= LogF.EndTime)).Select(cc => new UserLogVM
               {
                   FullName = cc.TblUser.LastName + " " + cc.TblUser.FirstName,
                   SoftwareId = cc.SoftwareId,
                   LogTime = cc.LogTime,
                   Log = cc.Log
               }).ToList();
                return UserLog;
            }
            else if (LogF.username == "All" && LogF.Softwarename != "All")
            {
                // This throws if Softwarename matches no software row.
                int _softwarecode = Getsoftwarecodebysoftwarename(LogF.Softwarename);
               var UserLog = db.TblUserLogs.Where(cc => cc.TblUser.TblCompanyofUser.Id == PublicFunction.CompanyId && cc.LogCategory == 4 && cc.SoftwareId == _softwarecode && (cc.LogTime >= LogF.BeginTime && cc.LogTime <= LogF.EndTime)).Select(cc => new UserLogVM
               {
                   FullName = cc.TblUser.LastName + " " + cc.TblUser.FirstName,
                   SoftwareId = cc.SoftwareId,
                   LogTime = cc.LogTime,
                   Log = cc.Log
               }).ToList();
                return UserLog;
            }
            else if (LogF.username != "All" && LogF.Softwarename == "All")
            {
                // With a specific user name the company condition is dropped, and the name is
                // compared exactly, not trimmed or upper-cased.
                var UserLog = db.TblUserLogs.Where(cc => cc.TblUser.UserName == LogF.username && cc.LogCategory == 4 && (cc.LogTime >= LogF.BeginTime && cc.LogTime <= LogF.EndTime)).Select(cc => new UserLogVM
                {
                    FullName = cc.TblUser.LastName + " " + cc.TblUser.FirstName,
                    SoftwareId = cc.SoftwareId,
                    LogTime = cc.LogTime,
                    Log = cc.Log
                }).ToList();
                return UserLog;
            }
            else if (LogF.username != "All" && LogF.Softwarename != "All")
            {
                int _softwarecode = Getsoftwarecodebysoftwarename(LogF.Softwarename);
                var UserLog = db.TblUserLogs.Where(cc => cc.TblUser.UserName == LogF.username && cc.LogCategory == 4 && cc.SoftwareId == _softwarecode && (cc.LogTime >= LogF.BeginTime && cc.LogTime <= LogF.EndTime)).Select(cc => new UserLogVM
                {
                    FullName = cc.TblUser.LastName + " " + cc.TblUser.FirstName,
                    SoftwareId = cc.SoftwareId,
                    LogTime = cc.LogTime,
                    Log = cc.Log
                }).ToList();
                return UserLog;
            }
            else
                return null;

        }

        public static bool SoftwareRegistered(int companyid, int softwareid)
        {
            return db.TblLicenseManagements.Any(x => x.CompanyId == companyid && x.SoftwareId == softwareid);
        }

        /// <summary>
        /// Builds one entry per software row, in query order, whether or not the company holds a
        /// licence for it. Each software costs two or three database round trips.
        /// </summary>
        public static List<LicenseManagementVM> LicenseSummary(int companyid)
        {
            List<LicenseManagementVM> LicenseSummary = new List<LicenseManagementVM>();
            var LicenseSummary1 = GetSoftwareList();
            foreach (var soft in LicenseSummary1)
            {
                // Counts role rows for this software among the company's users. For example, three
                // users with one role row each give 3.
                var totalaccount = db.TblUserRoles.Count(x => x.SoftwareId == soft.Code && x.TblUser.CompanyId == companyid);
                LicenseManagementVM conplicents = new LicenseManagementVM();
                if (SoftwareRegistered(companyid, soft.Code))
                {
                    // If more than one licence row matches, First picks one.
                    conplicents = db.TblLicenseManagements.Where(cc => cc.CompanyId == companyid && cc.SoftwareId == soft.Code).Select(cc => new LicenseManagementVM
                    {
                        TotalAccount = totalaccount,
                        LicenseType=cc.LicenseType,
                        CompanyId = cc.CompanyId,
                        Enddatetouse = cc.Enddatetouse,
                        Firstdatetouse = cc.Firstdatetouse,
                        PurchaseDate = cc.PurchaseDate,
                        SoftwareId = cc.SoftwareId,
                        Status = cc.Status,
                        TotalLicense = cc.TotalLicense,
                        SoftwareName = soft.Name
                    }).First();
                }
                else
                {
                    // For software without a licence, only the name is filled. TotalAccount is 0
                    // even if role rows were counted above.
                    conplicents = new LicenseManagementVM
                    {
                        SoftwareName=soft.Name,
                        TotalAccount = 0
                    };
                }
               
                LicenseSummary.Add(conplicents);
            }

            return LicenseSummary;
        }


        public static bool UserRegisterInSoftware(string username,int softwareid)
        {
            var user = db.TblUserRoles.Any(x => x.TblUser.UserName.Trim().ToUpper() == username.Trim().ToUpper() && x.SoftwareId == softwareid);
            return user;
        }

        public static int GetPremission(string username,int softwareid)
        {
            // The existence check comes first so that First below cannot throw. With no role row,
            // the result is 0.
            if (UserRegisterInSoftware(username, softwareid))
            {
                return db.TblUserRoles.First(x => x.TblUser.UserName.Trim().ToUpper() == username.Trim().ToUpper() && x.SoftwareId == softwareid).RoleId;
            }
        
            return 0;
        }

        public static int GetUserRole(int userid, int softwareid)
        {
            // Unlike GetPremission, this throws when the user has no role for the software.
            return db.TblUserRoles.First(x => x.UserId == userid && x.SoftwareId == softwareid).RoleId;
        }

     
        public static int UpdatePremission(string username, int roleid)
        {
            // The user name is matched exactly, and only the role under the current SOFTWAREID
            // changes. First throws if that role row is missing.
            var role = db.TblUserRoles.First(x => x.TblUser.UserName == username && x.SoftwareId == PublicFunction.SOFTWAREID);
            role.RoleId = roleid;
            db.SubmitChanges();
            return 0;
        }

        public static LicenseManagementVM GetLicenseStatus()
        {
            // Only Enddatetouse, LicenseType and Status are filled. First throws when the current
            // company has no licence row for the current software.
            var license = db.TblLicenseManagements.Where(cc=>cc.CompanyId==PublicFunction.CompanyId && cc.SoftwareId==PublicFunction.SOFTWAREID).Select(cc => new LicenseManagementVM
            {
                Enddatetouse=cc.Enddatetouse,
                LicenseType=cc.LicenseType,
                Status=cc.Status
            }).First();
            return license;
        }


       
    }
}
