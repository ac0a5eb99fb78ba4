/*
 * Carries three nullable double values (MinEle, MaxEle and Ele) and an int EleType, with no checks
 * relating them.
 */
namespace GALBERIX
{
  public class GetPointMinMaxEleVM
  {
    /// <summary>
    /// Null stays distinct from zero, so an unset value can be told apart.
    /// </summary>
    double? _MinEle;
    public double? MinEle 
    {
      get { return _MinEle; }
      set { _MinEle = value; }
    }

    double? _MaxEle;
    public double? MaxEle 
    {
      get { return _MaxEle; }
      set { _MaxEle = value; }
    }

    double? _Ele;
    public double? Ele 
    {
      get { return _Ele; }
      set { _Ele = value; }
    }

    int _EleType;
    public int EleType 
    {
      get{ return _EleType; }
      set{ _EleType = value; }
    }
  }
}
