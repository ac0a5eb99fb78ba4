/*
 * Reads and writes profile data for alignments through the shared static db context. A profile
 * belongs to an alignment and owns record rows that hold grade, length, and PVC, PVI and PVT
 * station and elevation values. Lookups by name either match a trimmed, upper-cased name within
 * one alignment id, or match an exact alignment name within PublicFunction.DefaultProjectId.
 * Removal deletes a profile's records before the profile row itself. Saving a record updates it
 * when its Id is positive and inserts it otherwise, returning the Id in both cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// Returns the Id of the profile whose name matches profilename, ignoring case and
        /// surrounding spaces, inside the given alignment. Returns 0 when no profile matches, so
        /// callers must treat 0 as "not found".
        /// </summary>
        public static int GetProfileIdbyName(int alignmentid, string profilename)
        {
            // Any and First run the same filter as two separate queries. If several profiles
            // match, First has no ordering and picks any one of them.
            if (db.TblProfileInAlignments.Any(x => x.Name.Trim().ToUpper() 
                == profilename.Trim().ToUpper() && x.AlignmentId == alignmentid))
                return db.TblProfileInAlignments.First
                    (x => x.Name.Trim().ToUpper() ==
                        profilename.Trim().ToUpper() && x.AlignmentId == alignmentid).Id;
            else
                return 0;
        }

        /// <summary>
        /// Returns an empty list when the alignment has no profiles.
        /// </summary>
        public static List<ProfileInAlignmentVM> GetProfileList(int Alignmentid)
        {
            var q = from c in db.TblProfileInAlignments
                    .Where(c => c.AlignmentId == Alignmentid)
                    select new ProfileInAlignmentVM
                    {
                        Id = c.Id,
                        Description = c.Description,
                        Name = c.Name

                    };
            return q.ToList();
        }

        /// <summary>
        /// The alignment name must match exactly, with no trimming or case folding. Alignments with
        /// the same name in projects other than the default project are ignored.
        /// </summary>
        public static List<ProfileInAlignmentVM> GetProfileList(string AlignmentName)
        {
            var q = from c in db.TblProfileInAlignments
                    .Where(c => c.TblAlignmentInProject.AlignmentName == AlignmentName && 
                        c.TblAlignmentInProject.ProjectId == PublicFunction.DefaultProjectId)
                    select new ProfileInAlignmentVM
                    {
                        Id = c.Id,
                        Description = c.Description,
                        Name = c.Name

                    };
            return q.ToList();
        }

        /// <summary>
        /// Uses the same filter as GetProfileList(string) but returns only the profile names.
        /// </summary>
        public static List<string> GetProfileNameList(string AlignmentName)
        {

            var q = from c
                    in db.TblProfileInAlignments
                        .Where(c => c.TblAlignmentInProject.AlignmentName == AlignmentName
                            && c.TblAlignmentInProject.ProjectId ==
                        PublicFunction.DefaultProjectId)
                    select c.Name;
            return q.ToList();
        }

        public static int RemoveProfile(int ProfileId)
        {
            // Records that reference the profile are deleted and submitted first, so the profile
            // row is never removed while child rows still point to it.
            var rtal = db.TblRecordInProfiles.Where(x => x.ProfileId == ProfileId);
            db.TblRecordInProfiles.DeleteAllOnSubmit(rtal);
            // This submit stands on its own, so the records stay deleted even if the profile
            // lookup that follows finds no row and throws.
            db.SubmitChanges();

            //Remove Profile of the table name (TblProfileInAlignment) 
            var data = db.TblProfileInAlignments.First(x => x.Id == ProfileId);
            db.TblProfileInAlignments.DeleteOnSubmit(data);
            db.SubmitChanges();

            // Returns 0 on every path that completes.
            return 0;

        }
        /// <summary>
        /// Save a record item of a profile.
        /// </summary>
        public static int SaveRecordProfile(RecordInProfileVM pa)
        {
            // A positive Id updates an existing row. An Id of 0 or below inserts a new row.
            if (pa.Id > 0)
            {
                // First throws when no record has this Id. The update copies every field except
                // ProfileId, so it cannot move a record to another profile.
                TblRecordInProfile data = db.TblRecordInProfiles.First(x => x.Id == pa.Id);
                data.EntranceGrade = pa.EntranceGrade;
                data.ExitGrade = pa.ExitGrade;
                data.IsLinear = pa.IsLinear;
                data.PVCElevation = pa.PVCElevation;
                data.PVCStation = pa.PVCStation;
                data.PVIElevation = pa.PVIElevation;
                data.PVIStation = pa.PVIStation;
                data.PVTElevation = pa.PVTElevation;
                data.PVTStation = pa.PVTStation;
                data.TangentGrade = pa.TangentGrade;
                data.TangentLength = pa.TangentLength;
                data.VCLength = pa.VCLength;
                db.SubmitChanges();
                return pa.Id;

            }
            else
            {
                TblRecordInProfile data = new TblRecordInProfile
                {
                    EntranceGrade = pa.EntranceGrade,
                    ExitGrade = pa.ExitGrade,
                    IsLinear = pa.IsLinear,
                    ProfileId = pa.ProfileId,
                    PVCElevation = pa.PVCElevation,
                    PVCStation = pa.PVCStation,
                    PVIElevation = pa.PVIElevation,
                    PVIStation = pa.PVIStation,
                    PVTElevation = pa.PVTElevation,
                    PVTStation = pa.PVTStation,
                    TangentGrade = pa.TangentGrade,
                    TangentLength = pa.TangentLength,
                    VCLength = pa.VCLength
                };
                // ProfileId is set only on this insert path.
                db.TblRecordInProfiles.InsertOnSubmit(data);
                db.SubmitChanges();
                // Id is read after SubmitChanges, so it holds the value stored for the new row.
                return data.Id;
            }
        }

        public static RecordInProfileVM GetRecordProfile(int id)
        {

            var q = from pa in db.TblRecordInProfiles.Where(pa => pa.Id == id)
                    select new RecordInProfileVM
                    {
                        Id = pa.Id,
                        EntranceGrade = pa.EntranceGrade,
                        ExitGrade = pa.ExitGrade,
                        IsLinear = pa.IsLinear,
                        ProfileId = pa.ProfileId,
                        PVCElevation = pa.PVCElevation,
                        PVCStation = pa.PVCStation,
                        PVIElevation = pa.PVIElevation,
                        PVIStation = pa.PVIStation,
                        PVTElevation = pa.PVTElevation,
                        PVTStation = pa.PVTStation,
                        TangentGrade = pa.TangentGrade,
                        TangentLength = pa.TangentLength,
                        VCLength = pa.VCLength
                    };
            // Returns null when no record has this id.
            return q.FirstOrDefault();

        }

        /// <summary>
        /// Finds the record of the profile whose PVCStation to PVTStation range contains station.
        /// Both ends of the range are inclusive.
        /// </summary>
        public static RecordInProfileVM GetRecordProfileByStation(int profileid, double station)
        {
            // For example, with records covering 0–100 and 100–200, station 100 matches both, and
            // FirstOrDefault returns either one because there is no ordering. A station outside
            // every range gives null.
            var q = from pa in db.TblRecordInProfiles.Where(pa => pa.ProfileId == profileid &&
                        (pa.PVCStation <= station && pa.PVTStation >= station))
                    select new RecordInProfileVM
                    {
                        Id = pa.Id,
                        EntranceGrade = pa.EntranceGrade,
                        ExitGrade = pa.ExitGrade,
                        IsLinear = pa.IsLinear,
                        ProfileId = pa.ProfileId,
                        PVCElevation = pa.PVCElevation,
                        PVCStation = pa.PVCStation,
                        PVIElevation = pa.PVIElevation,
                        PVIStation = pa.PVIStation,
                        PVTElevation = pa.PVTElevation,
                        PVTStation = pa.PVTStation,
                        TangentGrade = pa.TangentGrade,
                        TangentLength = pa.TangentLength,
                        VCLength = pa.VCLength
                    };
            return q.FirstOrDefault();

        }


    }
}
