// Stands in for iTextSharp 5 (namespace iTextSharp.text.pdf), handing the work to iTextSharp.LGPLv2.Core.
extern alias LGPL;
using System.IO;
using L = LGPL::iTextSharp.text.pdf;

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        readonly L.PdfWriter W;
        PdfWriter(L.PdfWriter writer) { W = writer; }
        public PdfContentByte DirectContent { get { return new PdfContentByte(W.DirectContent); } }
        public static PdfWriter GetInstance(Document document, Stream os) { return new PdfWriter(L.PdfWriter.GetInstance(document.D, os)); }
    }

    public class PdfContentByte
    {
        public const int ALIGN_RIGHT = 2;
        internal readonly L.PdfContentByte C;
        internal PdfContentByte(L.PdfContentByte c) { C = c; }
        public void AddImage(Image image, double a, double b, double c, double d, double e, double f)
        {
            C.AddImage((LGPL::iTextSharp.text.Image)image.R, (float)a, (float)b, (float)c, (float)d, (float)e, (float)f);
        }
        public void SetColorFill(BaseColor value) { C.SetColorFill(value.C); }
        public void Rectangle(float x, float y, float w, float h) { C.Rectangle(x, y, w, h); }
        public void Fill() { C.Fill(); }
    }

    public class ColumnText
    {
        public static void ShowTextAligned(PdfContentByte canvas, int alignment, Phrase phrase, float x, float y, float rotation)
        {
            L.ColumnText.ShowTextAligned(canvas.C, alignment, phrase.P, x, y, rotation);
        }
    }

    public class PdfPCell
    {
        internal readonly L.PdfPCell C;
        internal PdfPCell(L.PdfPCell c) { C = c; }
        public PdfPCell(Phrase phrase) { C = new L.PdfPCell(phrase.P); }
        public float BorderWidth { set { C.BorderWidth = value; } }
        public float Padding { set { C.Padding = value; } }
        public float PaddingTop { set { C.PaddingTop = value; } }
        public int Colspan { set { C.Colspan = value; } }
        public int Rowspan { set { C.Rowspan = value; } }
        public int HorizontalAlignment { set { C.HorizontalAlignment = value; } }
        public int VerticalAlignment { set { C.VerticalAlignment = value; } }
        public BaseColor BackgroundColor { set { C.BackgroundColor = value.C; } }
    }

    public class PdfPTable
    {
        internal readonly L.PdfPTable T;
        public readonly PdfPCell DefaultCell;
        public PdfPTable(int numColumns) { T = new L.PdfPTable(numColumns); DefaultCell = new PdfPCell(T.DefaultCell); }
        public float TotalWidth { set { T.TotalWidth = value; } }
        public bool LockedWidth { set { T.LockedWidth = value; } }
        public int HorizontalAlignment { set { T.HorizontalAlignment = value; } }
        public int HeaderRows { set { T.HeaderRows = value; } }
        public bool SkipFirstHeader { set { T.SkipFirstHeader = value; } }
        public void SetWidths(int[] relativeWidths) { T.SetWidths(relativeWidths); }
        public void SetWidths(float[] relativeWidths) { T.SetWidths(relativeWidths); }
        public void AddCell(PdfPCell cell) { T.AddCell(cell.C); }
    }
}
