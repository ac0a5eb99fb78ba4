/*
 * Carries one total length with optional upstream and downstream system ids.
 */
namespace GALBERIX
{
    public class GuardrailReportVM
    {
        public double TotalLength { get; set; }
        public int? UpstreamSystem { get; set; }
        public int? DownstreamSystem { get; set; }

    }
}
