/*
 * Pairs two level name strings, Ori_Level and Des_Level, without validation.
 */
namespace GALBERIX
{
    public class ReplaceLevelVM
    {
        public string Ori_Level { get; set; }
        public string Des_Level { get; set; }
    }
}
