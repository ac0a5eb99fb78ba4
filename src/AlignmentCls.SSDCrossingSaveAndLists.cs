/*
 * Persists and lists crossing sight-distance records through the shared LINQ to SQL context db.
 * RemoveISD deletes a row from TblISDs, SaveSSDCrossing inserts or updates a TblSSDCrossing row
 * from an SSDCrossingVM, and the two list methods read rows back. Each write calls SubmitChanges
 * immediately, so every call commits on its own. Saving stamps PublicFunction.DefaultProjectId on
 * the row and both lists filter on it, so a row saved under one default project is not listed once
 * that value changes.
 */
using System.Collections.Generic;
using System.Linq;
using GALBERIX;
using System.Windows.Forms;


 namespace GALBERIX
 {
     public partial class AlignmentCls
     {

         //删除交叉口视距记录
         public static int RemoveISD(int id)
         {
             // First throws InvalidOperationException when no row has this ID, so nothing is
             // deleted and the caller must pass an existing ID.
             var srd = (from iv in db.TblISDs
                        where iv.ID == id
                        select iv).First();
             // DeleteOnSubmit only marks the row; the delete reaches the database at the
             // SubmitChanges call below.
             db.TblISDs.DeleteOnSubmit(srd);
             db.SubmitChanges();

             // Every path that returns gives 0, so the result says nothing beyond not having
             // thrown.
             return 0;
         }
          
         //保存交叉视距
         public static int SaveSSDCrossing(SSDCrossingVM iv)
         {     
             // ID chooses the operation: a positive ID updates the row with that Id, while 0 or a
             // negative ID inserts. For example, ID 7 overwrites row 7, and ID 0 creates a row and
             // returns its new Id.
             if (iv.ID > 0)
             {
                 // As in RemoveISD, a positive ID with no matching row makes First throw before
                 // any field is changed.
                 var srd = (from i in db.TblSSDCrossings
                            where i.Id == iv.ID
                            select i).First();

                 // Every column is overwritten from the view model, so default or blank values in
                 // iv replace the stored ones.
                 srd.AlignmentId = iv.AlignmentId;
                 srd.CrossingType = iv.CrossingType;
                 srd.DesignSpeed = iv.DesignSpeed;
                 srd.EntranceGrade = iv.EntranceGrade;
                 srd.ExitGrade = iv.ExitGrade;
                 srd.GradeDiff = iv.GradeDiff;
                 srd.IsFollowTraffic = iv.IsFollowTraffic;
                 srd.MinVCLength = iv.MinVCLength;
                 srd.ProfileId = iv.ProfileId;
                 srd.PX = iv.PX;
                 srd.PY = iv.PY;
                 srd.RoadwayId = iv.RoadwayId;
                 srd.SightDistance = iv.SightDistance;
                 srd.Station = iv.Station;
                 srd.VCLength = iv.VCLength;
                 srd.VerticalClearance = iv.VerticalClearance;
                 srd.DesignVehicleType = iv.DesignVehicleType;
                 srd.EyeHeight = iv.EyeHeight;
                 // The view model's IsMeet feeds the Meet column, which the list methods show as
                 // OK or NO.
                 srd.Meet = iv.IsMeet;
                 srd.Note = iv.Note;
                 srd.ObjectHeight = iv.ObjectHeight;
                 srd.VeriferDate = iv.VeriferDate;
                 srd.Verifier = iv.Verifier;
                 srd.CheckDate = iv.CheckDate;
                 srd.Checker = iv.Checker;
                 srd.DesignDate = iv.DesignDate;

                 srd.Designer = iv.Designer;
                 srd.DgnFile = iv.DgnFile;
                 // ProjectId ignores the view model and takes the current default project, so an
                 // update can move a row into that project.
                 srd.ProjectId = PublicFunction.DefaultProjectId;
                 srd.Legend = iv.Legend;
                 db.SubmitChanges();
                 return iv.ID;
             }
             else
             {
                 // Uses the same field mapping as the update branch, so the two must be kept in
                 // step when columns are added.
                 TblSSDCrossing tblisd = new TblSSDCrossing()
                 {
                     AlignmentId = iv.AlignmentId,
                     CrossingType = iv.CrossingType,
                     DesignSpeed = iv.DesignSpeed,
                     EntranceGrade = iv.EntranceGrade,
                     ExitGrade = iv.ExitGrade,
                     GradeDiff = iv.GradeDiff,
                     IsFollowTraffic = iv.IsFollowTraffic,
                     MinVCLength = iv.MinVCLength,
                     ProfileId = iv.ProfileId,
                     PX = iv.PX,
                     PY = iv.PY,
                     RoadwayId = iv.RoadwayId,
                     SightDistance = iv.SightDistance,
                     Station = iv.Station,
                     VCLength = iv.VCLength,
                     VerticalClearance = iv.VerticalClearance,
                     DesignVehicleType = iv.DesignVehicleType,
                     EyeHeight = iv.EyeHeight,
                     Meet = iv.IsMeet,
                     Note = iv.Note ,
                     ObjectHeight = iv.ObjectHeight,
                     VeriferDate = iv.VeriferDate,
                     Verifier = iv.Verifier,
                     CheckDate = iv.CheckDate,
                     Checker = iv.Checker,
                     DesignDate = iv.DesignDate,
                     Designer = iv.Designer,
                     DgnFile = iv.DgnFile,
                     ProjectId = PublicFunction.DefaultProjectId,
                     Legend = iv.Legend,
                 };
                 db.TblSSDCrossings.InsertOnSubmit(tblisd);
                 db.SubmitChanges();
                 // Id is read only after SubmitChanges has run the insert, so any key the context
                 // fills in is what the caller receives.
                 return tblisd.Id;
             }
         }

         


         //获取List 
         public static List<SSDCrossingSummaryVM> GetSSDCrossingList()
         {

             // Rows are limited to the default project and sorted by the linked roadway's name
             // through the TblRoadwayInProject association.
             var list = from iv in db.TblSSDCrossings
                        where iv.ProjectId == PublicFunction.DefaultProjectId
                        orderby iv.TblRoadwayInProject.RoadwayName

                    select new SSDCrossingSummaryVM
                    {
                        // ID carries the row key, which SaveSSDCrossing treats as an update when
                        // it is positive.
                        ID = iv.Id,
                        MeetStr = (bool)iv.Meet ? "OK" : "NO",

                        MinVCLength = iv.MinVCLength,
                        PX = iv.PX,
                        PY = iv.PY,
                        RoadName = iv.TblRoadwayInProject.RoadwayName,
                        Station = iv.Station,
                        VCLength = iv.VCLength,
                        DgnFile = iv.DgnFile,                        

                    };

             // ToList runs the query now, so the list reflects the default project and table
             // contents at call time.
             return list.ToList();
         }

         //获取List 
         public static List<SSDCrossingVM> GetSSDCrossingListforPrint()
         {

             // Uses the same filter and order as the summary list but fills the fuller
             // SSDCrossingVM without ID, PX or PY.
             var list = from iv in db.TblSSDCrossings
                        where iv.ProjectId == PublicFunction.DefaultProjectId
                        orderby iv.TblRoadwayInProject.RoadwayName

                        select new SSDCrossingVM
                        {
                            // The vehicle and crossing type codes are turned into display names by
                            // the PublicFunction helpers.
                            MeetStr = (bool)iv.Meet ? "OK" : "NO",
                            DesignVehicle = PublicFunction.GetDesignVehicleName(iv.DesignVehicleType),
                            CrossingTypeName = PublicFunction.GetCrossingType(iv.CrossingType),
                            DesignSpeed = iv.DesignSpeed,
                            EntranceGrade = iv.EntranceGrade,
                            ExitGrade = iv.ExitGrade,
                            GradeDiff = iv.GradeDiff,
                            IsFollowTraffic = (bool)iv.IsFollowTraffic,
                            MinVCLength = iv.MinVCLength,
                            RoadName = iv.TblRoadwayInProject.RoadwayName,
                            SightDistance = iv.SightDistance,                            
                            Station = iv.Station,                       
                            VCLength = iv.VCLength,
                            VerticalClearance = iv.VerticalClearance,
                            EyeHeight = iv.EyeHeight,
                            Note = iv.Note,
                            ObjectHeight = iv.ObjectHeight,   
                            VeriferDate = iv.VeriferDate,
                            Verifier = iv.Verifier,
                            CheckDate = iv.CheckDate,
                            Checker = iv.Checker,
                            DesignDate = iv.DesignDate,
                            Designer = iv.Designer,
                            DgnFile = iv.DgnFile,  
                            Legend = iv.Legend,

                        };

             // The query, including the PublicFunction name lookups, is executed here.
             return list.ToList();
         }



    } 
 }
