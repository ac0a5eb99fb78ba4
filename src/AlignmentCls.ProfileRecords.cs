/*
 * Reads, exports, deletes and evaluates the vertical alignment records of one profile through the
 * shared db context, where deletions only reach the database at SubmitChanges. The list and export
 * methods return records in PVCStation order. GetElevationOfAStation finds the record whose
 * PVC–PVT span holds the station and evaluates either its straight grade or its parabola.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        #region "Shared RecordInProfile Functions"


        public static List<RecordInProfileVM> GetRecordProfileList(int ProfileId)
        {

            return db.TblRecordInProfiles.Where(pa => pa.ProfileId == ProfileId).OrderBy(pa => pa.PVCStation).Select(pa => new RecordInProfileVM { Id = pa.Id, EntranceGrade = pa.EntranceGrade, ExitGrade = pa.ExitGrade, IsLinear = pa.IsLinear, ProfileId = pa.ProfileId, PVCElevation = pa.PVCElevation, PVCStation = pa.PVCStation, PVIElevation = pa.PVIElevation, PVIStation = pa.PVIStation, PVTElevation = pa.PVTElevation, PVTStation = pa.PVTStation, TangentGrade = pa.TangentGrade, TangentLength = pa.TangentLength, VCLength = pa.VCLength }).ToList();
        }

        public static List<ExportRecordInProfileVM> GetExportRecordProfileList(int ProfileId)
        {

             // AsEnumerable moves the projection into memory, so the string formatting and
             // Math.Abs run in .NET. Example K value: VCLength 200 with grades 2 and -2 gives
             // |200/4| = "50.00".
             return db.TblRecordInProfiles.Where(pa => pa.ProfileId == ProfileId).OrderBy(pa => pa.PVCStation).AsEnumerable().Select(pa => new ExportRecordInProfileVM {
                
                CurveType = pa.IsLinear ? "": (pa.EntranceGrade>pa.ExitGrade?"Crest":"Sag"),
                EntranceGrade = pa.EntranceGrade,
                ExitGrade = pa.ExitGrade,
                PVIStation = pa.PVIStation,
                TangentGrade= pa.TangentGrade,
                TangentLength=pa.TangentLength,
                VCLength=pa.VCLength,
                Grade=pa.IsLinear? pa.TangentGrade.Value: (pa.ExitGrade.Value+pa.EntranceGrade.Value)/2,
                KValue = pa.IsLinear ? "":Math.Abs(pa.VCLength.Value/(pa.EntranceGrade.Value-pa.ExitGrade.Value)).ToString("0.00") 
                
             }).ToList();
        }
        public static int RemoveRecordProfile(int Id)
        {

            // First throws when no record has this Id. The method returns -1 in every path that
            // completes.
            TblRecordInProfile item = db.TblRecordInProfiles.First(x => x.Id == Id);
            db.TblRecordInProfiles.DeleteOnSubmit(item);
            db.SubmitChanges();
            return -1;
        }

        public static int RemoveAllRecordProfile(int profileId)
        {

            // The delete runs as one submit, and a profile with no records deletes nothing.
            var item = db.TblRecordInProfiles.Where(x => x.ProfileId == profileId);
            db.TblRecordInProfiles.DeleteAllOnSubmit(item);
            db.SubmitChanges();
            return -1;
        }


        public static double GetElevationOfAStation(double curSta, int ProfileId)
        {

            // -1000 is returned when no record's span holds the station.
            double res = -1000;
            // Both span ends are inclusive and there is no ordering, so at a station shared by two
            // records either one may be returned.
            var item = db.TblRecordInProfiles.Where(pa => (pa.ProfileId == ProfileId) && ((curSta >= pa.PVCStation) && (curSta <= pa.PVTStation))).Select(pa => new RecordInProfileVM {  EntranceGrade = pa.EntranceGrade, ExitGrade = pa.ExitGrade, IsLinear = pa.IsLinear, ProfileId = pa.ProfileId, PVCElevation = pa.PVCElevation, PVCStation = pa.PVCStation, PVIElevation = pa.PVIElevation, PVIStation = pa.PVIStation, PVTElevation = pa.PVTElevation, PVTStation = pa.PVTStation, TangentGrade = pa.TangentGrade, TangentLength = pa.TangentLength, VCLength = pa.VCLength }).FirstOrDefault();
            if (item != null)
            {
                if (item.IsLinear)
                    res = item.PVCElevation + ((curSta - item.PVCStation) * item.TangentGrade.Value / 100);
                else
                {
                    // Example: grades 2 then -2, VCLength 400, PVC elevation 100, station 200 past
                    // PVC: curParam = -1 and paramDis = 2, so res = -0.5·4 + 2·2 + 100 = 102.
                    double curParam = ((item.ExitGrade.Value - item.EntranceGrade.Value) / item.VCLength.Value) * 100;
                    double paramDis = ((curSta - item.PVCStation) / 100);
                    res = ((curParam / 2) * paramDis * paramDis) + (item.EntranceGrade.Value * paramDis) + item.PVCElevation;
                }
            }
            return res;
        }



        #endregion

        #region "Shared Variables"
        #endregion
        #region "Structures and Classes"
        #endregion
    }
}
