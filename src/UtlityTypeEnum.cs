/*
 * Names thirteen utility kinds numbered one to thirteen, so the default value zero matches none of
 * them.
 */
namespace GALBERIX
{
    public enum UtlityTypeEnum
    {
        CATV = 1,
        ELECTRIC = 2,
        FIBER = 3,
        GAS = 4,
        IRRIGATION = 5,
        LIGHTING = 6,
        SANITARY = 7,
        STORM = 8,
        TRAFFIC = 9,
        WATERSERVICE = 10,
        WATERLINE = 11,
        OTHER = 12,
        TBD = 13
    }
}
