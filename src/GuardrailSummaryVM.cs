/*
 * Holds the core guardrail values shared by summary listings and, through inheritance, by the
 * detail type. All members are plain auto-properties with no logic.
 */
namespace GALBERIX
{
    public class GuardrailSummaryVM
    {
        public int Id { get; set; }
        public int ProjectId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public double GuardrailBeginPointX { get; set; }
        public double GuardrailBeginPointY { get; set; }
        public double MostRightPointX { get; set; }
        public double MostRightPointY { get; set; }
        /// <summary>
        /// Stations are strings, so ordering or comparing them numerically needs parsing.
        /// </summary>
        public string BeginStation { get; set; }
        public string EndStation { get; set; }
        public string DGNFile { get; set; }
        /// <summary>
        /// A plain int that defaults to 0 when not assigned.
        /// </summary>
        public int Status { get; set; }
        public double TotalLength { get; set; }
        public string Creator { get; set; }
        public string Updator { get; set; }
        public string Approver { get; set; }
        public double LON { get; set; }

    }
}
