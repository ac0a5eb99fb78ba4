/*
 * Stores and reads two kinds of per-project records through one static LINQ to SQL data context.
 * File entries live in TblFileManagements, and a settings row in TblBackupPaths holds a backup
 * folder, a working folder and minimum and maximum grade values. Save methods update the row they
 * find or insert a new one, then submit at once; read methods project rows into FileManagerVM or
 * BackupPathVM. BackupFileForProject ties both together: it selects the flagged file entries of
 * the default project and looks up that project's backup folder. It then hands both to BackupFile,
 * which copies each file there under a time-stamped name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using System.Windows.Forms;
using System.IO;
using System.Globalization;


namespace GALBERIX
{
    public class BackupFileCls
    {
        /// <summary>
        /// Shared by every method here, so its change tracking and identity cache last for the life
        /// of the process, and an entity loaded in one call is the same object a later call changes
        /// and submits.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        /// <summary>
        /// An Id above zero selects the update branch and anything else inserts; both branches
        /// return an Id for the entry.
        /// </summary>
        public static int SaveFile(FileManagerVM _BP)
        {
            if (_BP.Id > 0)
            {
                // First throws when no entry has this Id, so an update needs a row that still
                // exists.
                var obj = (from x in db.TblFileManagements where x.Id == _BP.Id select x).First();

                // ProjectId is not assigned in this branch, so saving an existing entry never
                // moves it to another project.
                obj.FileName = _BP.FileName;
                obj.Description = _BP.Description;
                obj.FilePath = _BP.FilePath;
                obj.IsBackup = _BP.IsBackup;
                obj.Keyword = _BP.Keyword;

                db.SubmitChanges();

                return _BP.Id;
            }
            else
            {
                TblFileManagement _new = new TblFileManagement()
                {
                    FileName = _BP.FileName,
                    ProjectId = _BP.projectId,
                    Description = _BP.Description,
                    FilePath = _BP.FilePath,
                    IsBackup = _BP.IsBackup,
                    Keyword = _BP.Keyword
                };

                db.TblFileManagements.InsertOnSubmit(_new);
                db.SubmitChanges();
                // Read after SubmitChanges has written the row; this is the key a caller later
                // passes back to update, fetch or remove the entry.
                return _new.Id;
            }
        }
        public static List<FileManagerVM> GetFiles(int ProjectId, string searchtext)
        {
            List<FileManagerVM> _retList;

            // Both conditions run in the database, where Contains becomes a LIKE match. An empty
            // search text therefore matches every entry of the project whose keyword or
            // description is not null. The projection leaves out LastBackupTime, which only
            // GetFile fills.
            _retList = (from bfs in db.TblFileManagements
                        where bfs.ProjectId == ProjectId && (bfs.Keyword.Contains(searchtext) || bfs.Description.Contains(searchtext))
                        select new FileManagerVM()
                        {
                            Id = bfs.Id,
                            FileName = bfs.FileName,
                            Description = bfs.Description,
                            FilePath = bfs.FilePath,
                            IsBackup = bfs.IsBackup,
                            Keyword = bfs.Keyword
                        }).ToList();

            return _retList;
        }
        public static FileManagerVM GetFile(int _ID)
        {
            FileManagerVM rltn;

            // First throws when no entry has this Id, unlike GetProjectSetting, which returns null
            // for a missing row.
            rltn = (from bfs in db.TblFileManagements
                    where bfs.Id == _ID
                    select new FileManagerVM()
                    {
                        Id = bfs.Id,
                        FileName = bfs.FileName,
                        Description = bfs.Description,
                        FilePath = bfs.FilePath,
                        IsBackup = bfs.IsBackup,
                        Keyword = bfs.Keyword,
                        LastBackupTime = bfs.LastBackupTime
                    }).First();

            return rltn;
        }
        /// <summary>
        /// Always returns 0. An Id of zero or below does nothing, and an Id with no row makes First
        /// throw before anything is deleted.
        /// </summary>
        public static int RemoveFile(int Id)
        {
            if (Id > 0)
            {
                var obj = (from x in db.TblFileManagements where x.Id == Id select x).First();
                db.TblFileManagements.DeleteOnSubmit(obj);
                db.SubmitChanges();
            }

            return 0;
        }

        /// <summary>
        /// Finds the row by project, not by bp.Id, and inserts only when the project has none. On
        /// update every path, station and grade field is overwritten from bp, including values left
        /// null.
        /// </summary>
        public static int SaveProjetSetting(BackupPathVM bp)
        {
            // Any and First each send a query; the found entity is then changed in place and
            // written by SubmitChanges.
            if (db.TblBackupPaths.Any(X => X.ProjectId== bp.projectId))
            {
                var obj = (from x in db.TblBackupPaths where x.ProjectId == bp.projectId select x).First();

                obj.BackupPath = bp.BackupPath;
                obj.WorkingFolder = bp.WorkingFolder;
                obj.PlusPosition = bp.PlusPosition;
                obj.StationFormat = bp.StationFormat;
                obj.MaxGradeCollector = bp.MaxGradeCollector;
                obj.MaxGradeConnector = bp.MaxGradeConnector;
                obj.MaxGradeCrossStreet = bp.MaxGradeCrossStreet;
                obj.MaxGradeDefault = bp.MaxGradeDefault;
                obj.MaxGradeFrontageRoad = bp.MaxGradeFrontageRoad;
                obj.MaxGradeIntersection = bp.MaxGradeIntersection;
                obj.MaxGradeofMainline = bp.MaxGradeofMainline;
                obj.MaxGradeOther = bp.MaxGradeOther;
                obj.MaxGradeRamp = bp.MaxGradeRamp;
                obj.MaxGradeRoundabout = bp.MaxGradeRoundabout;
                obj.MaxGradeShared = bp.MaxGradeShared;
                obj.MaxGradeUTurn = bp.MaxGradeUTurn;
                obj.MinGradeCollector = bp.MinGradeCollector;
                obj.MinGradeConnector = bp.MinGradeConnector;
                obj.MinGradeCrossStreet = bp.MinGradeCrossStreet;
                obj.MinGradeDefault = bp.MinGradeDefault;
                obj.MinGradeFrontageRoad = bp.MinGradeFrontageRoad;
                obj.MinGradeIntersection = bp.MinGradeIntersection;
                obj.MinGradeofMainline = bp.MinGradeofMainline;
                obj.MinGradeOther = bp.MinGradeOther;
                obj.MinGradeRamp = bp.MinGradeRamp;
                obj.MinGradeRoundabout = bp.MinGradeRoundabout;
                obj.MinGradeShared = bp.MinGradeShared;
                obj.MinGradeUTurn = bp.MinGradeUTurn;
                db.SubmitChanges();
                // This branch returns bp.Id as the caller passed it, while the insert branch
                // returns the Id of the newly written row.
                return bp.Id;
            }
            else
            {
                TblBackupPath _new = new TblBackupPath()
                {
                    ProjectId = bp.projectId,
                    BackupPath = bp.BackupPath,
                    WorkingFolder = bp.WorkingFolder,
                    PlusPosition = bp.PlusPosition,
                    StationFormat = bp.StationFormat,
                    MaxGradeCollector = bp.MaxGradeCollector,
                    MaxGradeConnector = bp.MaxGradeConnector,
                    MaxGradeCrossStreet = bp.MaxGradeCrossStreet,
                    MaxGradeDefault = bp.MaxGradeDefault,
                    MaxGradeFrontageRoad = bp.MaxGradeFrontageRoad,
                    MaxGradeIntersection = bp.MaxGradeIntersection,
                    MaxGradeofMainline = bp.MaxGradeofMainline,
                    MaxGradeOther = bp.MaxGradeOther,
                    MaxGradeRamp = bp.MaxGradeRamp,
                    MaxGradeRoundabout = bp.MaxGradeRoundabout,
                    MaxGradeShared = bp.MaxGradeShared,
                    MaxGradeUTurn = bp.MaxGradeUTurn,
                    MinGradeCollector = bp.MinGradeCollector,
                    MinGradeConnector = bp.MinGradeConnector,
                    MinGradeCrossStreet = bp.MinGradeCrossStreet,
                    MinGradeDefault = bp.MinGradeDefault,
                    MinGradeFrontageRoad = bp.MinGradeFrontageRoad,
                    MinGradeIntersection = bp.MinGradeIntersection,
                    MinGradeofMainline = bp.MinGradeofMainline,
                    MinGradeOther = bp.MinGradeOther,
                    MinGradeRamp = bp.MinGradeRamp,
                    MinGradeRoundabout = bp.MinGradeRoundabout,
                    MinGradeShared = bp.MinGradeShared,
                    MinGradeUTurn = bp.MinGradeUTurn
                };
                db.TblBackupPaths.InsertOnSubmit(_new);
                db.SubmitChanges();
                return _new.Id;
            }
        }


        /// <summary>
        /// Copies every stored setting as it is, nulls included, with no fallback to the defaults;
        /// Id and projectId are not set on the result. Count and First each run a query, and null
        /// comes back when the project has no row.
        /// </summary>
        public static BackupPathVM GetProjectSetting(int projectId)
        {

            var rel = from bp in db.TblBackupPaths
                      where bp.ProjectId == projectId
                      select new BackupPathVM()
                          {
                              BackupPath = bp.BackupPath,
                              WorkingFolder =bp.WorkingFolder,
                              PlusPosition =bp.PlusPosition,
                              StationFormat=bp.StationFormat,
                              MaxGradeCollector =bp.MaxGradeCollector,
                              MaxGradeConnector =bp.MaxGradeConnector,
                              MaxGradeCrossStreet =bp.MaxGradeCrossStreet,
                              MaxGradeDefault =bp.MaxGradeDefault,
                              MaxGradeFrontageRoad= bp.MaxGradeFrontageRoad,
                              MaxGradeIntersection =bp.MaxGradeIntersection,
                              MaxGradeofMainline =bp.MaxGradeofMainline,
                              MaxGradeOther=bp.MaxGradeOther,
                              MaxGradeRamp=bp.MaxGradeRamp,
                              MaxGradeRoundabout=bp.MaxGradeRoundabout,
                              MaxGradeShared=bp.MaxGradeShared,
                              MaxGradeUTurn=bp.MaxGradeUTurn,
                              MinGradeCollector=bp.MinGradeCollector,
                              MinGradeConnector =bp.MinGradeConnector,
                              MinGradeCrossStreet =bp.MinGradeCrossStreet,
                              MinGradeDefault =bp.MinGradeDefault,
                              MinGradeFrontageRoad =bp.MinGradeFrontageRoad,
                              MinGradeIntersection =bp.MinGradeIntersection,
                              MinGradeofMainline =bp.MinGradeofMainline,
                              MinGradeOther =bp.MinGradeOther,
                              MinGradeRamp =bp.MinGradeRamp,
                              MinGradeRoundabout=bp.MinGradeRoundabout,
                              MinGradeShared =bp.MinGradeShared,
                              MinGradeUTurn =bp.MinGradeUTurn
                              
                              
                          };

            if (rel.Count() > 0)
                return rel.First();
            else
                return null;
        }

        /// <summary>
        /// Reads the same row as GetProjectSetting, but each category grade left null in the
        /// database takes the project's matching default instead. For example, with MaxGradeRamp
        /// null and MaxGradeDefault 6 the result's MaxGradeRamp is 6, while a stored MinGradeRamp
        /// of -2 stays -2. FirstOrDefault returns null when the project has no row.
        /// </summary>
        public static BackupPathVM GetGradeValueSetting(int projectId)
        {
            var rel = from bp in db.TblBackupPaths
                      where bp.ProjectId == projectId
                      select new BackupPathVM()
                      {

                          MaxGradeDefault = bp.MaxGradeDefault,
                          MaxGradeCollector = bp.MaxGradeCollector == null ? bp.MaxGradeDefault : (double)bp.MaxGradeCollector,
                          MaxGradeConnector = bp.MaxGradeConnector == null ? bp.MaxGradeDefault : (double)bp.MaxGradeConnector,
                          MaxGradeCrossStreet = bp.MaxGradeCrossStreet == null ? bp.MaxGradeDefault : (double)bp.MaxGradeCrossStreet,
                          MaxGradeFrontageRoad = bp.MaxGradeFrontageRoad == null ? bp.MaxGradeDefault : (double)bp.MaxGradeFrontageRoad,
                          MaxGradeIntersection = bp.MaxGradeIntersection == null ? bp.MaxGradeDefault : (double)bp.MaxGradeIntersection,
                          MaxGradeofMainline = bp.MaxGradeofMainline == null ? bp.MaxGradeDefault : (double)bp.MaxGradeofMainline,
                          MaxGradeOther = bp.MaxGradeOther == null ? bp.MaxGradeDefault : (double)bp.MaxGradeOther,
                          MaxGradeRamp = bp.MaxGradeRamp == null ? bp.MaxGradeDefault : (double)bp.MaxGradeRamp,
                          MaxGradeRoundabout = bp.MaxGradeRoundabout == null ? bp.MaxGradeDefault : (double)bp.MaxGradeRoundabout,
                          MaxGradeShared = bp.MaxGradeShared == null ? bp.MaxGradeDefault : (double)bp.MaxGradeShared,
                          MaxGradeUTurn = bp.MaxGradeUTurn == null ? bp.MaxGradeDefault : (double)bp.MaxGradeUTurn,
                          MinGradeCollector = bp.MinGradeCollector == null ? bp.MinGradeDefault : (double)bp.MinGradeCollector,
                          MinGradeConnector = bp.MinGradeConnector == null ? bp.MinGradeDefault : (double)bp.MinGradeConnector,
                          MinGradeCrossStreet = bp.MinGradeCrossStreet == null ? bp.MinGradeDefault : (double)bp.MinGradeCrossStreet,
                          MinGradeDefault = bp.MinGradeDefault,
                          MinGradeFrontageRoad = bp.MinGradeFrontageRoad == null ? bp.MinGradeDefault : (double)bp.MinGradeFrontageRoad,
                          MinGradeIntersection = bp.MinGradeIntersection == null ? bp.MinGradeDefault : (double)bp.MinGradeIntersection,
                          MinGradeofMainline = bp.MinGradeofMainline == null ? bp.MinGradeDefault : (double)bp.MinGradeofMainline,
                          MinGradeOther = bp.MinGradeOther == null ? bp.MinGradeDefault : (double)bp.MinGradeOther,
                          MinGradeRamp = bp.MinGradeRamp == null ? bp.MinGradeDefault : (double)bp.MinGradeRamp,
                          MinGradeRoundabout = bp.MinGradeRoundabout == null ? bp.MinGradeDefault : (double)bp.MinGradeRoundabout,
                          MinGradeShared = bp.MinGradeShared == null ? bp.MinGradeDefault : (double)bp.MinGradeShared,
                          MinGradeUTurn = bp.MinGradeUTurn == null ? bp.MinGradeDefault : (double)bp.MinGradeUTurn


                      };

            return rel.FirstOrDefault();
        }
        /// <summary>
        /// Writes only the two folder fields. On update the row's grade and station settings stay
        /// as they were. A new row gets only ProjectId and the folders, so its other columns keep
        /// the entity's initial values. As in SaveProjetSetting, the update branch returns
        /// _backup.Id as passed in.
        /// </summary>
        public static int SaveBackupPath(BackupPathVM _backup)
        {
            if (db.TblBackupPaths.Any(X => X.ProjectId == _backup.projectId))
            {
                var obj = (from x in db.TblBackupPaths where x.ProjectId == _backup.projectId select x).First();

                obj.BackupPath = _backup.BackupPath;
                obj.WorkingFolder = _backup.WorkingFolder;
                db.SubmitChanges();
                return _backup.Id;
            }
            else
            {
                TblBackupPath _new = new TblBackupPath() 
                { 
                    BackupPath = _backup.BackupPath, 
                    WorkingFolder = _backup.WorkingFolder, 
                    ProjectId = _backup.projectId };
                db.TblBackupPaths.InsertOnSubmit(_new);
                db.SubmitChanges();
                return _new.Id;
            }
        }

        /// <summary>
        /// 获取后台备份路径
        /// </summary>
        public static BackupPathVM GetBackupPath(int projectId)
        {

            // The result carries only the two folders, and null means the project has no settings
            // row; BackupFileForProject relies on that null check.
            var rel = from bp in db.TblBackupPaths where bp.ProjectId == projectId select new BackupPathVM() {BackupPath= bp.BackupPath, WorkingFolder = bp.WorkingFolder};
            if(rel.Count() > 0)
                return rel.First();
            else 
                return null;
        }

        /// <summary>
        /// 获取工作目录
        /// </summary>
        /// <param name="projectId">项目Id</param>
        /// <returns>工作目录</returns>
        public static string GetWorkingPath(int projectId)
        {
            String path;

            // FirstOrDefault yields null when the project has no row or the column is null. Both
            // cases, and an empty string, fall back to the user's roaming application data folder;
            // a value of spaces only is returned unchanged.
            path = (from bp in db.TblBackupPaths where bp.ProjectId == projectId select bp.WorkingFolder).FirstOrDefault();
            if (path == null || path == "")
                path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            return path;
        }

        /// <summary>
        /// Copies each listed file into backupFolder and returns 0, or returns -1 without copying
        /// when the folder is blank after trimming. Only FilePath of each item is read. A null
        /// folder throws at Trim. A failing copy throws out of the loop, so the copies already made
        /// stay in place and later files are not copied.
        /// </summary>
        public static int BackupFile(List<FileManagerVM> backupfiles,string backupFolder)
        {
            if (backupFolder.Trim() == "")
                return -1;

            // The parts are zero padded to a fixed width, and date and time are read once, so a
            // run at midnight cannot mix two days.
            string datetimestr = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            string filename;
            string oldFilename;
            string path,filenameWithoutextention, extentionname;
            foreach (FileManagerVM file in backupfiles)
            {
                oldFilename = file.FilePath;
                filenameWithoutextention = Path.GetFileNameWithoutExtension(oldFilename);
                extentionname = Path.GetExtension(oldFilename);
                // The stamp goes between name and extension, so plan.dwg becomes plan_<stamp>.dwg
                // and then plan_<stamp>_1.dwg if that name is taken, keeping the extension intact.
                filename = filenameWithoutextention + "_" + datetimestr + extentionname;
                path = Path.Combine(backupFolder, filename);
                // Two listed files of the same name, or two runs in the same second, would meet at
                // one target; a count after the stamp keeps each copy.
                for (int n = 1; File.Exists(path); n++)
                    path = Path.Combine(backupFolder, filenameWithoutextention + "_" + datetimestr + "_" + n + extentionname);
                // File.Copy without an overwrite flag throws if the target exists, which is why
                // the loop above settles on a free name first; the source file stays where it was.
                File.Copy(oldFilename, path);
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 without copying when the default project has no settings row or an empty
        /// backup path, and 1 once BackupFile has run; BackupFile's own result is not read.
        /// </summary>
        public static int BackupFileForProject()
        {
            // Only entries with IsBackup set are chosen, and only FilePath is projected, since
            // BackupFile reads nothing else; the query runs at ToList below.
            var backupfilevm = from bfs in db.TblFileManagements
                               where bfs.ProjectId == PublicFunction.DefaultProjectId && (bfs.IsBackup)
                               select new FileManagerVM()
                                  {
                                      FilePath=bfs.FilePath
                                  };

            List<FileManagerVM> backupfiles = backupfilevm.ToList();
            BackupPathVM backupPath = GetBackupPath(PublicFunction.DefaultProjectId);
            if (backupPath != null && !string.IsNullOrEmpty(backupPath.BackupPath))
            {
                BackupFile(backupfiles, backupPath.BackupPath);
            }
            else
            { return 0; }
           
            return 1;
        }
    }
}
