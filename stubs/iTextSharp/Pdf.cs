// Stands in for iTextSharp 5 (namespace iTextSharp.text.pdf), handing the work to iTextSharp.LGPLv2.Core.
extern alias LGPL;
using System.IO;
using L = LGPL::iTextSharp.text.pdf;

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        readonly L.PdfWriter Inner;
        PdfWriter(L.PdfWriter writer) { Inner = writer; }
        public PdfContentByte DirectContent { get { return new PdfContentByte(Inner.DirectContent); } }
        public static PdfWriter GetInstance(Document document, Stream os) { return new PdfWriter(L.PdfWriter.GetInstance(document.Inner, os)); }
    }

    public class PdfContentByte
    {
        public const int ALIGN_RIGHT = 2;
        internal readonly L.PdfContentByte Inner;
        internal PdfContentByte(L.PdfContentByte c) { Inner = c; }
        public void AddImage(Image image, double a, double b, double c, double d, double e, double f)
        {
            Inner.AddImage((LGPL::iTextSharp.text.Image)image.Inner, (float)a, (float)b, (float)c, (float)d, (float)e, (float)f);
        }
        public void SetColorFill(BaseColor value) { Inner.SetColorFill(value.Inner); }
        public void Rectangle(float x, float y, float w, float h) { Inner.Rectangle(x, y, w, h); }
        public void Fill() { Inner.Fill(); }
    }

    public class ColumnText
    {
        public static void ShowTextAligned(PdfContentByte canvas, int alignment, Phrase phrase, float x, float y, float rotation)
        {
            L.ColumnText.ShowTextAligned(canvas.Inner, alignment, phrase.Inner, x, y, rotation);
        }
    }

    /// <summary>
    /// The properties below can only be set in this stub, whereas iTextSharp 5's PdfPCell lets each
    /// of them be read back too.
    /// </summary>
    public class PdfPCell
    {
        internal readonly L.PdfPCell Inner;
        internal PdfPCell(L.PdfPCell c) { Inner = c; }
        public PdfPCell(Phrase phrase) { Inner = new L.PdfPCell(phrase.Inner); }
        public float BorderWidth { set { Inner.BorderWidth = value; } }
        public float Padding { set { Inner.Padding = value; } }
        public float PaddingTop { set { Inner.PaddingTop = value; } }
        public int Colspan { set { Inner.Colspan = value; } }
        public int Rowspan { set { Inner.Rowspan = value; } }
        public int HorizontalAlignment { set { Inner.HorizontalAlignment = value; } }
        public int VerticalAlignment { set { Inner.VerticalAlignment = value; } }
        public BaseColor BackgroundColor { set { Inner.BackgroundColor = value.Inner; } }
    }

    /// <summary>
    /// As with cells, these table properties can be set but not read here, unlike iTextSharp 5's
    /// PdfPTable, where each has a getter.
    /// </summary>
    public class PdfPTable
    {
        internal readonly L.PdfPTable Inner;
        public readonly PdfPCell DefaultCell;
        public PdfPTable(int numColumns) { Inner = new L.PdfPTable(numColumns); DefaultCell = new PdfPCell(Inner.DefaultCell); }
        public float TotalWidth { set { Inner.TotalWidth = value; } }
        public bool LockedWidth { set { Inner.LockedWidth = value; } }
        public int HorizontalAlignment { set { Inner.HorizontalAlignment = value; } }
        public int HeaderRows { set { Inner.HeaderRows = value; } }
        public bool SkipFirstHeader { set { Inner.SkipFirstHeader = value; } }
        public void SetWidths(int[] relativeWidths) { Inner.SetWidths(relativeWidths); }
        public void SetWidths(float[] relativeWidths) { Inner.SetWidths(relativeWidths); }
        public void AddCell(PdfPCell cell) { Inner.AddCell(cell.Inner); }
    }
}
