/*
 * Filters a log by user name, software name and a time window.
 */
namespace GALBERIX
{
    public class LogFilterVM
    {
        public string username { get; set; }
        public string Softwarename { get; set; }
        public System.DateTime BeginTime { get; set; }
        public System.DateTime EndTime { get; set; }
    }
}
