/*
 * Describes one reference document as plain auto-properties: its title, edition, author,
 * publisher, category and where a copy is kept, whether on the web, on a local path or as a hard
 * copy. Nothing checks or links these values.
 */
namespace GALBERIX
{
    using System;

    public class ReferenceBookVM
    {
        public int RBCID { get; set; }
        public string ReferenceBook { get; set; }
        public string Edition { get; set; }
        public string Author { get; set; }
        /// <summary>
        /// Nullable, so an unknown revision date is null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> ReviseDate { get; set; }
        public string Category { get; set; }
        public string Publisher { get; set; }
        public string State { get; set; }
        public string WebLocation { get; set; }
        public string WebFileType { get; set; }
        public string LocalPath { get; set; }
        public string LocalFileType { get; set; }
        public string HardCopyPlace { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// Nullable, so an unknown page count stays distinct from zero pages.
        /// </summary>
        public Nullable<int> TotalPages { get; set; }
        public string Note { get; set; }
        public string Description { get; set; }

    }
}
