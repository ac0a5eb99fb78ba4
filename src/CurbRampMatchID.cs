/*
 * Pairs an integer ID from a template with one from a CurbRamp; both start at zero.
 */
namespace GALBERIX
{
  public class CurbRampMatchID
  {
    int _IDinTemplate;
    public int IDinTemplate 
    {
      get { return _IDinTemplate; }
      set { _IDinTemplate = value; }
    }

    int _IDinCurbRamp;
    public int IDinCurbRamp 
    {
      get { return _IDinCurbRamp; }
      set { _IDinCurbRamp = value; }
    }
  }
}
