namespace GALBERIX
{
    /// <summary>
    /// Uses Id where the sibling view models use ID.
    /// </summary>
    public class ProfileInAlignmentVM
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
