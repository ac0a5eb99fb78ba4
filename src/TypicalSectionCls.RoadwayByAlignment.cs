/*
 * Finds the roadway row whose AlignmentID matches and copies its columns into a
 * RoadwayInProjectVM, read through the class's static db. One method copies the design limits with
 * the location, the other only the centre point and name.
 */
using GALBERIX;
using System.Linq;
using System.Data.Linq;
namespace GALBERIX
{
    using GALBERIX;



    using System.Linq;


    using System.Data.Linq;

    public partial class TypicalSectionCls
    {

        public static RoadwayInProjectVM GetRoadwayInfByAlignment(int algid)
        {
            // FirstOrDefault returns null when no row matches, so callers must check. If several
            // rows match, the query has no ordering, so which one returns is not fixed.
            return (from TS in db.TblRoadwayInProjects
                    where TS.AlignmentID == algid
                    select new RoadwayInProjectVM()
                    {
                        DesignSpeed = TS.DesignSpeed,
                        HorizontalMaximumAlgebraicDifference = TS.HorizontalMaximumAlgebraicDifference,
                        MaximumGradient = TS.MaximumGradient,
                        MinimumGradient = TS.MinimumGradient,
                        MinimumKValueofCrest = TS.MinimumKValueofCrest,
                        MinimumKValueofSag = TS.MinimumKValueofSag,
                        MinimumRadius = TS.MinimumRadius,
                        VerticalMaxAlgebraicDifference = TS.VerticalMaxAlgebraicDifference,
                        Superelevation = TS.Superelevation,
                        LaneWidths = TS.LaneWidths,
                        TotalLane = TS.TotalLane,
                        NormalCrossSlope = TS.NormalCrossSlope,
                        CenterX = TS.CenterX.GetValueOrDefault(),
                        CenterY = TS.CenterY.GetValueOrDefault(),
                        RoadwayName = TS.RoadwayName
                    }).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same filter and null result as GetRoadwayInfByAlignment, but the other
        /// view-model properties keep their defaults.
        /// </summary>
        public static RoadwayInProjectVM GetRoadwayLocationByAlignment(int algid)
        {
            return (from TS in db.TblRoadwayInProjects
                    where TS.AlignmentID == algid
                    select new RoadwayInProjectVM()
                    {
                        // GetValueOrDefault turns a missing coordinate into its type's default, so
                        // an absent location looks like one at the origin.
                        CenterX = TS.CenterX.GetValueOrDefault(),
                        CenterY = TS.CenterY.GetValueOrDefault(),
                        RoadwayName = TS.RoadwayName
                    }).FirstOrDefault();
        }
    }
}
