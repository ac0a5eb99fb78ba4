/*
 * Builds two PDF reports with iTextSharp and opens each one after it is written. PrintTieIn writes
 * a cover page and then one page per TieInVM entry. The cover page holds a project header, blank
 * sign-off lines and a reference diagram from the resources. Each entry page lists that entry's
 * inputs and results and may carry a legend image. PrintAlignmentValidation writes a single
 * flowing document: a short header table, then a six-column grid with one row per check entry.
 * Both methods open a FileStream on PdfPath with FileMode.Create, so any existing file there is
 * replaced, and both call OpenPdf only after document.Close.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Writes the tie-in report. The page count is fixed up front as 1 + hsslist.Count, so
        /// three entries give four pages, footed "Page 1 of 4" through "Page 4 of 4". An empty list
        /// yields only the cover page, footed "Page 1 of 1". A null list throws at Count before any
        /// file is created.
        /// </summary>
        public static void PrintTieIn(List<TieInVM> hsslist, string PdfPath)
        {
            int iTotalPages = 1 + hsslist.Count;

            // A4 is 595 by 842 points; the 36-point margins bound the flowing paragraphs and
            // tables, but not the images and footers drawn directly on the page below.
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36f, 36f, 36f, 36f);
            // The writer is bound to the document here, so everything added to the document from
            // now on is written into the stream at PdfPath.
            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(PdfPath, FileMode.Create));

            iTextSharp.text.Font blackTitle = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 18, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            iTextSharp.text.Font blackFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font blackFontInfo = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.UNDERLINE);
            iTextSharp.text.Font blueFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 10, iTextSharp.text.Font.BOLDITALIC, iTextSharp.text.BaseColor.BLUE);

            // The document must be open before paragraphs are added or anything is drawn on
            // DirectContent.
            document.Open();

            // The logo path comes from the current user id; the File.Exists checks below mean a
            // missing or empty path simply leaves the logo off the page.
            string logo = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);

            // DirectContent draws at absolute page coordinates with the origin at the bottom-left,
            // independent of the flowing text and the margins.
            PdfContentByte cb = writer.DirectContent;

            iTextSharp.text.Image image;

            if (File.Exists(logo))
            {
                // The logo is loaded through System.Drawing, turned into bytes by imageToByteArray
                // and wrapped as a JPEG image for iText.
                image = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logo)));
                image.ScaleToFitHeight = true;

                // The matrix arguments force the logo to 40 by 16 points with its lower-left
                // corner at (56, 775), near the top of the 842-point page, whatever the source
                // size.
                cb.AddImage(image, 40, 0, 0, 16, 56, 775);
            }

            // The spaces around the title widen the chunk, so its gray background forms a banner
            // wider than the words.
            iTextSharp.text.Chunk glue = new iTextSharp.text.Chunk("             Superelevation Calculation - Tie-In to Existing             ", blackTitle);

            glue.SetBackground(BaseColor.LIGHT_GRAY);

            Paragraph pHeader = new Paragraph(glue);

            pHeader.IndentationLeft = 20;

            document.Add(pHeader);

            Paragraph paragraph = new Paragraph();

            paragraph.SpacingAfter = 0;
            paragraph.SpacingBefore = 3;
            paragraph.IndentationLeft = 20;
            paragraph.IndentationRight = 20;

            // Four columns at a locked 380 points with relative widths 7:15:4:15 (41 units), so
            // the first column is about 380*7/41 ≈ 65 points. Cells fill left to right and wrap
            // every four, so each row below adds cells or Colspan summing to exactly 4; one extra
            // or missing cell shifts every later label into the wrong column.
            PdfPTable table = new PdfPTable(4);

            table.TotalWidth = 380f;

            table.LockedWidth = true;

            blackFontInfo.SetStyle(iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE);

            table.SetWidths(new int[] { 7, 15, 4, 15 });

            PdfPCell cell = new PdfPCell(new Phrase("Project:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, blackFont));
            cell.BorderWidth = 0;
            // Colspan 3 lets the project name fill the rest of the first row after its label.
            cell.Colspan = 3;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Checked By:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            // The underscore runs give blank lines for handwritten sign-off names and dates.
            cell = new PdfPCell(new Phrase("_______________", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Date:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("_______________", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Verified By:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("_______________", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Date:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("_______________", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            paragraph.Add(table);

            document.Add(paragraph);

            System.Drawing.Image TieInImage = GALBERIX.Properties.Resources.TieInExisting;
            // White is passed so that transparent pixels in the resource image are filled with
            // white.
            image = iTextSharp.text.Image.GetInstance(TieInImage, BaseColor.WHITE);

            image.ScaleToFitHeight = true;

            // AdjustImageSize supplies the drawn width and height for a 500 by 500 bound; the
            // diagram's lower-left corner goes at (56, 180).
            ImageSizeVM imageSize = AdjustImageSize(image, 500, 500);

            cb.AddImage(image, imageSize.Width, 0, 0, imageSize.Height, 56, 180);

            // Gray footer band from x 60 to 535 and y 36 to 50, at the bottom edge of the text
            // area.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(60, 36, 475, 14);
            cb.Fill();

            Phrase phrase = new Phrase("Developed by Northwind Civil LLC : northwindcivil.example", blueFont);
            // Alignment 2 is Element.ALIGN_RIGHT, so this footer text ends at x 475 inside the
            // band; the page label below ends at x 300, just under the band.
            ColumnText.ShowTextAligned(cb, 2, phrase, 475, 40, 0);

            Phrase phrasePages = new Phrase("Page 1 of " + iTotalPages.ToString(), blueFont);
            ColumnText.ShowTextAligned(cb, 2, phrasePages, 300, 28, 0);

            // Each entry gets its own page. DirectContent is per page, so the logo, title banner
            // and footer are redrawn on every new page.
            for (int i = 0; i < hsslist.Count; i++)
            {
                document.NewPage();

                if (File.Exists(logo))
                {
                    image = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logo)));
                    image.ScaleToFitHeight = true;

                    cb.AddImage(image, 40, 0, 0, 16, 56, 775);
                }

                glue = new iTextSharp.text.Chunk("             Superelevation Calculation - Tie-In to Existing             ", blackTitle);

                glue.SetBackground(BaseColor.LIGHT_GRAY);

                pHeader = new Paragraph(glue);

                pHeader.IndentationLeft = 20;

                document.Add(pHeader);

                paragraph = new Paragraph();

                paragraph.SpacingAfter = 0;
                paragraph.SpacingBefore = 3;
                paragraph.IndentationLeft = 20;
                paragraph.IndentationRight = 20;

                table = new PdfPTable(4);

                // The entry table is wider, 450 points with widths 25:30:11:10 (76 units), so the
                // first column is about 148 points and holds long labels such as the
                // transition-length ones.
                table.TotalWidth = 450f;

                table.LockedWidth = true;

                // Re-applying the same style has no further effect, since blackFontInfo is already
                // italic plus underline.
                blackFontInfo.SetStyle(iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE);

                table.SetWidths(new int[] { 25, 30, 11, 10 });

                cell = new PdfPCell(new Phrase("Roadway:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].RoadwayName, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Alignment:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].AlignmentName, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                // The next four rows pair two label/value sets per row (speed/designer, lane
                // width/date, lanes/checker, station/date), four cells each; the rows after them
                // use a label plus a value spanning three columns.
                cell = new PdfPCell(new Phrase("Design Speed (mph):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                // Plain ToString uses the current culture's default number format, while the N2
                // fields below always show two decimals with group separators, e.g. 1234.5 becomes
                // "1,234.50" under en-US.
                cell = new PdfPCell(new Phrase(hsslist[i].DesignSpeed.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Designed By:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].Designer, blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Lane Width (ft):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].LaneWidth.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Date:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].DesignDate, blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("# of Lanes:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].NumberofLane.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Checked By:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].Checker, blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Existing Tie-In Station:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].Station, blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Date:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].CheckDate, blackFontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Offset (ft):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].Offset, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Existing Tie-In Slope (%):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].ExistingTieInSlope.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Proposed Tie-In Slope (%)", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].ProposedTieInSlope.ToString("N2"), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Direction of Transition:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);
                // The boolean DirectionIn prints as "In" when true and "Out" when false.
                string Direction = hsslist[i].DirectionIn ? "In" : "Out";
                cell = new PdfPCell(new Phrase(Direction, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Max. Relative Gradient (%):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].RelativeGradient.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Lane Adjustment Factor:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].LaneAdjustmentFactor.ToString(), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Calculated Transition Length (ft):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].CalTransitionLength.ToString("N2"), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Final Transition Length (ft):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].FinalTransitionLength.ToString("N2"), blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Proposed Roadway Station (ft):", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].TransitionStation, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Note:", blackFont));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(hsslist[i].Note, blackFontInfo));
                cell.BorderWidth = 0;
                cell.Colspan = 3;
                table.AddCell(cell);

                paragraph.Add(table);

                document.Add(paragraph);

                // The legend is an optional per-entry image path; when the file is missing the
                // page shows only the table. When present it is bounded by 350 by 300 and drawn
                // with its lower-left corner at (150, 100).
                string legend = hsslist[i].Legend;
                if (File.Exists(legend))
                {
                    image = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(legend)));
                    image.ScaleToFitHeight = true;

                    imageSize = AdjustImageSize(image, 350, 300);

                    cb.AddImage(image, imageSize.Width, 0, 0, imageSize.Height, 150, 100);
                }

                // Same footer band and text as the cover page, redrawn because this is a new page.
                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                cb.Rectangle(60, 36, 475, 14);
                cb.Fill();

                phrase = new Phrase("Developed by Northwind Civil LLC : northwindcivil.example", blueFont);
                ColumnText.ShowTextAligned(cb, 2, phrase, 475, 40, 0);

                // The cover is page 1, so entry i is page i + 2; e.g. i = 0 prints "Page 2 of N".
                phrasePages = new Phrase("Page " + (i + 2).ToString() + " of " + iTotalPages.ToString(), blueFont);
                ColumnText.ShowTextAligned(cb, 2, phrasePages, 300, 28, 0);
            }
            // Close writes the finished PDF; the file is incomplete until then, so OpenPdf must
            // come after it.
            document.Close();

            OpenPdf(PdfPath);
        }

        /// <summary>
        /// Writes the alignment and profile validation report, with no logo, footer or page
        /// numbers. The grid flows onto further pages as iText needs. An empty list produces the
        /// header table and the grid's heading row only.
        /// </summary>
        public static void PrintAlignmentValidation(List<AlignmentandProfileCheck> XSList, string PdfPath)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36f, 36f, 36f, 36f);
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(PdfPath, FileMode.Create));
            iTextSharp.text.Font blackTitle = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 12, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            iTextSharp.text.Font blackFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 8, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font blackFontInfo = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.TIMES_ROMAN, 8, iTextSharp.text.Font.UNDERLINE);

            document.Open();

            // The surrounding spaces widen the gray title banner, as in the tie-in report.
            iTextSharp.text.Chunk glue = new iTextSharp.text.Chunk("                                                       Alignment and Profile Validation                                               ", blackTitle);

            glue.SetBackground(BaseColor.LIGHT_GRAY);

            Paragraph pHeader = new Paragraph(glue);

            pHeader.IndentationLeft = 20;

            document.Add(pHeader);

            Paragraph paragraph = new Paragraph();

            paragraph.SpacingAfter = 0;
            paragraph.SpacingBefore = 3;
            paragraph.IndentationLeft = 20;
            paragraph.IndentationRight = 20;

            // Same 7:15:4:15 layout as the tie-in cover header, but at 480 points; each row again
            // sums to four columns.
            PdfPTable table = new PdfPTable(4);

            table.TotalWidth = 480f;

            table.LockedWidth = true;

            blackFontInfo.SetStyle(iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE);

            table.SetWidths(new int[] { 7, 15, 4, 15 });

            PdfPCell cell = new PdfPCell(new Phrase("Project:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, blackFontInfo));
            cell.BorderWidth = 0;
            cell.Colspan = 3;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Validated By:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            // The validator is the current user name and the date is today's short date in the
            // current culture, both taken when the report is produced.
            cell = new PdfPCell(new Phrase(PublicFunction.UserName, blackFontInfo));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Date:", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(System.DateTime.Today.ToShortDateString(), blackFontInfo));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            // The note label and its three-column value complete the last row of the header table.
            cell = new PdfPCell(new Phrase("NOTE: ", blackFont));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Following Validations are for REFERENCE ONLY, please verify according to real situation of the project.", blackFontInfo));
            cell.BorderWidth = 0;
            cell.Colspan = 3;
            table.AddCell(cell);

            paragraph.Add(table);

            document.Add(paragraph);

            Paragraph paragraph1 = new Paragraph();

            paragraph1.SpacingAfter = 0;
            paragraph1.SpacingBefore = 3;
            paragraph1.IndentationLeft = 20;
            paragraph1.IndentationRight = 20;

            // Six columns at a locked 480 points with widths 18:10:8:22:5:5 (68 units), so
            // "Criteria Name" gets about 155 points and the last two columns about 35 each.
            PdfPTable table1 = new PdfPTable(6);
            table1.DefaultCell.Padding = 3;
            table1.TotalWidth = 480;
            table1.LockedWidth = true;
            table1.HorizontalAlignment = Element.ALIGN_LEFT;
            table1.DefaultCell.BorderWidth = 1;

            table1.SetWidths(new int[] { 18, 10, 8, 22, 5, 5 });

            // Heading cells use a light gray background, (240, 240, 240), to set them off from the
            // data rows.
            PdfPCell cell1 = new PdfPCell(new Phrase("Alignment", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("Profile", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("Station", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("Criteria Name", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("Criteria", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("Value", blackFont));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(240, 240, 240);
            table1.AddCell(cell1);

            // Each entry adds exactly six cells, one full row, in the same order as the headings.
            for (int i = 0; i < XSList.Count(); i++)
            {
                cell1 = new PdfPCell(new Phrase(XSList[i].AlignmentName, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                table1.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(XSList[i].ProfileName, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                table1.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(XSList[i].Station, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(XSList[i].Criteria, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                table1.AddCell(cell1);

                // The "Criteria" column shows ThresholdValue and the "Value" column shows
                // CurrentValue, so a row reads as the limit next to the measured value.
                cell1 = new PdfPCell(new Phrase(XSList[i].ThresholdValue, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(XSList[i].CurrentValue, blackFont));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);
            }

            // The grid is added inside its own indented paragraph, after the header paragraph, so
            // it starts below the header table.
            paragraph1.Add(table1);

            document.Add(paragraph1);

            // Close finishes and writes the file before OpenPdf displays it.
            document.Close();

            OpenPdf(PdfPath);
        }
    }
}
