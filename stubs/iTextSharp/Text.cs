// Stands in for iTextSharp 5 (namespace iTextSharp.text), handing the work to iTextSharp.LGPLv2.Core.
extern alias LGPL;
using System.IO;
using L = LGPL::iTextSharp.text;

namespace iTextSharp.text
{
    public class Element
    {
        public const int ALIGN_LEFT = 0;
        public const int ALIGN_CENTER = 1;
        public const int ALIGN_RIGHT = 2;
    }

    public class Rectangle : Element
    {
        internal readonly L.Rectangle R;
        internal Rectangle(L.Rectangle r) { R = r; }
        public float Width { get { return R.Width; } }
        public float Height { get { return R.Height; } }
        public Rectangle Rotate() { return new Rectangle(R.Rotate()); }
    }

    public class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(L.PageSize.A4);
    }

    public class BaseColor
    {
        internal readonly L.BaseColor C;
        BaseColor(L.BaseColor c) { C = c; }
        public BaseColor(int red, int green, int blue) : this(new L.BaseColor(red, green, blue)) { }
        public static readonly BaseColor BLACK = new BaseColor(L.BaseColor.Black);
        public static readonly BaseColor BLUE = new BaseColor(L.BaseColor.Blue);
        public static readonly BaseColor LIGHT_GRAY = new BaseColor(L.BaseColor.LightGray);
        public static readonly BaseColor WHITE = new BaseColor(L.BaseColor.White);
        public static readonly BaseColor YELLOW = new BaseColor(L.BaseColor.Yellow);
    }

    public class Font
    {
        public enum FontFamily { HELVETICA = 1, TIMES_ROMAN = 2 }
        public const int NORMAL = 0;
        public const int BOLD = 1;
        public const int ITALIC = 2;
        public const int BOLDITALIC = 3;
        public const int UNDERLINE = 4;
        internal readonly L.Font F;
        public Font(FontFamily family, float size, int style) { F = new L.Font((int)family, size, style); }
        public Font(FontFamily family, float size, int style, BaseColor color) { F = new L.Font((int)family, size, style, color.C); }
        public void SetStyle(int style) { F.SetStyle(style); }
    }

    public class Chunk
    {
        internal readonly L.Chunk C;
        public Chunk(string content, Font font) { C = new L.Chunk(content, font.F); }
        public Chunk SetBackground(BaseColor color) { C.SetBackground(color.C); return this; }
        public Chunk SetBackground(BaseColor color, float extraLeft, float extraBottom, float extraRight, float extraTop)
        {
            C.SetBackground(color.C, extraLeft, extraBottom, extraRight, extraTop);
            return this;
        }
    }

    public class Phrase
    {
        internal readonly L.Phrase P;
        public Phrase(string str, Font font) { P = new L.Phrase(str, font.F); }
    }

    public class Paragraph
    {
        internal readonly L.Paragraph P;
        public Paragraph() { P = new L.Paragraph(); }
        public Paragraph(Chunk chunk) { P = new L.Paragraph(chunk.C); }
        public float IndentationLeft { set { P.IndentationLeft = value; } }
        public float IndentationRight { set { P.IndentationRight = value; } }
        public float SpacingBefore { set { P.SpacingBefore = value; } }
        public float SpacingAfter { set { P.SpacingAfter = value; } }
        public bool Add(pdf.PdfPTable table) { return P.Add(table.T); }
    }

    public class Document
    {
        internal readonly L.Document D;
        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            D = new L.Document(pageSize.R, marginLeft, marginRight, marginTop, marginBottom);
        }
        public void Open() { D.Open(); }
        public void Close() { D.Close(); }
        public bool NewPage() { return D.NewPage(); }
        public bool Add(Paragraph element) { return D.Add(element.P); }
    }

    public class Image : Rectangle
    {
        internal Image(L.Image image) : base(image) { }
        public bool ScaleToFitHeight { get; set; }
        public static Image GetInstance(System.Drawing.Image image, BaseColor color)
        {
            using (var bitmap = new System.Drawing.Bitmap(image.Width, image.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            using (var stream = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.FromArgb(color.C.R, color.C.G, color.C.B));
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return new Image(L.Image.GetInstance(stream.ToArray()));
            }
        }
    }

    public class Jpeg : Image
    {
        public Jpeg(byte[] img) : base(new L.Jpeg(img)) { }
    }
}
