// Stands in for the CAD program's COM interop (MicroStationDGN): its point, matrix and mode types.
namespace MicroStationDGN
{
    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;
    }

    public struct Matrix3d
    {
        public Point3d RowX;
        public Point3d RowY;
        public Point3d RowZ;
    }

    public enum MsdConversionMode { msdConversionModeAlways, msdConversionModeMastersToMsd }

    public enum MsdDrawingMode { msdDrawingModeNormal }
}
