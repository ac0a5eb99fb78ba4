/*
 * Carries the full record behind a roadway criteria result, adding agency, comments and, for each
 * of the Ini, QC and QA stages, the checker and date; System is imported for DateTime.
 */
using System;

namespace GALBERIX
{
    public class CriteriaInRoadwayVM
    {
        public int Id { get; set; }
        public int RoadwayId { get; set; }
        public int CriteriaId { get; set; }
        /// <summary>
        /// Nullable, as in the summary form, so a row need not name a criteria item.
        /// </summary>
        public int? CriteriaItemId { get; set; }
        public string AgencyName { get; set; }
        public string CriteriaName { get; set; }
        public string CADFile { get; set; }
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public string Comments { get; set; }
        public string CurrentValue { get; set; }
        public string ExceptionForm { get; set; }
        public string Location { get; set; }
        public bool IsException { get; set; }
        public bool MeetCriteria { get; set; }
        /// <summary>
        /// Status codes are plain integers; no names for them are defined here.
        /// </summary>
        public int IniStatus { get; set; }
        public string IniChecker { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a stage that was never dated reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime IniDate { get; set; }
        public string IniComments { get; set; }
        public int QCStatus { get; set; }
        public string QCChecker { get; set; }
        public DateTime QCDate { get; set; }
        public string QCComments { get; set; }
        public int QAStatus { get; set; }
        public string QAChecker { get; set; }
        public DateTime QADate { get; set; }
        public string QAComments { get; set; }
    }
}
