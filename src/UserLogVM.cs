/*
 * Holds one log entry for a user in a software: its category, text and time, and the originating
 * computer name and IP address.
 */
namespace GALBERIX
{
    public class UserLogVM
    {
        public int UserId { get; set; }
        public string FullName { get; set; }
        public int SoftwareId { get; set; }
        public int LogCategory { get; set; }
        public string Log { get; set; }
        public System.DateTime LogTime { get; set; }
        public string ComputerName { get; set; }
        public string IPAddress { get; set; }
    }
}
