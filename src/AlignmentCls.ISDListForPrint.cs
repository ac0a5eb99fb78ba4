/*
 * Builds the printable intersection-sight-distance summary: it reads the ISD records of the
 * current default project from the shared static `db` context, sorts them by name and copies each
 * row's stored fields into a flat `ISDVM`. Related road, alignment and profile names are pulled
 * through navigation properties, and a few display values are derived along the way. The method
 * has no local state, so each call queries again and returns a new list that reflects the data and
 * default project at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        #region  ISD Summary

        /// <summary>
        /// The result depends on `PublicFunction.DefaultProjectId` being set before the call, since
        /// only rows whose `ProjectId` equals it are returned. When the project has no ISD rows,
        /// the result is an empty list, not null. Rows with equal names come back in no guaranteed
        /// relative order, because only `Name` is used for sorting.
        /// </summary>
        public static List<ISDVM> GetISDListforPrint()
        {
            // Filtering, sorting and projection are composed first, and `ToList` runs them in one
            // pass, so the caller gets a fully built list. `MeetStr` compares `IsMeet == true`, so
            // only a true value gives "OK", while false or an unset value gives "NO". For example,
            // a row with `IsMeet` unset prints "NO", and `IsMeet` is also copied as it stands.
            // Each related-object pair splits the major and minor road: the plain navigation
            // property feeds the Major name and the one suffixed "1" feeds the Minor name, for
            // roadway, alignment and profile alike. `Type` and `DesignVehicle` are resolved from
            // `TypeId` and `DesignVehicleType` by `PublicFunction` helpers, and the raw ids are
            // kept too.
            return db.TblISDs.Where(iv => iv.ProjectId == PublicFunction.DefaultProjectId).OrderBy(iv => iv.Name).Select(iv => new ISDVM()
            {
                DesignVehicleType = iv.DesignVehicleType,
                EyeHeight = iv.EyeHeight,
                MeetStr = iv.IsMeet == true ? "OK" : "NO",
                RTMajorDesignSpeed = iv.RTMajorDesignSpeed,
                LTMajorDesignSpeed = iv.LTMajorDesignSpeed,
                MajorIsInbound = iv.MajorIsInbound,
                PAMajorProfileGrade = iv.PAMajorProfileGrade,
                PFMajorProfileGrade = iv.PFMajorProfileGrade,
                PGMajorProfileGrade = iv.PGMajorProfileGrade,
                MajorRoadName = iv.TblRoadwayInProject.RoadwayName,
                MinorRoadName = iv.TblRoadwayInProject1.RoadwayName,
                Type = PublicFunction.GetISDType(iv.TypeId),
                MinorDesignSpeed = iv.MinorDesignSpeed,
                MinorIsInbound = iv.MinorIsInbound,
                PBMinorProfileGrade = iv.PBMinorProfileGrade,
                Name = iv.Name,
                Note = iv.Note,
                ObjectHeight = iv.ObjectHeight,
                Obstruction = iv.Obstruction,
                PAX = iv.PAX,
                PAY = iv.PAY,
                PBX = iv.PBX,
                PBY = iv.PBY,
                PCX = iv.PCX,
                PCY = iv.PCY,
                PDX = iv.PDX,
                PDY = iv.PDY,
                PEX = iv.PEX,
                PEY = iv.PEY,
                PFX = iv.PFX,
                PFY = iv.PFY,
                PGX = iv.PGX,
                PGY = iv.PGY,
                PAOffset = iv.PAOffset,
                PBOffset = iv.PBOffset,
                PCOffset = iv.PCOffset,
                PDOffset = iv.PDOffset,
                PEOffset = iv.PEOffset,
                PFOffset = iv.PFOffset,
                PGOffset = iv.PGOffset,
                PASta = iv.PASta,
                PBSta = iv.PBSta,
                PCSta = iv.PCSta,
                PDSta = iv.PDSta,
                PESta = iv.PESta,
                PFSta = iv.PFSta,
                PGSta = iv.PGSta,
                PHX = iv.PHX,
                PHY = iv.PHY,
                PHSta = iv.PHSta,
                PHOffset = iv.PHOffset,
                PDMajorProfileGrade = iv.PDMajorProfileGrade,
                PMLOffset = iv.PMLOffset,
                PMLSta = iv.PMLSta,
                PMLX = iv.PMLX,
                PMLY = iv.PMLY,
                PMROffset = iv.PMROffset,
                PMRSta = iv.PMRSta,
                PMRX = iv.PMRX,
                PMRY = iv.PMRY,
                TypeId = iv.TypeId,
                VeriferDate = iv.VeriferDate,
                Verifier = iv.Verifier,
                CheckDate = iv.CheckDate,
                Checker = iv.Checker,
                DesignDate = iv.DesignDate,
                Designer = iv.Designer,
                DgnFile = iv.DgnFile,
                MajorRoadAlignmentName = iv.TblAlignmentInProject.AlignmentName,
                MinorRoadAlignmentName = iv.TblAlignmentInProject1.AlignmentName,
                MajorRoadProfileName = iv.TblProfileInAlignment.Name,
                MinorRoadProfileName = iv.TblProfileInAlignment1.Name,
                Legend = iv.Legend,
                DesignVehicle = PublicFunction.GetDesignVehicleName(iv.DesignVehicleType),
                IsMeet = iv.IsMeet,
                AdjFactorLT = iv.AdjFactorLT,
                AdjFactorRT = iv.AdjFactorRT,
                ckCase1 = iv.ckCase1,
                ckCase2 = iv.ckCase2,
                ckCase3 = iv.ckCase3,
                ckCase4 = iv.ckCase4,
                ISDProvidedLT = iv.ISDProvidedLT,
                ISDProvidedRT = iv.ISDProvidedRT,
                ISDRequiredLT = iv.ISDRequiredLT,
                ISDRequiredRT = iv.ISDRequiredRT,
                LaneLT1 = iv.LaneLT1,
                LaneLT2 = iv.LaneLT2,
                LaneLT3 = iv.LaneLT3,
                LaneLT4 = iv.LaneLT4,
                LaneRT1 = iv.LaneRT1,
                LaneRT2 = iv.LaneRT2,
                LaneRT3 = iv.LaneRT3,
                LaneRT4 = iv.LaneRT4,
                MeetLT = iv.MeetLT,
                MeetRT = iv.MeetRT,
                TimeGapLT = iv.TimeGapLT,
                TimeGapRT = iv.TimeGapRT,
                KeyCaseLT = iv.KeyCaseLT,
                KeyCaseRT = iv.KeyCaseRT,
                LaneLT = iv.LaneLT,
                LaneRT = iv.LaneRT,
            }).ToList();
        }

        #endregion
    }
}
