/*
 * Writes a superelevation calculation report into a document the caller has already opened. It
 * adds a shaded title, a four-column header (project, alignment, maximum e, ratio on tangent), a
 * details grid copied cell by cell from a string matrix, and a station table of left and right
 * cross slopes from the record list. A logo and a shaded footer strip are drawn straight onto the
 * writer's direct content at fixed page coordinates, so each lands on whichever page is current
 * when it is drawn. The method adds content but never closes the document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Preconditions: callist needs at least 21 rows and at least one column, or the details
        /// loop indexes out of range. XSList must not be null.
        /// </summary>
        public static void PrintforSuperelevationCalculationLess5(Document doc, PdfWriter writer, string[,] callist, SuperelevationParameterVM SP, List<SuperelevationRecordVM> XSList, string PdfPath, bool openPdf)
        {
            // The second dimension of callist sets the details table's column count. Column 0
            // holds row labels; the other columns hold one value set each.
            int n_xs = callist.GetLength(1);
            Font font1 = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            Font font2 = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            Font font3 = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);
            Font font4 = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);//for footing

            // The leading and trailing spaces widen the chunk, so its light gray background shows
            // as a wide band instead of hugging the words.
            var chunk = new Chunk("                               Superelevation Calculation                             ", font1);
            chunk.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph patitle = new Paragraph(chunk);

            patitle.IndentationLeft = 20;
            doc.Add(patitle);

            Paragraph paHead = new Paragraph();
            paHead.SpacingAfter = 0;
            paHead.SpacingBefore = 3;
            paHead.IndentationLeft = 20;
            paHead.IndentationRight = 20;

            // Four columns of label and value pairs, so the 16 cells below fill exactly four rows.
            // The relative widths 15:40:15:15 are scaled to the locked 480-point total.
            PdfPTable table = new PdfPTable(4);
            table.TotalWidth = 480f;
            table.LockedWidth = true;
            // The style is changed before any cell uses font3, so every value cell in the header
            // renders italic and underlined.
            font3.SetStyle(Font.ITALIC | Font.UNDERLINE);
            table.SetWidths(new int[] { 15, 40, 15, 15 });

            PdfPCell cell = new PdfPCell(new Phrase("Project:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject ,font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Designed By:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            // The Designed By, Checked By and both Date value cells hold only spaces.
            cell = new PdfPCell(new Phrase("           ", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Alignment:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(SP.AlignmentName , font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Max. e:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            // ToString uses the current culture's number format, and a percent sign is appended as
            // plain text.
            cell = new PdfPCell(new Phrase(SP.Maxe.ToString() + " %", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Checked By:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Ratio On Tangent:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(SP.Ratio.ToString() + " %", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", font2));
            cell.BorderWidth = 0;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", font3));
            cell.BorderWidth = 0;
            table.AddCell(cell);

            paHead.Add(table);
            doc.Add(paHead);

            // Direct content draws at absolute page coordinates, outside the flow of paragraphs
            // and tables.
            PdfContentByte cb = writer.DirectContent;
            string companyLog = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            // If the logo path does not exist, the logo is skipped with no error.
            if (File.Exists(companyLog))
            {
                var jpg2 = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(companyLog)));
                jpg2.ScaleToFitHeight = true;
                // The six numbers form the image's placement matrix: 40 points wide, 16 points
                // high, lower-left corner at x 56, y 775. The logo lands near the top of the page
                // that is current after the header is added.
                cb.AddImage(jpg2, 40, 0, 0, 16, 56, 775);
            }
            
            Paragraph pa2 = new Paragraph();
            pa2.SpacingAfter = 0;
            pa2.SpacingBefore = 3;
            pa2.IndentationLeft = 20;
            pa2.IndentationRight = 20;

            PdfPTable table2 = new PdfPTable(n_xs);
            table2.DefaultCell.Padding = 3;
            table2.TotalWidth = 480f;
            table2.LockedWidth = true;
            table2.HorizontalAlignment = Element.ALIGN_LEFT;
            table2.DefaultCell.BorderWidth = 1;
            PdfPCell tt = new PdfPCell(new Phrase("Calculation Details", font2));
            tt.Colspan = n_xs;
            tt.BackgroundColor = new BaseColor(240, 240, 240);
            tt.HorizontalAlignment = Element.ALIGN_CENTER;
            table2.AddCell(tt);
            // Column 0 is fixed at 100 and the remaining 380 is split evenly, so the widths add up
            // to the 480-point total. For example, n_xs = 5 gives four value columns of 95 each.
            // If n_xs is 1, only the label column exists.
            float[] xswidth = new float[n_xs];
            xswidth[0] = 100;
            for (int i = 1; i < n_xs; ++i)
            {
                xswidth[i] = 380f/(n_xs-1);
            }
            table2.SetWidths(xswidth);
            // Exactly 21 rows are read, whatever the first dimension of callist is. Extra rows are
            // ignored.
            for (int i = 0; i < 21; ++i)
            {
                for (int j = 0; j < n_xs; ++j)
                {
                    tt = new PdfPCell(new Phrase(callist[i, j], font2));
                    tt.HorizontalAlignment = Element.ALIGN_CENTER;
                    // Row 0 and column 0 are shaded as headings, and labels in column 0 are
                    // left-aligned.
                    if (i ==0 || j==0)
                        tt.BackgroundColor = new BaseColor(240, 240, 240);
                    if (j == 0)
                        tt.HorizontalAlignment = Element.ALIGN_LEFT;
                    table2.AddCell(tt);
                }
            }
            // The note row is added only when SP.ES has text, and it spans the full table width.
            if (SP.ES != null && SP.ES != "")
            {
                tt = new PdfPCell(new Phrase(SP.ES, font2));
                tt.HorizontalAlignment = Element.ALIGN_LEFT;
                tt.Colspan = n_xs;
                table2.AddCell(tt);
            }

            pa2.Add(table2);
            doc.Add(pa2);

            Paragraph pa3 = new Paragraph();
            pa3.SpacingAfter = 0;
            pa3.SpacingBefore = 3;
            pa3.IndentationLeft = 20;
            pa3.IndentationRight = 20;

            // Each row holds two records side by side, four columns per half (index, station, left
            // slope, right slope), under a repeated header.
            PdfPTable table3 = new PdfPTable(8);
            table3.DefaultCell.Padding = 3;
            table3.TotalWidth = 480f;
            table3.LockedWidth = true;
            table3.HorizontalAlignment = Element.ALIGN_LEFT;
            table3.DefaultCell.BorderWidth = 1;
            table3.SetWidths(new int[] { 5, 20, 8, 8, 5, 20, 8, 8 });
            PdfPCell tt3 = new PdfPCell(new Phrase("Superevation Table", font2));
            tt3.Colspan = 8;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("Index", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("Station", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("LT (%)", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("RT (%)", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("Index", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("Station", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("LT (%)", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            tt3 = new PdfPCell(new Phrase("RT (%)", font2));
            tt3.HorizontalAlignment = Element.ALIGN_CENTER;
            tt3.BackgroundColor = new BaseColor(240, 240, 240);
            table3.AddCell(tt3);
            // Stations are laid out in two side-by-side halves of n2 rows. Entry i goes on the
            // left and entry i + n2 on the right: 18 rows below 36 entries, Count / 2 + 1 from 36 up.
            int n = XSList.Count;
            int n2 = n < 36 ? 18 : (n / 2) + 1;
            for (int i = 0; i < n2; ++i)
            {
                // When there are fewer than 18 records, rows past the last record are skipped
                // entirely, so the table ends early. For example, n = 10 gives ten rows with every
                // right half blank, because i + 18 never reaches 10. Each emitted row always gets
                // all 8 cells, so no partial row is left.
                if (i < n)
                {
                    tt3 = new PdfPCell(new Phrase(XSList[i].Index.ToString(), font2));
                    tt3.BackgroundColor = new BaseColor(240, 240, 240);
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    tt3 = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(XSList[i].Station), font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    tt3 = new PdfPCell(new Phrase(XSList[i].LXS.ToString(), font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    tt3 = new PdfPCell(new Phrase(XSList[i].RXS.ToString(), font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    // The right half is filled only while i + n2 stays inside the list. For
                    // example, n = 40 gives n2 = 21, so rows 0 to 18 hold entries 21 to 39 on the
                    // right, and rows 19 and 20 get empty right-hand cells.
                    string index1 = (n2 + i) < n ? XSList[i+n2].Index.ToString() : "";
                    tt3 = new PdfPCell(new Phrase(index1, font2));
                    tt3.BackgroundColor = new BaseColor(240, 240, 240);
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    string station1 = n2 + i < n ? PublicFunction.DoubletoStation(XSList[i + n2].Station) : "";
                    tt3 = new PdfPCell(new Phrase(station1, font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    string lxs1 = n2 + i < n ? XSList[i + n2].LXS.ToString() : "";
                    tt3 = new PdfPCell(new Phrase(lxs1, font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);
                    string rxs1 = n2 + i < n ? XSList[i + n2].RXS.ToString() : "";
                    tt3 = new PdfPCell(new Phrase(rxs1, font2));
                    tt3.HorizontalAlignment = Element.ALIGN_CENTER;
                    table3.AddCell(tt3);                  
                }
            }
            pa3.Add(table3);
            doc.Add(pa3);

            // The fill color set here stays in effect for later direct-content fills on this
            // content byte.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            // A filled gray strip 475 points wide and 14 high, starting at x 60, y 36, drawn on
            // the page that is current after the station table is added.
            cb.Rectangle(60f, 36f, 475, 14);
            cb.Fill();

            Phrase footing = new Phrase("Developed by Northwind Engineering LLC : northwind-engineering.example", font4);
            // The credit line is right-aligned so it ends at x 475, at y 40, which places its
            // baseline inside the gray strip. It is drawn with font4's blue bold italic.
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, footing, 475f, 40, 0);
        }
    }
}
