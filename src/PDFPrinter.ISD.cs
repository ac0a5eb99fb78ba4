/*
 * Builds a multi-page A4 PDF report of intersection sight distance results, writes it to a path,
 * and then opens it. The first page carries a logo, a title, a project and sign-off table, and a
 * reference image. Each ISDVM in the list then gets its own page with four tables and a legend
 * image: general data with sign-off, key point stations and offsets, cases considered, and
 * per-side results. Six appendix pages of embedded resource images follow. Titles and tables flow
 * through document.Add, while the logo, images and footer bar are drawn at fixed coordinates
 * through writer.DirectContent. DirectContent draws on whatever page is current, so each page's
 * drawing has to happen after its NewPage call. Fonts, the content byte and locals such as cell,
 * HeaderTable, p1, logo and gif are reused from page to page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Writes the whole report in one pass and returns nothing. hsslist must not be null,
        /// because its Count is read first. An empty list still yields the summary page followed by
        /// the six appendix pages. Page order is: summary, one page per list item in list order,
        /// then the appendices.
        /// </summary>
        public static void PrintISD(List<ISDVM> hsslist, string PdfPath)
        {
            // Total used in the "Page x of N" labels: the summary page plus one page per item. For
            // example, 3 items give 4. The appendix pages print no page label.
            int PageCount = hsslist.Count + 1;
            // A4 is 595 by 842 points, and a 36-point margin on every side leaves 523 points of
            // width for flowing content. Coordinates passed to DirectContent below are measured in
            // points from the page's lower-left corner and ignore these margins.
            Document document = new Document(PageSize.A4, 36, 36, 36, 36);
            // FileMode.Create replaces any existing file at PdfPath. If the path cannot be opened
            // for writing, the FileStream constructor throws before any page is built. The writer
            // must be bound to the document before Open is called.
            PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(PdfPath, System.IO.FileMode.Create));

            // Shared 18-point bold black title font, used on every page title including the
            // appendices.
            Font chunkFontTitle = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            Font textFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            // Created as underline only, but reset below to italic plus underline before any cell
            // uses it, so every value printed with it comes out italic and underlined.
            Font textFontBold = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);
            // Blue bold-italic font used only for the footer text and page labels.
            Font bottomTextFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);

            // Adding elements or drawing through the writer needs an open document, so all content
            // follows this call.
            document.Open();

            // Looks up the logo path for the current user. File.Exists returns false for a null,
            // empty or missing path, so a missing logo just leaves the page without one instead of
            // failing.
            string fullLogoName = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            PdfContentByte cb = writer.DirectContent;
            iTextSharp.text.Image logo = null;
            if (File.Exists(fullLogoName))
            {
                // The bitmap is loaded with System.Drawing, turned into bytes by imageToByteArray,
                // and wrapped as an iTextSharp Jpeg, which expects JPEG-encoded bytes.
                logo = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(fullLogoName)));
                logo.ScaleToFitHeight = true;
                // The transform draws the logo 40 points wide and 16 points tall with its
                // lower-left corner at (56, 775). Its top edge sits at 791, which is 51 points
                // below the top of the page.
                cb.AddImage(logo, 40F, 0, 0, 16, 56, 775);
            }

            // The padding spaces widen the gray band, because SetBackground shades only the
            // chunk's own text extent.
            Chunk chunkTitle = new Chunk("                     Intersection Sight Distance Calculation                   ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);

            // Wrapper paragraph for the table: 3 points of space before it, none after, and
            // 20-point indents on both sides.
            Paragraph p1 = new Paragraph();
            p1.SpacingAfter = 0f;
            p1.SpacingBefore = 3f;
            p1.IndentationLeft = 20f;
            p1.IndentationRight = 20f;

            // Four-column table fixed at 380 points. Setting LockedWidth makes TotalWidth apply
            // instead of the default percentage of the page width.
            PdfPTable HeaderTable = new PdfPTable(4);
            HeaderTable.TotalWidth = 380F;
            HeaderTable.LockedWidth = true;
            textFontBold.SetStyle(Font.ITALIC | Font.UNDERLINE);
            // The widths are relative and sum to 41. At 380 points this gives about 64.9 for the
            // label column, 139 for each value column and 37 for the "Date:" column.
            HeaderTable.SetWidths(new int[] { 7, 15, 4, 15 });
            // Cells fill the table row by row, so every row must add up to four columns; PdfPTable
            // leaves out an incomplete final row. Here the first row is a label plus a value
            // spanning three columns. The next two rows have four single cells each. A BorderWidth
            // of 0 hides the grid.
            PdfPCell cell = new PdfPCell(new Phrase("Project:", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            // The project name comes from shared application state, not from the list items.
            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, textFont));
            cell.BorderWidth = 0;
            cell.Colspan = 3;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Checked By:", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            // Underscores print as blank lines to be filled in by hand.
            cell = new PdfPCell(new Phrase("_______________", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("_______________", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);

            cell = new PdfPCell(new Phrase("Verified By:", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("_______________", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("_______________", textFont));
            cell.BorderWidth = 0;
            HeaderTable.AddCell(cell);

            p1.Add(HeaderTable);
            document.Add(p1);

            // A static reference image from the project resources, with white passed as the
            // background color argument. It is drawn at the Width and Height that AdjustImageSize
            // returns for limits of 400 and 615. Its lower-left corner is at (100, 80), so a full
            // 615-point height would put the top edge at 695.
            Image gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable1, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            var imgSize = AdjustImageSize(gif, 400, 615);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 100, 80);
            /* Footer Bar*/
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            // The footer bar starts at (55, 36) and is 480 by 14 points, so it covers x 55 to 535
            // and y 36 to 50. The fill color has to be set before Rectangle and Fill.
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            Phrase phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            // The text is right-aligned to end at x = 480, with its baseline at y = 40, inside the
            // gray bar, and no rotation.
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);
            phrase = new Phrase("Page 1 of " + PageCount.ToString(), bottomTextFont);
            // The page label sits below the bar at baseline y = 28 and is right-aligned to end at
            // x = 300. The summary page is always page 1.
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 300f, 28, 0);

            // Name holds each sign-off value or its blank-line placeholder in turn. i is the
            // zero-based item index, used only for the page label.
            string Name;
            int i = 0;
            foreach (var hss in hsslist)
            {
                // The new page has to start before this item's title, tables and DirectContent
                // drawing, so that all of them land on the item's own page rather than the
                // previous one.
                document.NewPage();

                // The logo is checked and reloaded from disk for every item page, using the same
                // path and placement as on the summary page.
                if (File.Exists(fullLogoName))
                {
                    logo = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(fullLogoName)));
                    logo.ScaleToFitHeight = true;
                    cb.AddImage(logo, 40F, 0, 0, 16, 56, 775);
                }



                // Each item page repeats the summary page's padded gray title.
                chunkTitle = new Chunk("                     Intersection Sight Distance Calculation                   ", chunkFontTitle);
                chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
                pTitle = new Paragraph(chunkTitle);
                pTitle.IndentationLeft = 20f;
                document.Add(pTitle);

                p1 = new Paragraph();
                p1.SpacingAfter = 0f;
                p1.SpacingBefore = 3f;
                p1.IndentationLeft = 20f;
                p1.IndentationRight = 20f;

                // The widths sum to 78 across 480 points: about 104.6 for the input labels, 184.6
                // for the input values, 67.7 for the sign-off labels and 123.1 for the sign-off
                // values.
                HeaderTable = new PdfPTable(4);
                HeaderTable.TotalWidth = 480F;
                HeaderTable.LockedWidth = true;
                textFontBold.SetStyle(Font.ITALIC | Font.UNDERLINE);
                HeaderTable.SetWidths(new int[] { 17, 30, 11, 20 });

                // The first three rows pair a label with a value spanning the other three columns.
                // After them, each row pairs a design input on the left with a sign-off field on
                // the right.
                cell = new PdfPCell(new Phrase("Intersection:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.Name, textFontBold));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Type:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.Type, textFontBold));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Obstruction:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.Obstruction, textFontBold));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Major Road DS (Left):", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                // String concatenation turns a speed of 45 into "45 mph". A null value becomes an
                // empty string, which leaves just " mph".
                cell = new PdfPCell(new Phrase(hss.LTMajorDesignSpeed + " mph", textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                // Only an exact empty string is swapped for the blank signature line. A null
                // Designer is not equal to "" and is passed on unchanged. The same rule applies to
                // the other sign-off names and dates.
                Name = hss.Designer == "" ? "_________________" : hss.Designer;
                cell = new PdfPCell(new Phrase("Designed By:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Major Road DS (Right):", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.RTMajorDesignSpeed + " mph", textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                Name = hss.DesignDate == "" ? "_________________" : hss.DesignDate;
                cell = new PdfPCell(new Phrase("Date:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Minor Road DS :", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.MinorDesignSpeed + " mph", textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                Name = hss.Checker == "" ? "_________________" : hss.Checker;
                cell = new PdfPCell(new Phrase("Checked By:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);


                cell = new PdfPCell(new Phrase("Design Vehicle :", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.DesignVehicle, textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                Name = hss.CheckDate == "" ? "_________________" : hss.CheckDate;
                cell = new PdfPCell(new Phrase("Date:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Height, Drivers Eye (ft):", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                // Heights use the default ToString format, so they show no fixed number of
                // decimals, unlike the N1-formatted grades below.
                cell = new PdfPCell(new Phrase(hss.EyeHeight.ToString(), textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                Name = hss.Verifier == "" ? "_________________" : hss.Verifier;
                cell = new PdfPCell(new Phrase("Verified By:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Height, Object (ft):", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.ObjectHeight.ToString(), textFontBold));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                Name = hss.VeriferDate == "" ? "_________________" : hss.VeriferDate;
                cell = new PdfPCell(new Phrase("Date:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(Name, textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Note:", textFont));
                cell.BorderWidth = 0;
                HeaderTable.AddCell(cell);
                // Note spans the three value columns and finishes the table at 11 full rows of
                // four columns.
                cell = new PdfPCell(new Phrase(hss.Note, textFontBold));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                HeaderTable.AddCell(cell);

                // The table goes into p1 and p1 goes into the document. p1 is then replaced with a
                // fresh paragraph, so each table gets its own spacing and indents.
                p1.Add(HeaderTable);
                document.Add(p1);

                p1 = new Paragraph();
                p1.SpacingAfter = 0f;
                p1.SpacingBefore = 3f;
                p1.IndentationLeft = 20f;
                p1.IndentationRight = 20f;

                // Key point table. Widths 35, 23, 9 and 9 sum to 76, giving about 221 points for
                // the point name, 145 for the station and 57 each for offset and grade.
                HeaderTable = new PdfPTable(4);
                HeaderTable.DefaultCell.Padding = 3;
                HeaderTable.TotalWidth = 480F;
                HeaderTable.LockedWidth = true;
                HeaderTable.HorizontalAlignment = Element.ALIGN_LEFT;
                HeaderTable.DefaultCell.BorderWidth = 1;
                HeaderTable.SetWidths(new int[] { 35, 23, 9, 9 });

                // Header row of four headings. Every cell on this table is light gray (240, 240,
                // 240) and keeps PdfPCell's default border, unlike the borderless table above.
                cell = new PdfPCell(new Phrase("Key Point ", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Station", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Offset (ft)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(" Grade (%) ", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Left Conflict Point (A)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Station and offset values are put into the cells as given, with no formatting.
                cell = new PdfPCell(new Phrase(hss.PASta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PAOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Calling ToString("N1") directly works only on a non-nullable number, so the A
                // and B grades are never null. The D, F and G grades are nullable, are checked
                // with HasValue first, and print empty when null. For example, 3.14159 prints as
                // "3.1", using the current culture's separators.
                cell = new PdfPCell(new Phrase(hss.PAMajorProfileGrade.ToString("N1"), textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Decision Point (B)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PBSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PBOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PBMinorProfileGrade.ToString("N1"), textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(" Left Obstruction Point (C)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PCSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PCOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Point C has no grade, so an empty cell keeps the row at four columns. Rows E, H
                // and both provided-start rows do the same.
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(" Right Conflict Point (D)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PDSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PDOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // temp is reused for each nullable grade.
                var temp = hss.PDMajorProfileGrade.HasValue ? hss.PDMajorProfileGrade.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(temp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Right Obstruction Point (E)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PESta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PEOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Left Start  Start Point of ISD (Required) (F)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PFSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PFOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp = hss.PFMajorProfileGrade.HasValue ? hss.PFMajorProfileGrade.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(temp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Right Side Start Point of ISD (Required) (G)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PGSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PGOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp = hss.PGMajorProfileGrade.HasValue ? hss.PGMajorProfileGrade.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(temp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Right Decision Point (H), Case 4 Only", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PHSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PHOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                // The two provided start points come last. Like C, E and H, they have a station
                // and an offset but an empty grade cell.
                cell = new PdfPCell(new Phrase(" Left Side Start Point of ISD (Provided)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PMLSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PMLOffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase(" Right Side Start Point of ISD (Provided)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PMRSta, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(hss.PMROffset, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                p1.Add(HeaderTable);
                document.Add(p1);

                p1 = new Paragraph();
                p1.SpacingAfter = 0f;
                p1.SpacingBefore = 3f;
                p1.IndentationLeft = 20f;
                p1.IndentationRight = 20f;

                // Case table. Widths 2, 25, 7 and 7 sum to 41, giving about 23.4 points for the
                // check mark, 292.7 for the description and 82 each for the two lane columns.
                HeaderTable = new PdfPTable(4);
                HeaderTable.DefaultCell.Padding = 3;
                HeaderTable.TotalWidth = 480F;
                HeaderTable.LockedWidth = true;
                HeaderTable.HorizontalAlignment = Element.ALIGN_LEFT;
                HeaderTable.DefaultCell.BorderWidth = 1;
                HeaderTable.SetWidths(new int[] { 2, 25, 7, 7 });

                // The heading spans two columns so it covers both the check-mark and description
                // columns, keeping the header row at four columns.
                cell = new PdfPCell(new Phrase("Case Considered ", textFont));
                cell.Colspan = 2;
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("LT Lane Crossed", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("RT Lane Crossed", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                // ckCase1 to ckCase3 are used directly as conditions, so they are plain bools. A
                // true value prints "X" in the narrow first column.
                string ck1 = hss.ckCase1 ? "X" : "";
                cell = new PdfPCell(new Phrase(ck1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Case 1 - Left Turn Onto Perpendicular Route", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Lane values are nullable and formatted with one decimal, so 2 prints as "2.0"
                // and null prints empty.
                var ltTemp = hss.LaneLT1.HasValue ? hss.LaneLT1.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(ltTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                var rtTemp = hss.LaneRT1.HasValue ? hss.LaneRT1.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(rtTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                ck1 = hss.ckCase2 ? "X" : "";
                cell = new PdfPCell(new Phrase(ck1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Case 2 - Right Turn Onto Perpendicular Route", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                ltTemp = hss.LaneLT2.HasValue ? hss.LaneLT2.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(ltTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Case 2 has no right-lane value, so an empty cell completes its row.
                cell = new PdfPCell(new Phrase("", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                ck1 = hss.ckCase3 ? "X" : "";
                cell = new PdfPCell(new Phrase(ck1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Case 3 - Crossing Manuever Perpendicular Route", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                ltTemp = hss.LaneLT3.HasValue ? hss.LaneLT3.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(ltTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                rtTemp = hss.LaneRT3.HasValue ? hss.LaneRT3.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(rtTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                // ckCase4 is nullable. Both null and false leave the check cell empty, and only a
                // stored true prints "X".
                ck1 = hss.ckCase4.HasValue && hss.ckCase4.Value ? "X" : "";
                cell = new PdfPCell(new Phrase(ck1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Case 4 - Left Turn Onto Perpendicular Route From Major Road", textFont));
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                ltTemp = hss.LaneLT4.HasValue ? hss.LaneLT4.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(ltTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                rtTemp = hss.LaneRT4.HasValue ? hss.LaneRT4.Value.ToString("N1") : "";
                cell = new PdfPCell(new Phrase(rtTemp, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                p1.Add(HeaderTable);
                document.Add(p1);

                p1 = new Paragraph();
                p1.SpacingAfter = 0f;
                p1.SpacingBefore = 3f;
                p1.IndentationLeft = 20f;
                p1.IndentationRight = 20f;

                // Results table with eight equal columns. Each width is 10/80 of 480, which is 60
                // points.
                HeaderTable = new PdfPTable(8);
                HeaderTable.DefaultCell.Padding = 3;
                HeaderTable.TotalWidth = 480F;
                HeaderTable.LockedWidth = true;
                HeaderTable.HorizontalAlignment = Element.ALIGN_LEFT;
                HeaderTable.DefaultCell.BorderWidth = 1;
                HeaderTable.SetWidths(new int[] { 10, 10, 10, 10, 10, 10, 10, 10 });

                // The caption spans all eight columns, so it fills the first row by itself.
                cell = new PdfPCell(new Phrase("Intersection Sight Distance Result Details", textFont));
                cell.Colspan = 8;
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Approach", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Key Case", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Lane Crossed", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase(" Time Gap (sec) ", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Adjustment Factor", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("ISD Provided(ft)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("ISD Required(ft)", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Meet ?", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                cell = new PdfPCell(new Phrase("Left Side", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Key case, lane, time gap and adjustment factor use plain ToString, so they print
                // in the default format. Null prints as an empty cell.
                var temp1 = hss.KeyCaseLT.HasValue ? hss.KeyCaseLT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                var temp2 = hss.LaneLT.HasValue ? hss.LaneLT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp2, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                var temp3 = hss.TimeGapLT.HasValue ? hss.TimeGapLT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp3, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                var temp4 = hss.AdjFactorLT.HasValue ? hss.AdjFactorLT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp4, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Distances are formatted with N2, so 1234.567 prints as "1,234.57" in a culture
                // that uses commas for thousands.
                var temp5 = hss.ISDProvidedLT.HasValue ? hss.ISDProvidedLT.Value.ToString("N2") : "";
                cell = new PdfPCell(new Phrase(temp5, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                var temp6 = hss.ISDRequiredLT.HasValue ? hss.ISDRequiredLT.Value.ToString("N2") : "";
                cell = new PdfPCell(new Phrase(temp6, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                // Three-state result: null leaves the cell empty, true prints "Yes", and false
                // prints "No".
                var temp7 = "";
                if (hss.MeetLT.HasValue)
                {
                    if (hss.MeetLT.Value)
                    {
                        temp7 = "Yes";
                    }
                    else
                    {
                        temp7 = "No";
                    }
                }
                cell = new PdfPCell(new Phrase(temp7, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                // The right-side row repeats the left-side layout, reading the RT values in the
                // same column order.
                cell = new PdfPCell(new Phrase("Right Side", textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp1 = hss.KeyCaseRT.HasValue ? hss.KeyCaseRT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp1, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp2 = hss.LaneRT.HasValue ? hss.LaneRT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp2, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp3 = hss.TimeGapRT.HasValue ? hss.TimeGapRT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp3, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp4 = hss.AdjFactorRT.HasValue ? hss.AdjFactorRT.Value.ToString() : "";
                cell = new PdfPCell(new Phrase(temp4, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp5 = hss.ISDProvidedRT.HasValue ? hss.ISDProvidedRT.Value.ToString("N2") : "";
                cell = new PdfPCell(new Phrase(temp5, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp6 = hss.ISDRequiredRT.HasValue ? hss.ISDRequiredRT.Value.ToString("N2") : "";
                cell = new PdfPCell(new Phrase(temp6, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);
                temp7 = "";
                if (hss.MeetRT.HasValue)
                {
                    if (hss.MeetRT.Value)
                    {
                        temp7 = "Yes";
                    }
                    else
                    {
                        temp7 = "No";
                    }
                }
                cell = new PdfPCell(new Phrase(temp7, textFont));
                cell.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                HeaderTable.AddCell(cell);

                p1.Add(HeaderTable);
                document.Add(p1);

                // Each item may name its own legend image file. If that path does not exist, the
                // embedded HSSD resource is used instead. Either branch assigns logo, so the calls
                // that follow always have an image.
                string legend = hss.Legend;
                if (File.Exists(legend))
                {
                    logo = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(legend)));
                }
                else
                {
                    gif = Image.GetInstance(global::GALBERIX.Properties.Resources.HSSD, BaseColor.WHITE);
                    logo = gif;
                }
                logo.ScaleToFitHeight = true;
                // Drawn at the size AdjustImageSize returns for limits of 480 and 180, with the
                // lower-left corner at (55, 70), level with the footer bar's left edge. A full
                // 180-point height would reach y = 250, and the bottom at 70 stays clear of the
                // bar, which ends at 50.
                imgSize = AdjustImageSize(logo, 480, 180);
                cb.AddImage(logo, imgSize.Width, 0, 0, imgSize.Height, 55, 70);
                /* Footer Bar*/
                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                cb.Rectangle(55, 36, 480, 14);
                cb.Fill();
                phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
                ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);
                // Page 1 is the summary page, so item i is page i + 2. For example, 3 items are
                // labeled "Page 2 of 4", "Page 3 of 4" and "Page 4 of 4".
                phrase = new Phrase("Page " + (i + 2).ToString() + " of " + PageCount.ToString(), bottomTextFont);
                ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 300f, 28, 0);
                // The index moves on only after the label is printed, so the next item gets the
                // next page number.
                i++;
            }

            // The six appendix pages all share one pattern: a new page, a title, a resource image
            // at (56, 150) and the footer bar with text. None of them has a page label. They
            // follow the item pages and are written even when the list is empty.
            document.NewPage();
            chunkTitle = new Chunk("Appendix I ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable2, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            // The appendix images use limits of 480 and 600. A full 600-point height would put the
            // top edge at y = 750.
            imgSize = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            document.NewPage();
            chunkTitle = new Chunk("Appendix II ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable3, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            // imgSize1 plays the same role as imgSize, but only for this appendix image.
            var imgSize1 = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize1.Width, 0, 0, imgSize1.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            document.NewPage();
            chunkTitle = new Chunk("Appendix III ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable4, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            imgSize = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            document.NewPage();
            chunkTitle = new Chunk("Appendix IV ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable5, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            imgSize = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            document.NewPage();
            chunkTitle = new Chunk("Appendix V ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable6, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            imgSize = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            document.NewPage();
            chunkTitle = new Chunk("Appendix VI ", chunkFontTitle);
            chunkTitle.SetBackground(BaseColor.LIGHT_GRAY);
            pTitle = new Paragraph(chunkTitle);
            pTitle.IndentationLeft = 20f;
            document.Add(pTitle);
            gif = Image.GetInstance(global::GALBERIX.Properties.Resources.ISDDataTable7, BaseColor.WHITE);
            gif.ScaleToFitHeight = true;
            imgSize = AdjustImageSize(gif, 480, 600);
            cb.AddImage(gif, imgSize.Width, 0, 0, imgSize.Height, 56, 150);

            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(55, 36, 480, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Sample Consulting : sampleconsulting.example", bottomTextFont);
            ColumnText.ShowTextAligned(cb, PdfContentByte.ALIGN_RIGHT, phrase, 480f, 40, 0);

            // Close writes the PDF's final structure and, by iTextSharp's default, closes the file
            // stream. It has to run before the file is opened for viewing, or the viewer would get
            // an incomplete file.
            document.Close();

            // Opens the file with the shell's associated PDF viewer.
            OpenPdf(PdfPath);
        }
    }
}
