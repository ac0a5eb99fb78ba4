/*
 * Declares an empty type with no members.
 */
namespace GALBERIX
{
    public class StationRangeDrawVM
    {
    }
}
