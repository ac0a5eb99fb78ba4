/*
 * Holds a software Code and Name, the same two fields seeded from the CSV.
 */
namespace GALBERIX
{
    public class SoftwareVM
    {
        public int Code { get; set; }
        public string Name { get; set; }
    }
}
