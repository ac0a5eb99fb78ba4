/*
 * Names two check kinds numbered one and two; the default zero matches neither.
 */
namespace GALBERIX
{
    public enum StandCheckTypeEnum
    {
        CurbRamp = 1,
        Template = 2,

        
    }
}
