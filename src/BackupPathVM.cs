/*
 * Plain data holders with auto-properties and no logic. One class holds a backup path, working
 * folder, station format and minimum and maximum grade bounds per road category. One is a backup
 * file entry with a selection flag, and one is a file record with keyword, description, backup
 * flag and last backup time. Each carries its own Id and a projectId.
 */
using System;

namespace GALBERIX
{
    public class BackupPathVM
    {
        public int Id { get; set; }
        public int projectId { get; set; }
        public string BackupPath { get; set; }
        public string WorkingFolder { get; set; }
        public string StationFormat { get; set; }
        /// <summary>
        /// Nullable, so a record can leave this value unset rather than store zero.
        /// </summary>
        public int? PlusPosition { get; set; }
        /// <summary>
        /// Each category has a Min and Max pair of nullable doubles; the class itself keeps no
        /// ordering between them.
        /// </summary>
        public double? MinGradeDefault { get; set; }
        public double? MaxGradeDefault { get; set; }
        public double? MinGradeofMainline { get; set; }
        public double? MaxGradeofMainline { get; set; }
        public double? MinGradeCollector { get; set; }
        public double? MaxGradeCollector { get; set; }
        public double? MinGradeConnector { get; set; }
        public double? MaxGradeConnector { get; set; }
        public double? MinGradeIntersection { get; set; }
        public double? MaxGradeIntersection { get; set; }
        public double? MinGradeRoundabout { get; set; }
        public double? MaxGradeRoundabout { get; set; }
        public double? MinGradeRamp { get; set; }
        public double? MaxGradeRamp { get; set; }
        public double? MinGradeCrossStreet { get; set; }
        public double? MaxGradeCrossStreet { get; set; }
        public double? MinGradeFrontageRoad { get; set; }
        public double? MaxGradeFrontageRoad { get; set; }
        public double? MinGradeUTurn { get; set; }
        public double? MaxGradeUTurn { get; set; }
        public double? MinGradeShared { get; set; }
        public double? MaxGradeShared { get; set; }
        public double? MinGradeOther { get; set; }
        public double? MaxGradeOther { get; set; }
    }

    public class BackupFileVM
    {
        public int Id { get; set; }
        public int projectId { get; set; }
        public string FileName { get; set; }
        public bool Selected { get; set; }
    }

    public class FileManagerVM
    {
        public int Id { get; set; }
        public int projectId { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string Keyword { get; set; }
        public string Description { get; set; }
        public bool IsBackup { get; set; }
        /// <summary>
        /// Null when no time is held; the class does not tie this value to IsBackup.
        /// </summary>
        public DateTime? LastBackupTime { get; set; }
    }
}
