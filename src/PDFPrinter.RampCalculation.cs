/*
 * Builds a landscape PDF that checks ramp gore cross slopes and profile grade breaks, with one
 * section per ramp id, then hands the finished file to OpenPdf. For each id it loads the ramp and
 * its points through AlignmentCls and writes a shaded title and a seven-row header of project and
 * sign-off data. It then places an optional photo and a logo at fixed page positions and adds a
 * cross-slope table, fed by the points whose IsForGradeBreakPoint is false. A grade-break table
 * follows, fed by the other points, each of which fills a P3 row and a P4 row. All sections share
 * one set of fonts, and GetLoc turns location codes into labels. The writer must be attached
 * before the document is opened, and the document must be closed before the file is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 
using System.IO;
using System.Diagnostics;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Writes each id in rampidlist, in list order, into "&lt;working path&gt;\&lt;FileName&gt;
        /// Ramp Check Calculation.pdf", replacing any file of that name, then opens the result. A
        /// duplicate id simply produces the same ramp section twice. The page label takes its total
        /// from the list count, so with three ids the sections read "Page 1 of 3" through "Page 3
        /// of 3". Every id must resolve to a ramp, because the ramp's fields are read without a
        /// null check.
        /// </summary>
        public static void PrintSingleRampCalculation(List<int> rampidlist, string FileName)
        {
            // Rotate swaps the A4 sides, giving a landscape page of 842 by 595 points. The
            // 36-point margins (half an inch) leave a flowing area of 770 by 523 points. All
            // absolute positions used further down, for images, the footer bar and the page label,
            // are in these points measured from the lower-left corner.
            iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate(), 36, 36, 36, 36);
            String sFileDir = BackupFileCls.GetWorkingPath(PublicFunction.DefaultProjectId);
            // The path is joined with a literal backslash, so it follows Windows path rules. For
            // example, a FileName of "North" gives a file ending in "North Ramp Check
            // Calculation.pdf" inside the project's working folder.
            string strPdfPath = sFileDir + "\\" + FileName + " Ramp Check Calculation.pdf";
            // FileMode.Create truncates an existing file of the same name or makes a new one. If
            // that file is locked, for example because it is still open in a viewer, the
            // FileStream constructor throws an IOException before anything is written. The writer
            // has to be attached here, before doc.Open, so that it receives every element added
            // afterwards.
            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(strPdfPath, FileMode.Create));
            doc.Open();
            // iPageNumber counts ramps, not physical pages. It goes up once per loop pass and is
            // paired with rampcount, which is fixed at the list size, to form the "Page N of M"
            // label drawn at the bottom of each section.
            int iPageNumber = 0;
            int rampcount = rampidlist.Count;
           
            // The fonts are built once and reused for every ramp. fontH2 is for the title, font1
            // for header labels, font1B for header values, font1BU for the footer text, and the
            // 9-point font1D and font1DB for table cells and table headings.
            iTextSharp.text.Font fontH2 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 18, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            iTextSharp.text.Font font1 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font font1B = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.UNDERLINE);
            iTextSharp.text.Font font1BU = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.BOLDITALIC, iTextSharp.text.BaseColor.BLUE);

            iTextSharp.text.Font font1D = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 9, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font font1DB = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 9, iTextSharp.text.Font.BOLD);

            // With an empty list the loop body never runs, so no ramp content is added between
            // Open and Close.
            foreach (int rampid in rampidlist)
            {

                // Each ramp starts on a fresh page. iText ignores NewPage while the current page
                // is still empty, so the first ramp does not leave a blank page in front of it.
                doc.NewPage();
                iPageNumber++;
                // Both lookups use the same id. rampPoints may be null, which both table loops
                // check for. ramp is dereferenced directly, so GetRamp has to return a ramp for
                // every id in the list.
                RampVM ramp = AlignmentCls.GetRamp(rampid);
                List<RampPointVM> rampPoints = AlignmentCls.GetRampPointList(rampid);
                // The runs of spaces are part of the chunk text. The gray background set on the
                // next line therefore stretches past the title words into a wider band.
                iTextSharp.text.Chunk chunk1 = new iTextSharp.text.Chunk("                                   Ramp Gore Cross Slope and Grade Check Calculation                                   ", fontH2);
                // The four zeros add no extra padding, so the gray band covers exactly the chunk's
                // own text area, spaces included.
                chunk1.SetBackground(iTextSharp.text.BaseColor.LIGHT_GRAY, 0f, 0f, 0f, 0f);
                iTextSharp.text.Paragraph H2Title = new iTextSharp.text.Paragraph(chunk1);
                H2Title.IndentationLeft = 30F;
                doc.Add(H2Title);
                //sb formulation start
                iTextSharp.text.Paragraph sb = new iTextSharp.text.Paragraph();
                // sb is the paragraph that carries the header table into the page flow.
                // SpacingBefore of 3 points keeps it just under the title, and the indentations
                // apply when the paragraph is laid out.
                sb.SpacingAfter = 0f;
                sb.SpacingBefore = 3f;
                sb.IndentationLeft = 150f;
                sb.IndentationRight = 360f;

                // Four columns hold label/value pairs, two pairs per row. LockedWidth makes the
                // 500-point total binding, and SetWidths splits it in the ratio 13:37:10:15 (sum
                // 75): about 86.7, 246.7, 66.7 and 100 points. Cells are added in reading order,
                // giving rows for project/designer, name/design date, type/checker, max cross
                // slope break/check date, max grade break/verifier, mainline/verification date,
                // and comments.
                var tab0 = new iTextSharp.text.pdf.PdfPTable(4);
                tab0.TotalWidth = 500;
                tab0.LockedWidth = true;
                // SetStyle replaces font1B's style with italic plus underline. The font object is
                // shared, so every value cell drawn with it from here on uses that style. Because
                // the same style is set on every pass, all ramp headers look alike.
                font1B.SetStyle(iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE);
                tab0.SetWidths(new int[] { 13, 37, 10, 15 });
                iTextSharp.text.pdf.PdfPCell tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Project:", font1));
                // BorderWidth 0 hides the cell borders so the header reads as free text. Every
                // header cell below repeats this setting.
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(PublicFunction.DefaultProject, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Designed By:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.Designer, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Name:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.Name, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Date:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.DesignDate, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Type:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                // IsCoplaner drives this label and also, in the grade-break table, which values
                // fill the offset, gore and ramp-width columns and whether some of them are left
                // blank.
                string iscopt = ramp.IsCoplaner ? "Coplaner" : "Non-Coplaner";
                // Ramp type and coplanar label share one cell, joined by four spaces. For example,
                // a RampType of "Exit" on a non-coplanar ramp prints "Exit    Non-Coplaner".
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.RampType + "    " + iscopt, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Checked By:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.Checker, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Max. XS Break:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                // N2 formats with two decimals and the current culture's group separator, so 2.5
                // prints as "2.50 % " under an en-US culture. The trailing space comes from the
                // literal. The grade break value two cells later is formatted the same way.
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.MaxXSBreakforShoulderandLane.ToString("N2") + " % ", font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Date:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.CheckDate, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Max. Grade Break:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.MaxGradeBreakforMainlineandRamp.ToString("N2") + " % ", font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Verified By:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.Verifier, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Mainline:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.MainlineName, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Date:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.VeriferDate, font1B));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Comments:", font1));
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                // Colspan 3 lets the comment fill the value column and both right-hand columns.
                // This completes the seventh row with exactly four columns' worth of cells: one
                // label plus a three-column value.
                tab0cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ramp.Comment, font1B));
                tab0cell.Colspan = 3;
                tab0cell.BorderWidth = 0;
                tab0.AddCell(tab0cell);
                // The table goes into sb and sb goes into the document, so the header lands at the
                // current flow position below the title.
                sb.Add(tab0);
                doc.Add(sb);
                //sb formulation end

                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;
               
                // File.Exists returns false for a null, empty or missing path, so a ramp without a
                // usable photo simply gets no image.
                if (File.Exists(ramp.PhotoPath))
                {
                    // The file is read through System.Drawing and turned into bytes by
                    // imageToByteArray. Those bytes are then wrapped in iText's Jpeg type, which
                    // parses its input as JPEG data.
                    iTextSharp.text.Image image1 = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(ramp.PhotoPath)));
                    image1.ScaleToFitHeight = true;
                    // AdjustImageSize receives a bounding box of 200 by 120 points, and the width
                    // and height it returns become the drawn size of the photo.
                    ImageSizeVM pvm = AdjustImageSize(image1, 200, 120);
                    // In AddImage(image, a, b, c, d, e, f) the six numbers form a transform. a and
                    // d size the image to pvm.Width by pvm.Height points, b and c are zero so
                    // there is no rotation or skew, and (590, 400) is the lower-left corner. A
                    // full 200 by 120 image therefore covers x 590 to 790 and y 400 to 520, in the
                    // upper right of the landscape page.
                    cb.AddImage(image1, pvm.Width, 0, 0, pvm.Height, 590, 400);
                }

                // The logo is looked up by the current user id, not by ramp. The same logo is
                // therefore drawn in every ramp section whenever its path exists.
                string logoname = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
                if (File.Exists(logoname))
                {
                    iTextSharp.text.Image image2 = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoname)));
                    image2.ScaleToFitHeight = true;
                    // The logo is drawn at 40 by 16 points whatever its own aspect ratio, with its
                    // lower-left corner at (66, 528). Its top edge, at 544, stays below the top
                    // margin line at 559.
                    cb.AddImage(image2, 40, 0, 0, 16, 66, 528);
                }

                //sd formulation start
                iTextSharp.text.Paragraph sd = new iTextSharp.text.Paragraph();
                // sd carries the cross-slope table. SpacingBefore of 10 points separates it from
                // the header block, and the indentations apply when the paragraph is laid out.
                sd.SpacingAfter = 0f;
                sd.SpacingBefore = 10f;
                sd.IndentationLeft = 165f;
                sd.IndentationRight = 150f;
                // There are fourteen columns: location, five mainline values, five ramp values,
                // two cross slope breaks and the criteria flag. The widths sum to 172 and are
                // scaled to the locked 720 points, which fits inside the 770-point content width.
                // For example, the 13-unit Location column gets 13 / 172 * 720 ≈ 54.4 points, and
                // each 20-unit Station column gets about 83.7.
                var tab1 = new iTextSharp.text.pdf.PdfPTable(14);
                tab1.TotalWidth = 720;
                tab1.LockedWidth = true;
                tab1.SetWidths(new int[] { 13, 20, 10, 13, 9, 12, 20, 10, 13, 9,12,10,11,10});
                iTextSharp.text.pdf.PdfPCell cell1;
                // Row one is the table title spanning all 14 columns.
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Cross Slope Break Check", font1DB));
                cell1.Colspan = 14;
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                tab1.AddCell(cell1);
                // In row two, Location and the three cells after the group headings use Rowspan 2,
                // so they also cover row three. The Mainline and Ramp headings each span five
                // columns, which gives 1 + 5 + 5 + 3 = 14. PaddingTop pushes the Location text
                // down inside its double-height cell.
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Location", font1DB));
                cell1.Rowspan = 2;
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.PaddingTop = 10;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Mainline:" + ramp.MainlineName, font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.Colspan = 5;
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ramp:" + ramp.RampName, font1DB));
                cell1.Colspan = 5;
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Break@ML (%)", font1DB));
                cell1.Rowspan = 2;
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;                
                cell1.PaddingTop = 3;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Break@ Ramp(%)", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.Rowspan = 2;
                cell1.BorderWidth = 1;
                cell1.PaddingTop = 3;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Meet Criteria", font1DB));
                cell1.Rowspan = 2;
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.PaddingTop = 3;
                tab1.AddCell(cell1);

                // Row three fills only the ten columns the row-spanning cells leave open. It lists
                // Station, Offset, Ele@PGL, XS (%) and Ele. (ft) under Mainline, then repeats them
                // under Ramp. The data cells below follow this same order.
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Station", font1DB));
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele@PGL", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("XS (%)", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele. (ft)", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);

                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Station", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele@PGL", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("XS (%)", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);
                cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele. (ft)", font1DB));
                cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell1.BorderWidth = 1;
                tab1.AddCell(cell1);

                // If rampPoints is null or empty, the table keeps only its three header rows.
                if (rampPoints != null)
                {
                    foreach (RampPointVM rp in rampPoints)
                    {
                        // Points flagged IsForGradeBreakPoint are left for the grade-break table,
                        // so each point appears in only one of the two tables. Each point kept
                        // here adds exactly 14 cells, one full row.
                        if (!rp.IsForGradeBreakPoint)
                        {
                            // GetLoc turns the stored codes "1" and "2" into "Lane" and
                            // "Shoulder". Any other value is printed exactly as stored.
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(GetLoc(rp.Location), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);

                            // Stations are strings and are printed as stored. The offsets,
                            // elevations and slopes that follow are numbers formatted with N2.
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineStation, font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineOffset.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineEle.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineXS.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlinePointEle.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);

                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampStation, font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampOffset.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampEle.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampXS.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampPointEle.ToString("N2"), font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);

                            // A missing mainline break prints as an empty cell instead of a
                            // number. The ramp-side break in the next cell is handled the same
                            // way.
                            string c13 = rp.XSBreakMG.HasValue ? rp.XSBreakMG.Value.ToString("N2") : "";
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c13, font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            string c14 = rp.XSBreakRG.HasValue ? rp.XSBreakRG.Value.ToString("N2") : "";
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c14, font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                            // MeetCriteria prints as Yes or No, and a No cell gets a yellow
                            // background so that failing points stand out.
                            string c15 = rp.MeetCriteria ? "Yes" : "No";
                            cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c15, font1D));
                            cell1.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell1.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            if (!rp.MeetCriteria)
                                cell1.BackgroundColor = iTextSharp.text.BaseColor.YELLOW;
                            cell1.BorderWidth = 1;
                            tab1.AddCell(cell1);
                        }
                    }
                }
                // The finished cross-slope table is added to the flow below the header block.
                sd.Add(tab1);
                doc.Add(sd);
                //sd formulation end

                iTextSharp.text.Paragraph se = new iTextSharp.text.Paragraph();
                // se carries the grade-break table, 10 points below the cross-slope table, with
                // the same indentation as sd.
                se.SpacingAfter = 0f;
                se.SpacingBefore = 10f;
                se.IndentationLeft = 165f;
                se.IndentationRight = 150f;
                // There are fifteen columns: point name, five mainline-side values, two gore
                // values, three ramp-side values, then elevation at ramp, elevation from mainline,
                // grade break and criteria. The widths sum to 184, so on 720 points the 9-unit
                // Point column gets about 35.2 points and each 20-unit Station column about 78.3.
                var tab2 = new iTextSharp.text.pdf.PdfPTable(15);
                tab2.TotalWidth = 720;
                tab2.LockedWidth = true;
                tab2.SetWidths(new int[] { 9, 20, 10, 13, 10, 13, 12, 10, 20, 10, 13, 10, 13, 11, 10 });
                iTextSharp.text.pdf.PdfPCell cell2;
                // Row one is the title spanning all 15 columns.
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Profile Grade Break Check", font1DB));
                cell2.Colspan = 15;
                cell2.BorderWidth = 1;
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                tab2.AddCell(cell2);
                // In row two, Point and the last four headings use Rowspan 2. The group headings
                // span 5 columns (@ Mainline), 2 (@ Gore) and 3 (@ Ramp), giving 1 + 5 + 2 + 3 + 4
                // = 15.
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Point", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                cell2.PaddingTop = 10;
                cell2.Rowspan = 2;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("@ Mainline", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.Colspan = 5;
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("@ Gore", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.Colspan = 2;
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("@ Ramp", font1DB));
                cell2.Colspan = 3;
                cell2.BorderWidth = 1;
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele @ Ramp", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.Rowspan = 2;
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele from ML", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.Rowspan = 2;
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Grade Break(%)", font1DB));
                cell2.Rowspan = 2;
                cell2.BorderWidth = 1;
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.PaddingTop = 3;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Meet Criteria", font1DB));
                cell2.Rowspan = 2;
                cell2.BorderWidth = 1;
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.PaddingTop = 3;
                tab2.AddCell(cell2);
                // Row three fills the ten open columns in the order 5 mainline, 2 gore and 3 ramp
                // headings. The P3 and P4 data cells below are added in this same order.
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Station", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele@PGL", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("XS (%)", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Ele. (ft)", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("XS (%)", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Width", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Station", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Offset", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);
                cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("XS (%)", font1DB));
                cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                cell2.BorderWidth = 1;
                tab2.AddCell(cell2);

                if (rampPoints != null)
                {
                    foreach (RampPointVM rp in rampPoints)
                    {
                        // Each grade-break point produces two table rows: a P3 row from its
                        // mainline-side values and a P4 row from its ramp-side values. The P3 row
                        // adds 15 cells, the last two with Rowspan 2. The P4 row adds only 13,
                        // which fill the columns those two cells leave open.
                        if (rp.IsForGradeBreakPoint)
                        {
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("P3", font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineStation, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // For a coplanar ramp the Offset column shows MainlineOffset.
                            // Otherwise it shows p3MainlineWidth, which must then have a value,
                            // because Value on an empty nullable throws InvalidOperationException.
                            // The same rule applies to every .Value read in the non-coplanar
                            // branches below.
                            string c8 = ramp.IsCoplaner ? rp.MainlineOffset.ToString("N2") : rp.p3MainlineWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c8, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineEle.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.MainlineXS.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // For a non-coplanar ramp this elevation is computed rather than read:
                            // the mainline elevation minus width times cross slope percent. With
                            // MainlineEle 100.00, p3MainlineWidth 12.00 and MainlineXS 2.00, that
                            // is 100.00 - 12.00 * 2.00 / 100 = 99.76. A coplanar ramp uses the
                            // stored MainlinePointEle.
                            string c12 = ramp.IsCoplaner ? rp.MainlinePointEle.ToString("N2") : (rp.MainlineEle - rp.p3MainlineWidth.Value * rp.MainlineXS / 100).ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c12, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // The gore slope and gore width cells are blank for coplanar ramps and
                            // come from P3GoreSlope and P3GoreWidth otherwise.
                            string c25 = ramp.IsCoplaner ? "" : rp.P3GoreSlope.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c25, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            string c26 = ramp.IsCoplaner ? "" : rp.P3GoreWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c26, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P3RSta goes under the Station heading of "@ Ramp", printed as
                            // stored.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P3RSta, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // p3RampWidth fills the Offset column under "@ Ramp" and is blank for
                            // coplanar ramps.
                            string c29 = ramp.IsCoplaner ? "" : rp.p3RampWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c29, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // A missing P3RXS prints as an empty cell.
                            string c2A = rp.P3RXS.HasValue ? rp.P3RXS.Value.ToString("N2") : "";
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c2A, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P3REle here and P3EleFromMainline in the next cell are read with
                            // Value for both ramp types, so every grade-break point needs both
                            // values set.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P3REle.Value.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P3EleFromMainline.Value.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // The grade break and criteria cells span both the P3 and P4 rows, so
                            // one break is reported per point. PaddingTop 10 moves their text down
                            // inside the double-height cell. A null ProfileBreak prints as an
                            // empty cell.
                            string c3E = rp.ProfileBreak.HasValue ? rp.ProfileBreak.Value.ToString("N2") : "";
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c3E, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            cell2.Rowspan = 2;
                            cell2.PaddingTop = 10;
                            tab2.AddCell(cell2);
                            // A failing point is shown as "No" on a yellow background, as in the
                            // cross-slope table.
                            string c3F = rp.MeetCriteria ? "Yes" : "No";
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c3F, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            if (!rp.MeetCriteria)
                                cell2.BackgroundColor = iTextSharp.text.BaseColor.YELLOW;
                            cell2.BorderWidth = 1;
                            cell2.PaddingTop = 10;
                            cell2.Rowspan = 2;
                            tab2.AddCell(cell2);
                            // The P4 row starts here. Its 13 cells fill columns 1 to 13, beside
                            // the two row-spanning cells of the P3 row.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("P4", font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P4 puts ramp-side fields under the "@ Mainline" headings:
                            // RampStation, then RampOffset or p4MainlineWidth, then RampEle and
                            // RampXS.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampStation, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // As with P3, p4MainlineWidth is read only for non-coplanar ramps and
                            // must then have a value.
                            string c9 = ramp.IsCoplaner ? rp.RampOffset.ToString("N2") : rp.p4MainlineWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c9 ,font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampEle.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.RampXS.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // Same form as the P3 value, but it starts from rp.RampEle and uses
                            // p4MainlineWidth with rp.RampXS. For example, 101.50 - 10.00 *
                            // 2.00 / 100 = 101.30.
                            string c12a = ramp.IsCoplaner ? rp.RampPointEle.ToString("N2") : (rp.RampEle - rp.p4MainlineWidth.Value * rp.RampXS / 100).ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c12a,font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P4 gore slope and gore width mirror P3: blank for coplanar ramps,
                            // otherwise read from P4GoreSlope and P4GoreWidth, which must then be
                            // set.
                            string c25a = ramp.IsCoplaner ? "" : rp.P4GoreSlope.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c25a, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            string c26a = ramp.IsCoplaner ? "" : rp.P4GoreWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c26a, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P4RSta is printed as stored, and a missing P4RXS prints as an empty
                            // cell two cells later.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P4RSta, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            string c29a = ramp.IsCoplaner ? "" : rp.p4RampWidth.Value.ToString("N2");
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c29a, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            string c2Aa = rp.P4RXS.HasValue ? rp.P4RXS.Value.ToString("N2") : "";
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(c2Aa, font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            // P4REle and P4EleFromMainline are read with Value for both ramp
                            // types, so both must be set. These two cells complete the P4 row.
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P4REle.Value.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                            cell2 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rp.P4EleFromMainline.Value.ToString("N2"), font1D));
                            cell2.HorizontalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER;
                            cell2.VerticalAlignment = iTextSharp.text.Rectangle.ALIGN_CENTER; 
                            cell2.BorderWidth = 1;
                            tab2.AddCell(cell2);
                        }
                    }
                }
                // The grade-break table is added after the cross-slope table, so both follow the
                // header in the same flow.
                se.Add(tab2);
                doc.Add(se);

                

                // The footer is drawn after both tables, so it lands on the current page, the last
                // page of this ramp's section. The gray bar runs from x 70 to 790 and from y 36 to
                // 50; its 720-point width matches the table width.
                cb.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
                cb.Rectangle(70, 36, 720,14);
                cb.Fill();              

                // The credit line is right-aligned so that it ends at x 780, with its baseline at
                // y 40, inside the gray bar.
                iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase("Developed by MELVANIA : melvania.com", font1BU);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(cb, iTextSharp.text.Element.ALIGN_RIGHT, phrase, 780, 40, 0);

                // The page label is right-aligned at x 450 on baseline 28, just below the bar. For
                // example, the second of three ramp ids prints "Page 2 of 3".
                iTextSharp.text.Phrase phrase1 = new iTextSharp.text.Phrase("Page " + iPageNumber.ToString() + " of " + rampcount.ToString(), font1BU);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(cb, iTextSharp.text.Element.ALIGN_RIGHT, phrase1, 450, 28, 0);
            }
            // Close writes the last page and the PDF trailer, and by default iText also closes the
            // FileStream given to the writer. Only after this is the file complete, which is why
            // it is opened as the last step.
            doc.Close();
            // OpenPdf receives the same path the writer wrote to.
            OpenPdf(strPdfPath);
        }

        /// <summary>
        /// Maps a location code to a label: "1" gives "Lane", "2" gives "Shoulder", and anything
        /// else comes back unchanged, so "Median" stays "Median". A null string matches no case and
        /// is returned as null. Matching is exact and case-sensitive, so " 1" with a leading space
        /// is not translated.
        /// </summary>
        public static string GetLoc(string location)
        {
            switch (location)
            {
                case "1":
                    return "Lane";
                case "2":
                    return "Shoulder";
                default:
                    return location;
            }
        }
    }
}
