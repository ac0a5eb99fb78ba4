/*
 * Builds a PDF report of guardrail length-of-need results and writes it to the given path.
 * PrintGuardrail gives each GuardrailDetailVM its own page: a logo and title band, a two-column
 * table of inputs, a four-column results table, a legend or default image, and a footer with a
 * page counter. A final appendix page with a built-in image follows the record pages. The writer's
 * direct content layer places images and footer shapes at fixed coordinates, while paragraphs and
 * tables flow inside the page margins. After the document is closed, the finished file is passed
 * to OpenPdf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using GALBERIX;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Threading.Tasks;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        public static void PrintGuardrail(List<GuardrailDetailVM> hsslist, string PdfPath)
        {
            // The footer counter uses the record count, so the appendix page after the loop is not
            // numbered; with 3 records the pages read "Page 1 of 3" to "Page 3 of 3".
            int totalpage = hsslist.Count;

            // A4 is 595×842 points, and each margin is 36 points, so flowing content starts 36
            // points in from every edge.
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36, 36, 36, 36);
            // The writer must be bound to the document before Open. FileMode.Create replaces any
            // existing file at PdfPath.
            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(PdfPath, FileMode.Create));
            iTextSharp.text.Font boldFont28 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 18, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            iTextSharp.text.Font normalFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL);
            // This font starts as underline only. It is restyled to italic plus underline at the
            // start of every page, and all value cells use it.
            iTextSharp.text.Font valueFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.UNDERLINE);
            iTextSharp.text.Font boldFontUnderline = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.BOLDITALIC, iTextSharp.text.BaseColor.BLUE);
            // The document must be opened before NewPage, Add or direct-content drawing can be
            // used.
            document.Open();
            // The logo path is looked up once for the current user, and the same file is drawn on
            // every record page and on the appendix.
            string logoPath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);

            for (int nlb_current = 0; nlb_current < hsslist.Count; nlb_current++)
            {
                // iText ignores NewPage on a page that has no content yet, so the first pass adds
                // no blank leading page; later passes start a fresh page for each record.
                document.NewPage();
#region page header
                // Direct content draws at absolute coordinates measured from the bottom-left
                // corner, apart from the paragraph flow. It is the same layer on every page and
                // always draws onto the current page.
                PdfContentByte headercb = writer.DirectContent;
                // A missing logo file is skipped quietly, and the title band is still drawn.
                if (File.Exists(logoPath))
                {
                    // The file is loaded through System.Drawing and converted to bytes, then
                    // wrapped as a Jpeg element, so those bytes are read as JPEG data.
                    iTextSharp.text.Image logoimg = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoPath)));
                    logoimg.ScaleToFitHeight = true;
                    // The matrix draws the logo 40 points wide and 16 high, with its lower-left
                    // corner at (56, 775). That puts it in the top strip of the 842-point-high
                    // page.
                    headercb.AddImage(logoimg, 40, 0, 0, 16, 56, 775);
                }
                // The spaces on both sides of the title widen the run of text, so the light-gray
                // chunk background becomes a wide band and not just a tight box around the words.
                iTextSharp.text.Chunk chunk = new iTextSharp.text.Chunk("                     Guardrail Length of Need Calculation                   ", boldFont28);
                chunk.SetBackground(iTextSharp.text.BaseColor.LIGHT_GRAY);
                iTextSharp.text.Paragraph paragraph1 = new iTextSharp.text.Paragraph(chunk);
                paragraph1.IndentationLeft = 20;
                document.Add(paragraph1);
#endregion

#region page intro
                iTextSharp.text.Paragraph paragraph_header = new iTextSharp.text.Paragraph();
                paragraph_header.SpacingAfter = 0;
                paragraph_header.SpacingBefore = 3;
                paragraph_header.IndentationLeft = 20;
                paragraph_header.IndentationRight = 20;
                // This table holds label/value pairs. Relative widths 20 and 55 split the locked
                // 480 points into about 128 points for labels and 352 points for values.
                iTextSharp.text.pdf.PdfPTable outerTable_header = new iTextSharp.text.pdf.PdfPTable(2);
                outerTable_header.TotalWidth = 480;
                outerTable_header.LockedWidth = true;
                // The shared font is mutated here, so every later use of valueFont, on this page
                // and on later pages, is italic and underlined.
                valueFont.SetStyle(iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE);
                outerTable_header.SetWidths(new int[2] { 20, 55 });
                // Cells fill the two columns row by row, so each label must be added just before
                // its value; one unpaired cell would shift every label after it into the value
                // column.
                iTextSharp.text.pdf.PdfPCell outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Location:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].Name, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);

                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("System:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // The stored system value is turned into display text by a helper, and that text
                // is shown as the value.
                var guardrailsystemstr = PublicFunction.GuardrailSystem(hsslist[nlb_current].GuardrailSystem);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(guardrailsystemstr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Barrier Type:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // The barrier type text depends on both the guardrail system and the barrier type,
                // so the same barrier type code can show differently under another system.
                var barriertypestr = PublicFunction.BarrierType(hsslist[nlb_current].GuardrailSystem, hsslist[nlb_current].BarrierType);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(barriertypestr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Unit Length:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // The flag only picks the trailing wording after the unit length. For example,
                // UnitLength 12.5 with LengthbyUnit true gives "12.5, and Total Length Calculated
                // by Unit Length ", with a trailing space.
                string unitlengthstr = hsslist[nlb_current].LengthbyUnit ? hsslist[nlb_current].UnitLength.ToString() + ", and Total Length Calculated by Unit Length " : hsslist[nlb_current].UnitLength.ToString() + ", and Total Length is Length of Need As Required";
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(unitlengthstr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // True prints just "Parallel". False prints the flare rate and the tangent length;
                // for example, FlareRate "15:1" and TangentLength 50 give "Flared :Rate (a:b):
                // 15:1      Total Length (L1):50".
                string instypestr = hsslist[nlb_current].InstallationType ? "Parallel" : "Flared :Rate (a:b): " + hsslist[nlb_current].FlareRate + "      Total Length (L1):" + hsslist[nlb_current].TangentLength.ToString();
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Installation Type:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(instypestr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("ADT:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // The stored ADT value is used as the key into the ADT lookup, and the text found
                // there is shown.
                var adtstr = PublicFunction.ADT[hsslist[nlb_current].ADT];
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(adtstr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Design Speed (mph):", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].DesignSpeed.ToString(), valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Runout Length (ft):", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // "N2" gives two decimals with culture-specific group separators. For example,
                // 1234.5 shows as "1,234.50" under an English culture.
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].RunoutLength.ToString("N2"), valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Clear Zone (Lc)(ft):", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].ClearZone.ToString("N2"), valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);

                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Obstacle Type:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // The obstacle type id is used as the key into the ObstacleType lookup to get its
                // display name.
                var obstacletypestr = PublicFunction.ObstacleType[hsslist[nlb_current].ObstacleTypeId];
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(obstacletypestr, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Lateral Extent (La)(ft):", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // Unlike the neighbouring numbers, this value uses plain ToString, so it shows
                // with no fixed decimal count.
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].LateralExtent.ToString(), valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Lateral Distance (L2) (ft):", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].L2.ToString("N2"), valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Barrier Location:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // Both branches print "Ls =" and the Ls value. Only the shy-line wording changes;
                // for example, Ls 8 with the flag true gives "Ls =8, and Barrier is Beyond Shy
                // Line".
                string barriertunrrostr = hsslist[nlb_current].BarrierbeyondShyLine ? "Ls =" + hsslist[nlb_current].Ls.ToString() + ", and Barrier is Beyond Shy Line" : "Ls =" + hsslist[nlb_current].Ls.ToString() + ", and Barrier is not Beyond Shy Line";
                // This value uses normalFont, so it shows without the italic underline used by the
                // other values.
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(barriertunrrostr, normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Upstream Treatment:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                var upstreammanufacture = hsslist[nlb_current].UpstreamSystemName;
                var upstreamninfo = PublicFunction.GuardrailDeviceType(hsslist[nlb_current].UpstreamDeviceType);
                // The device type text and the system name are joined with two spaces. If either
                // is empty, only the other one shows, along with the spaces.
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(upstreamninfo + "  " + upstreammanufacture, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("DownStream Treatment:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                var downmanufacture = hsslist[nlb_current].DownstreamSystemName;
                var downninfo = PublicFunction.GuardrailDeviceType(hsslist[nlb_current].DownStreamDeviceType);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(downninfo + "  " + downmanufacture, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Description:", normalFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                outerCell_header = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].Description, valueFont));
                outerCell_header.BorderWidth = 0;
                outerTable_header.AddCell(outerCell_header);
                // Wrapping the table in the paragraph applies the 3-point spacing before and the
                // 20-point side indents set above.
                paragraph_header.Add(outerTable_header);
                document.Add(paragraph_header);
#endregion

#region result section
                iTextSharp.text.Paragraph paragraph_pdfoutput = new iTextSharp.text.Paragraph();
                paragraph_pdfoutput.SpacingAfter = 0;
                paragraph_pdfoutput.SpacingBefore = 3;
                paragraph_pdfoutput.IndentationLeft = 20;
                paragraph_pdfoutput.IndentationRight = 20;
                // The results table has four columns laid out as label, value, label, value.
                // Relative widths 15, 10, 15, 10 of 50 give 144, 96, 144 and 96 points across the
                // locked 480.
                iTextSharp.text.pdf.PdfPTable outerTable_pdfout = new iTextSharp.text.pdf.PdfPTable(4);
                outerTable_pdfout.DefaultCell.Padding = 3;
                outerTable_pdfout.TotalWidth = 480;
                outerTable_pdfout.LockedWidth = true;
                // Alignment 0 is left, which places the table itself against the left edge of the
                // paragraph area.
                outerTable_pdfout.HorizontalAlignment = 0;
                outerTable_pdfout.DefaultCell.BorderWidth = 1;
                outerTable_pdfout.SetWidths(new int[4] { 15, 10, 15, 10 });

                // The heading cell spans all four columns and so takes a whole row. Alignment 1
                // centers its text.
                iTextSharp.text.pdf.PdfPCell outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Results", normalFont));
                outerCell1.Colspan = 4;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerCell1.HorizontalAlignment = 1;
                outerTable_pdfout.AddCell(outerCell1);

                // Each label cell gets the same 240-gray fill, and its value cell follows with no
                // fill, so every row holds two gray label and value pairs.
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Length of Need (X)(ft)", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].LON.ToString("N2"), normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Lateral Offset (Y)(ft)", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].LateralOffset.ToString("N2"), normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Begin Station", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                // Station and offset values are strings and are printed exactly as stored, with no
                // number formatting.
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].BeginStation, normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset (ft)", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].BeginOffset, normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);

                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("End Station", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].EndStation, normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset (ft)", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].EndOffset, normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);

                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Total Barrier Length (ft)", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                // The total length and the piece count both use "N2", so a count of 7 shows as
                // "7.00".
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].TotalLength.ToString("N2"), normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Total Piece of Barrier", normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerCell1.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                outerTable_pdfout.AddCell(outerCell1);
                outerCell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(hsslist[nlb_current].TotalPiece.ToString("N2"), normalFont));
                outerCell1.HorizontalAlignment = 0;
                outerTable_pdfout.AddCell(outerCell1);

                // Adding the results paragraph after the inputs paragraph keeps the results table
                // directly below the input table in the page flow.
                paragraph_pdfoutput.Add(outerTable_pdfout);
                document.Add(paragraph_pdfoutput);
#endregion

#region attach guardrail image
                // A record whose legend file exists gets that image. Any other record falls back
                // to the built-in resource image, so every page shows one image in the same spot.
                var legendpath = hsslist[nlb_current].LegendPath;
                if (File.Exists(legendpath))
                {
                    iTextSharp.text.Image logoimg = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(legendpath)));
                    logoimg.ScaleToFitHeight = true;
                    // AdjustImageSize gets a 480×180 box, and the width and height it returns
                    // become the image's drawn size.
                    ImageSizeVM imagesize = AdjustImageSize(logoimg, 480, 180);
                    // The image's lower-left corner is at (55, 70), just above the footer band
                    // that starts at y 36.
                    headercb.AddImage(logoimg, imagesize.Width, 0, 0, imagesize.Height, 55, 70);
                }
                else
                {
                    Bitmap bas = GALBERIX.Properties.Resources.ISDDataTable7;
                    // The resource bitmap goes straight to iText with white as the color argument,
                    // with no JPEG conversion.
                    iTextSharp.text.Image image1 = iTextSharp.text.Image.GetInstance(bas, iTextSharp.text.BaseColor.WHITE);
                    image1.ScaleToFitHeight = true;
                    ImageSizeVM imagesize = AdjustImageSize(image1, 480, 180);
                    headercb.AddImage(image1, imagesize.Width, 0, 0, imagesize.Height, 55, 70);
                }
#endregion

#region footer
                // The fill color must be set before Rectangle and Fill. The band spans x 55 to 535
                // and y 36 to 50, which lines up with the 480-point tables.
                headercb.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
                headercb.Rectangle(55, 36, 480, 14);
                headercb.Fill();
                iTextSharp.text.Phrase details = new iTextSharp.text.Phrase("Developed by Example Engineering LLC : engineering.example", boldFontUnderline);
                // Right alignment makes x 480 the end of the text, and the 40-point baseline puts
                // the text inside the gray band.
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(headercb, iTextSharp.text.Element.ALIGN_RIGHT, details, 480, 40, 0);
                // The page number is the loop index plus one. With 3 records, the second pass
                // prints "Page 2 of 3" right-aligned to end at x 300, on a baseline below the
                // band.
                iTextSharp.text.Phrase pagedetails = new iTextSharp.text.Phrase("Page " + (nlb_current + 1).ToString() + " of " + totalpage.ToString(), boldFontUnderline);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(headercb, iTextSharp.text.Element.ALIGN_RIGHT, pagedetails, 300, 28, 0);
#endregion
            }
            // This appendix page is always added after the record pages. With an empty list the
            // loop adds nothing, and this page is the whole document.
            document.NewPage();
            #region page header
            // This is the same direct content layer as in the loop, and it now draws onto the
            // appendix page.
            PdfContentByte headercb1 = writer.DirectContent;
            if (File.Exists(logoPath))
            {
                // The logo is drawn the same way as on the record pages, so its size and position
                // match.
                iTextSharp.text.Image logoimg = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoPath)));
                logoimg.ScaleToFitHeight = true;
                headercb1.AddImage(logoimg, 40, 0, 0, 16, 56, 775);
            }
            // The short appendix title has no space padding, so its gray background covers only
            // the word itself.
            iTextSharp.text.Chunk chunk1 = new iTextSharp.text.Chunk("Appendix", boldFont28);
            chunk1.SetBackground(iTextSharp.text.BaseColor.LIGHT_GRAY);
            iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph(chunk1);
            paragraph2.IndentationLeft = 20;
            document.Add(paragraph2);
            Bitmap bas1 = GALBERIX.Properties.Resources.Length_of_Need_Appendix;
            iTextSharp.text.Image image12 = iTextSharp.text.Image.GetInstance(bas1, iTextSharp.text.BaseColor.WHITE);
            image12.ScaleToFitHeight = true;
            // The appendix image gets a larger box, 520×700, and is drawn with its lower-left
            // corner at (33, 60). That lets it fill most of the page below the title.
            ImageSizeVM imagesize1 = AdjustImageSize(image12, 520, 700);
            headercb1.AddImage(image12, imagesize1.Width, 0, 0, imagesize1.Height, 33, 60);
            // The appendix gets the same gray footer band and footer text as the record pages, but
            // no page number.
            headercb1.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
            headercb1.Rectangle(55, 36, 480, 14);
            headercb1.Fill();
            iTextSharp.text.Phrase details1 = new iTextSharp.text.Phrase("Developed by Example Engineering LLC : engineering.example", boldFontUnderline);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(headercb1, iTextSharp.text.Element.ALIGN_RIGHT, details1, 480, 40, 0);
#endregion
            // Close finishes the PDF and flushes it to the file, so it must run before OpenPdf
            // gets the path.
            document.Close();
            OpenPdf(PdfPath);
        }
    }
}
