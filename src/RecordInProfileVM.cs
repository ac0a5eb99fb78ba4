/*
 * Holds one element of a profile, keyed by ProfileId. PVC and PVT station and elevation are always
 * present. PVI, the grades, TangentLength and VCLength are nullable. IsLinear is only a stored
 * flag; nothing here computes any value.
 */
namespace GALBERIX
{
    public class RecordInProfileVM
    {
        public int Id { get; set; }
        public int ProfileId { get; set; }
        public bool IsLinear { get; set; }
        public double PVCStation { get; set; }
        public double PVCElevation { get; set; }
        public double? PVIStation { get; set; }
        public double? PVIElevation { get; set; }
        public double PVTStation { get; set; }
        public double PVTElevation { get; set; }
        public double? EntranceGrade { get; set; }
        public double? ExitGrade { get; set; }
        public double? TangentGrade { get; set; }
        public double? TangentLength { get; set; }
        public double? VCLength { get; set; }
    }
}
