/*
 * Builds a landscape A4 PDF report of a vertical clearance check for one interchange, and can then
 * open it in the system's default viewer. PrintforVerticalClearanceCalculation fills one
 * iTextSharp Document from top to bottom: a title band, a four-column table of interchange
 * details, a photo and logo drawn at fixed positions on the page's direct content, a
 * fifteen-column table with one row per critical point, and a footer bar. imageToByteArray
 * re-encodes image files as JPEG bytes so they can be wrapped as iTextSharp Jpeg images. OpenPdf
 * runs only after the document is closed and the file is complete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// The image is re-encoded as JPEG into a memory buffer, whatever format System.Drawing
        /// loaded it from. ToArray returns a new array holding the whole stream, so the bytes stay
        /// valid after the using block disposes the stream. The caller keeps imageori, and this
        /// method does not dispose it.
        /// </summary>
        public static byte[] imageToByteArray(System.Drawing.Image imageori)
        {
            using (var ms = new MemoryStream())
            {
                imageori.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        // Mono cannot hand a document to the desktop's viewer and throws; the report is written by then.
        static void OpenPdf(string path)
        {
            try
            {
                // Starting a process with a document path rather than an executable relies on the
                // shell's file association to choose the viewer. Only Win32Exception is caught, so
                // any other failure still reaches the caller.
                System.Diagnostics.Process.Start(path);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        /// <summary>
        /// Print Vertical Clearance Calculation
        /// </summary>
        /// <param name="ic">InterchangeVM object</param>
        /// <param name="cplist">Critical Points List</param>
        /// <param name="PdfPath">PDF path</param>
        /// <param name="openPdf">If open the output</param>
        public static void PrintforVerticalClearanceCalculation(InterchangeVM ic, List<CriticalPointVM> cplist, string PdfPath, Boolean openPdf)
        {
            // The unit is added only to the details table's measurements; in the critical point
            // table some column headers such as V.C. (ft) carry the unit instead.
            string unit = " ft";
            //Create a new PDF document
            Document doc = new Document(PageSize.A4.Rotate(), 36, 36, 36, 36);

            //Create instance of DocumentWritter to Write to PDF doc
            PdfWriter PWriter = PdfWriter.GetInstance(doc, new FileStream(PdfPath, FileMode.Create));

            //Open PDF Document to Write
            doc.Open();

            //Fonts to be used
            Font TitleFont = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            // Field names use the plain font and field values the underlined one; linkFont is used
            // only by the footer text.
            Font LabelFond = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            Font ValueFond = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);
            Font linkFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);

            //Create instance of chunk used inside phrase
            Chunk ch = new Chunk("                                                      Vertical Clearance Calculation                                                      ", TitleFont);
            // SetBackground colours only the width of the chunk's own text, so the runs of spaces
            // around the title widen the grey band; trimming them would shrink the band to the
            // words.
            ch.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph pt = new Paragraph(ch);
            pt.IndentationLeft = 30f;

            // The title is added first so it heads the first page; each later doc.Add flows below
            // the previous one in call order.
            doc.Add(pt);

            // p holds no text of its own and only wraps the details table so that the spacing and
            // indentation set here position it.
            Paragraph p = new Paragraph();
            p.SpacingAfter = 0f;
            p.SpacingBefore = 3f;
            p.IndentationLeft = 150;
            p.IndentationRight = 360;

            //creates table revision
            PdfPTable table = new PdfPTable(4); //creates table
            table.TotalWidth = 500f;//sets width
            table.LockedWidth = true;

            // SetStyle replaces the font's style, so ValueFond becomes italic as well as
            // underlined; it runs before any value cell is built, so every value cell in this
            // table gets the combined style.
            ValueFond.SetStyle(Font.ITALIC | Font.UNDERLINE);
            // LockedWidth makes the table exactly 500 points wide, split by these relative
            // weights: 10+40+10+15 = 75 parts gives about 66.7, 266.7, 66.7 and 100 points.
            table.SetWidths(new int[] { 10, 40, 10, 15 });

            // Cells go in row order, four per row: label, value, label, value. Each row must be
            // completed with four cells because PdfPTable does not render a trailing partial row.
            // Zero borders make the block read as a form rather than a grid.
            PdfPCell cell = new PdfPCell(new Phrase("Project:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            // The project name comes from shared state in PublicFunction rather than from ic, so
            // it reflects whatever value is current when the report is made.
            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Designed By:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.Designer, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Interchange:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.Name, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.DesignDate, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Type:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.Type, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Checked By:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.Checker, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Min. V.C.:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            // N2 gives two decimals with the current culture's group separator, so a MinClearance
            // of 16.5 prints as 16.50 ft, and 1234.5 prints as 1,234.50 ft in an English culture.
            cell = new PdfPCell(new Phrase(ic.MinClearance.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.CheckDate, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Bridge ID:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.BridgeId, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Verified By:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.Verifier, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Deck Depth:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.DeckDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.VeriferDate, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Straddle:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.StraddleDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            // The straddle row has no second field, so two empty cells pad it to four and keep the
            // following rows aligned.
            cell = new PdfPCell(new Phrase("", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("", ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Grider Span:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.GirderDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Bearing Pad:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.BearingDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Pier Cap:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.PierCapDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Tolerance:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(ic.ToleranceDepth.ToString("N2") + unit, ValueFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Comments:", LabelFond));
            cell.BorderWidth = 0f;
            table.AddCell(cell);
            // Colspan 3 lets the comment take the value column and both right-hand columns, which
            // still makes four cells for this last row.
            cell = new PdfPCell(new Phrase(ic.Comment, ValueFond));
            cell.Colspan = 3;
            cell.BorderWidth = 0f;
            table.AddCell(cell);

            p.Add(table);

            doc.Add(p);

            //draw image
            PdfContentByte cb = PWriter.DirectContent;

            // File.Exists returns false for a null, empty or missing path, so a report without a
            // usable photo simply has no picture.
            if (File.Exists(ic.PhotoPath))
            {
                //Draw Interchange Design Photo
                Image photo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(ic.PhotoPath)));
                photo.ScaleToFitHeight = true;
                // AdjustImageSize is given the photo and a 200 by 120 box, and the Width and
                // Height it returns become the drawn size in points.
                ImageSizeVM imsize = AdjustImageSize(photo, 200, 120);

                // AddImage takes a transform matrix: the first and fourth numbers are the drawn
                // width and height, the zeros mean no rotation or skew, and the last pair is the
                // lower-left corner measured from the page's bottom-left. On this 842 by 595 point
                // page the photo starts at x 590, y 390. It is drawn on the current page, the
                // first one here, and lies over the flowing content without moving it.
                cb.AddImage(photo, imsize.Width, 0, 0, imsize.Height, 590, 390);
            }

            // The logo path is looked up for the current user; a missing file skips the logo in
            // the same way a missing photo is skipped.
            String logo = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);

            if (File.Exists(logo))
            {
                //Draw Company Logo
                Image cLogo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logo)));
                cLogo.ScaleToFitHeight = true;
                // The logo is forced into a 40 by 16 point box with its lower-left corner at (66,
                // 528), so its top edge sits at y 544. Because both sizes are fixed, the source
                // aspect ratio is not kept.
                cb.AddImage(cLogo, 40, 0, 0, 16, 66, 528);
            }

            // p1 places the critical point table below the details table with 10 points of space
            // before it.
            Paragraph p1 = new Paragraph();
            p1.SpacingAfter = 0f;
            p1.SpacingBefore = 10f;
            p1.IndentationLeft = 165;
            p1.IndentationRight = 150;

            //creates table revision
            PdfPTable table1 = new PdfPTable(15); //creates table
            // 720 points is most of the 770 points between the 36-point side margins of the
            // 842-point-wide page.
            table1.TotalWidth = 720f;//sets width
            table1.LockedWidth = true;

            Font pointFont = new Font(Font.FontFamily.TIMES_ROMAN, 9, Font.NORMAL);
            Font pointHeaderFont = new Font(Font.FontFamily.TIMES_ROMAN, 9, Font.BOLD);
            // The fifteen weights add up to 182, so one unit is 720/182, about 3.96 points. Each
            // 20-unit Station column gets about 79.1 points and each 10-unit column about 39.6.
            table1.SetWidths(new int[] { 10, 10, 20, 10, 13, 10, 13, 20, 10, 13, 10, 13, 10, 10, 10 });

            // The header takes three rows. First comes this full-width title. The second row has
            // Name, Location, Strut. Depth, V.C. and Meet Criteria spanning two rows, and each
            // road label spanning five columns (1+1+5+5+1+1+1 = 15). The third row holds ten
            // sub-headers that fill the slots left under the two road labels.
            cell = new PdfPCell(new Phrase("Critical Points", pointHeaderFont));
            cell.Colspan = 15;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            table1.AddCell(cell);

            // Cells that span two header rows get top padding to move their labels down within the
            // doubled height.
            cell = new PdfPCell(new Phrase("Name", pointHeaderFont));
            cell.Rowspan = 2;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.PaddingTop = 10f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Location", pointHeaderFont));
            cell.Rowspan = 2;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.PaddingTop = 10f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Over Road: " + ic.OverRoadName, pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.Colspan = 5;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Under Road: " + ic.UnderRoadName, pointHeaderFont));
            cell.Colspan = 5;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Strut. Depth", pointHeaderFont));
            cell.Rowspan = 2;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.PaddingTop = 3f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("V.C. (ft)", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.Rowspan = 2;
            cell.BorderWidth = 1f;
            cell.PaddingTop = 10f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Meet Criteria", pointHeaderFont));
            cell.Rowspan = 2;
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.PaddingTop = 3f;
            table1.AddCell(cell);

            // These five sub-headers sit under Over Road, in the same order as the over-road
            // values written for each point below.
            cell = new PdfPCell(new Phrase("Station", pointHeaderFont));
            cell.BorderWidth = 1f;
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Offset", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Ele@PGL", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("XS (%)", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Ele. (ft)", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            // The same five sub-headers repeat under Under Road and match the under-road values in
            // each data row.
            cell = new PdfPCell(new Phrase("Station", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Offset", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Ele@PGL", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("XS (%)", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            cell = new PdfPCell(new Phrase("Ele. (ft)", pointHeaderFont));
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            cell.VerticalAlignment = 1;
            cell.BorderWidth = 1f;
            table1.AddCell(cell);

            // A null list, like an empty one, yields a table that holds only the header rows.
            if (cplist != null)
            {
                // Each point adds exactly fifteen cells in header order. Adding or removing a
                // value here needs matching changes to the header cells and the width array, or
                // later rows shift columns.
                foreach (CriticalPointVM row in cplist)
                {
                    cell = new PdfPCell(new Phrase(row.Name, pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    // IsAtBentLocation is turned into text: 1 prints Straddle, 2 prints Pier Cap,
                    // and any other value, such as 0 or 3, prints None.
                    String strAtBent = "None";
                    switch (row.IsAtBentLocation)
                    {
                        case 1:
                            strAtBent = "Straddle";
                            break;
                        case 2:
                            strAtBent = "Pier Cap";
                            break;
                        default:
                            strAtBent = "None";
                            break;
                    }
                    cell = new PdfPCell(new Phrase(strAtBent, pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    // Station values are already strings and print as given, while the numeric
                    // columns after them use N2 with two decimals.
                    cell = new PdfPCell(new Phrase(row.OverRoadStation, pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.OverRoadOffset.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.OverRoadEle.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.OverRoadXS.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.OverRoadPointEle.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.UnderRoadStation, pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.UnderRoadOffset.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.UnderRoadEle.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.UnderRoadXS.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.UnderRoadPointEle.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.StructureDepth.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    cell = new PdfPCell(new Phrase(row.VerticalClearance.ToString("N2"), pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);

                    // A point that fails the criteria prints No on a yellow cell so it stands out;
                    // a passing point prints Yes with no fill.
                    string value = (row.MeetCriteria)?"Yes":"No";

                    cell = new PdfPCell(new Phrase(value, pointFont));
                    cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                    cell.VerticalAlignment = 1;
                    if (!row.MeetCriteria)
                        cell.BackgroundColor = BaseColor.YELLOW;
                    cell.BorderWidth = 1f;
                    table1.AddCell(cell);
                }
            }

            // HeaderRows is not set on table1, so if the rows run past the page they continue on
            // the next page without repeating the three header rows.
            p1.Add(table1);
            doc.Add(p1);

            // The footer bar is drawn on the direct content of the current page, which is the last
            // page once the critical point table has been added. It spans x 70 to 790 and y 36 to
            // 50, just above the 36-point bottom margin.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(70, 36, 720f, 14f);
            cb.Fill();

            //draw Footer
            Phrase ph = new Phrase("Developed by Northfield Engineering : northfield.example", linkFont);
            // Right alignment at x 780 ends the footer text 10 points before the bar's right edge
            // at 790, with its baseline at y 40 inside the 14-point bar; the final argument is the
            // rotation.
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, ph, 780f, 40, 0);

            // Close writes the rest of the PDF structure and closes the FileStream given to
            // PdfWriter, so it must come before OpenPdf for the viewer to receive a complete file.
            doc.Close();

            if (openPdf)
            {
                OpenPdf(PdfPath);
            }
        }      
    }
}
