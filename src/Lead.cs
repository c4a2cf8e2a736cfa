namespace Obsalin
{
    /// <summary>
    /// A seller that a run collected, as the results grid and the export show it.
    /// </summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string City { get; set; }
    }
}
