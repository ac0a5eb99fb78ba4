namespace GALBERIX
{
    /// <summary>
    /// The running CAD application. The host may set USTN; otherwise one is made on first use.
    /// </summary>
    public class AutocadFunction
    {
        public static MicroStationDGN.ApplicationClass USTN = new MicroStationDGN.ApplicationClass();
    }
}
