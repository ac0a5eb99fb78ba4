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
        internal readonly L.Rectangle Inner;
        internal Rectangle(L.Rectangle r) { Inner = r; }
        public float Width { get { return Inner.Width; } }
        public float Height { get { return Inner.Height; } }
        public Rectangle Rotate() { return new Rectangle(Inner.Rotate()); }
    }

    public class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(L.PageSize.A4);
    }

    public class BaseColor
    {
        internal readonly L.BaseColor Inner;
        BaseColor(L.BaseColor c) { Inner = c; }
        public BaseColor(int red, int green, int blue) : this(new L.BaseColor(red, green, blue)) { }
        public static readonly BaseColor BLACK = new BaseColor(L.BaseColor.Black);
        public static readonly BaseColor BLUE = new BaseColor(L.BaseColor.Blue);
        public static readonly BaseColor LIGHT_GRAY = new BaseColor(L.BaseColor.LightGray);
        public static readonly BaseColor WHITE = new BaseColor(L.BaseColor.White);
        public static readonly BaseColor YELLOW = new BaseColor(L.BaseColor.Yellow);
    }

    /// <summary>
    /// The FontFamily here lists only HELVETICA and TIMES_ROMAN; iTextSharp 5's enum also has
    /// COURIER, SYMBOL, ZAPFDINGBATS and UNDEFINED.
    /// </summary>
    public class Font
    {
        public enum FontFamily { HELVETICA = 1, TIMES_ROMAN = 2 }
        public const int NORMAL = 0;
        public const int BOLD = 1;
        public const int ITALIC = 2;
        public const int BOLDITALIC = 3;
        public const int UNDERLINE = 4;
        internal readonly L.Font Inner;
        public Font(FontFamily family, float size, int style) { Inner = new L.Font((int)family, size, style); }
        public Font(FontFamily family, float size, int style, BaseColor color) { Inner = new L.Font((int)family, size, style, color.Inner); }
        public void SetStyle(int style) { Inner.SetStyle(style); }
    }

    public class Chunk
    {
        internal readonly L.Chunk Inner;
        public Chunk(string content, Font font) { Inner = new L.Chunk(content, font.Inner); }
        public Chunk SetBackground(BaseColor color) { Inner.SetBackground(color.Inner); return this; }
        public Chunk SetBackground(BaseColor color, float extraLeft, float extraBottom, float extraRight, float extraTop)
        {
            Inner.SetBackground(color.Inner, extraLeft, extraBottom, extraRight, extraTop);
            return this;
        }
    }

    public class Phrase
    {
        internal readonly L.Phrase Inner;
        public Phrase(string str, Font font) { Inner = new L.Phrase(str, font.Inner); }
    }

    public class Paragraph
    {
        internal readonly L.Paragraph Inner;
        public Paragraph() { Inner = new L.Paragraph(); }
        public Paragraph(Chunk chunk) { Inner = new L.Paragraph(chunk.Inner); }
        public float IndentationLeft { set { Inner.IndentationLeft = value; } }
        public float IndentationRight { set { Inner.IndentationRight = value; } }
        public float SpacingBefore { set { Inner.SpacingBefore = value; } }
        public float SpacingAfter { set { Inner.SpacingAfter = value; } }
        public bool Add(pdf.PdfPTable table) { return Inner.Add(table.Inner); }
    }

    public class Document
    {
        internal readonly L.Document Inner;
        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            Inner = new L.Document(pageSize.Inner, marginLeft, marginRight, marginTop, marginBottom);
        }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public bool NewPage() { return Inner.NewPage(); }
        /// <summary>
        /// Only a Paragraph can be added here, where iTextSharp 5's Document.Add takes any
        /// IElement.
        /// </summary>
        public bool Add(Paragraph element) { return Inner.Add(element.Inner); }
    }

    public class Image : Rectangle
    {
        internal Image(L.Image image) : base(image) { }
        /// <summary>
        /// This value is only stored; it is never passed to the wrapped image, unlike iTextSharp 5,
        /// where the image itself carries this setting.
        /// </summary>
        public bool ScaleToFitHeight { get; set; }
        /// <summary>
        /// The picture is drawn onto a 24-bit bitmap filled with color and passed on as PNG, so
        /// transparent pixels take that color. A null color throws here, while iTextSharp 5 accepts
        /// null.
        /// </summary>
        public static Image GetInstance(System.Drawing.Image image, BaseColor color)
        {
            using (var bitmap = new System.Drawing.Bitmap(image.Width, image.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            using (var stream = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.FromArgb(color.Inner.R, color.Inner.G, color.Inner.B));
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
