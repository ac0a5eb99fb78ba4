/*
 * Extends the terminal summary type with test, function, size, drawing-cell and installation
 * values, all as plain auto-properties with no logic.
 */
namespace GALBERIX
{
    using System;

    public class TerminalVM : TerminalSummaryVM
    {
        public int CompanyId { get; set; }
        public int Type { get; set; }
        public string TestSpecification { get; set; }
        public string TestLevel { get; set; }
        public string FunctionType { get; set; }
        public string PermanentApplication { get; set; }
        /// <summary>
        /// Length, width and height are doubles that default to 0 when unset.
        /// </summary>
        public double SystemLength { get; set; }
        public double SystemWidth { get; set; }
        public double SystemHeight { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// The library name and cell name are stored separately.
        /// </summary>
        public string CellLibraryName { get; set; }
        public string CellName { get; set; }
        public bool Installation { get; set; }
        public string Callout { get; set; }

    }
}
