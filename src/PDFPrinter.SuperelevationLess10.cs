/*
 * Writes a two-page superelevation report into an already open iTextSharp document. The first page
 * holds a title, a borderless project header table, a company logo placed at a fixed spot when one
 * exists, and the calculation grid from callist. That grid is split into two stacked tables, and
 * the row labels in column 0 repeat beside each half of the data columns. The second page lists
 * the XSList records in an eight-column table that shows two records per row. A grey footer band
 * is drawn straight onto the writer's direct content after each page's tables are added, and a
 * page break separates the two pages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    internal partial class PDFPrinter
    {
        /// <summary>
        /// callist is indexed as [row, column], with column 0 holding row labels and row 0 holding
        /// column headings. It must have at least 21 rows, because both grid tables read exactly
        /// that many.
        /// </summary>
        public static void PrintforSuperelevationCalculationLess10(Document doc, PdfWriter writer, String[,] callist, SuperelevationParameterVM SP, List<SuperelevationRecordVM> XSList, string PdfPath, bool openPdf)
        {
            var col_cnt = callist.GetLength(1);
            // The first grid table gets the label column plus half of the data columns, rounded
            // down. For example, col_cnt 9 gives 5, so the first table shows columns 0 to 4 and
            // the second shows 5 to 8. col_cnt 10 gives 6, so the first table shows 0 to 5 and the
            // second shows 6 to 9 plus one blank cell.
            var total_col_cnt = 1 + col_cnt / 2;

            var fTitle = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            var fCell = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            var fCompany = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL | Font.UNDERLINE);
            var fCopywright = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLD | Font.ITALIC, BaseColor.BLUE);

            // The title is padded with spaces so the grey chunk background stretches into a wide
            // band instead of hugging the words.
            var chunk = new Chunk("                               Superelevation Calculation                             ", fTitle);
            chunk.SetBackground(BaseColor.LIGHT_GRAY);
            var pTitle = new Paragraph(chunk);
            pTitle.IndentationLeft = 20;
            doc.Add(pTitle);

            var ph = new Paragraph();
            ph.SpacingAfter = 0f;
            ph.SpacingBefore = 2f;
            ph.IndentationLeft = 20;
            ph.IndentationRight = 20;

            //Create PdfPTable object 
            PdfPTable tbl = new PdfPTable(4);
            tbl.TotalWidth = 480f;
            tbl.LockedWidth = true;
            // This replaces the style given at construction before any phrase uses the font, so
            // every value written with fCompany comes out italic and underlined.
            fCompany.SetStyle(Font.ITALIC | Font.UNDERLINE);
            // These widths are relative. Against the locked 480 total, the value column gets 40/85
            // of it, about 226 points, and each other column gets about 85.
            tbl.SetWidths(new int[] { 15, 40, 15, 15 });

            // Cells fill the table left to right, so each label, value, label, value group of four
            // makes one row. A zero border width hides the grid lines.
            PdfPCell cell = new PdfPCell(new Phrase("Project:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("Designed By:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            // The blank phrases after "Designed By:", "Date:" and "Checked By:" keep an empty slot
            // in each row rather than a value.
            cell = new PdfPCell(new Phrase("           ", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase("Alignment:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase(SP.AlignmentName, fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase("Max. e:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase(SP.Maxe.ToString() + " %", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("Checked By:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            cell = new PdfPCell(new Phrase("Ratio On Tangent:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase(SP.Ratio.ToString() + " %", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("Date:", fCell));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);
            cell = new PdfPCell(new Phrase("           ", fCompany));
            cell.BorderWidth = 0;
            tbl.AddCell(cell);

            ph.Add(tbl);
            doc.Add(ph);

            // Company Logo 
            PdfContentByte cb = writer.DirectContent;
            // The logo is drawn only when the path returned for the current user names an existing
            // file; otherwise the page has no logo.
            var LogoPath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            if (File.Exists(LogoPath))
            {
                Image jpg = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(LogoPath)));
                jpg.ScaleToFitHeight = true;
                // The six numbers are the image transform: 40 wide and 16 high, with the
                // lower-left corner at x 56, y 775. Because it goes on the direct content, it does
                // not shift the paragraphs and tables in the text flow.
                cb.AddImage(jpg, 40f, 0, 0, 16f, 56f, 775f);
            }

            ph = new Paragraph();
            ph.SpacingAfter = 0f;
            ph.SpacingBefore = 1f;
            ph.IndentationLeft = 20;
            ph.IndentationRight = 20;

            //Create PdfPTable object 
            PdfPTable ta = new PdfPTable(total_col_cnt);
            ta.DefaultCell.Padding = 3;
            ta.TotalWidth = 480f;
            ta.LockedWidth = true;
            ta.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
            ta.DefaultCell.BorderWidth = 1;

            PdfPCell acell = new PdfPCell(new Phrase("Calculation Details", fCell));
            acell.Colspan = total_col_cnt;
            acell.BackgroundColor = new BaseColor(240, 240, 240);
            acell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            ta.AddCell(acell);
            // Column 0 gets a fixed 100, and the other columns share the remaining 380 equally, so
            // the sum matches the locked 480 width. With total_col_cnt 5, each data column is 95.
            var sbWidth = new float[total_col_cnt];
            sbWidth[0] = 100;
            for (var i = 1; i < total_col_cnt; i++)
            {
                sbWidth[i] = 380f / (total_col_cnt - 1);
            }
            ta.SetWidths(sbWidth);
            // Row 0 and column 0 are shaded as headings. Labels in column 0 are left-aligned, and
            // all other cells are centred.
            for (int j = 0; j < 21; j++)
            {
                for (int k = 0; k < total_col_cnt; k++)
                {
                    acell = new PdfPCell(new Phrase(callist[j, k], fCell));
                    acell.HorizontalAlignment = 1;
                    if (j == 0 || k == 0) acell.BackgroundColor = new BaseColor(240, 240, 240);
                    if (k == 0) acell.HorizontalAlignment = 0;
                    ta.AddCell(acell);
                }
            }

            // *** Add completed table pt1 to document
            ph.Add(ta);
            doc.Add(ph);


            ph = new Paragraph();
            ph.SpacingAfter = 0f;
            ph.SpacingBefore = 1f;
            ph.IndentationLeft = 20;
            ph.IndentationRight = 20;

            //Create PdfPTable object 
            ta = new PdfPTable(total_col_cnt);
            ta.DefaultCell.Padding = 3;
            ta.TotalWidth = 480f;
            ta.LockedWidth = true;
            ta.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
            ta.DefaultCell.BorderWidth = 1;
            // Reusing the same widths makes the two halves line up column for column.
            ta.SetWidths(sbWidth);
            //*** pt2 columns
            for (int j = 0; j < 21; j++)
            {
                // Each row starts again with its label from column 0, so the second half reads on
                // its own.
                var value = callist[j, 0];
                //  *** Rows 
                acell = new PdfPCell(new Phrase(value, fCell));
                acell.HorizontalAlignment = 0;
                acell.BackgroundColor = new BaseColor(240, 240, 240);
                ta.AddCell(acell);

                for (int k = 0; k < total_col_cnt - 1; k++)
                {
                    // The second table's data continues at index total_col_cnt. A position past
                    // the last column gets an empty cell, so every row still has total_col_cnt
                    // cells.
                    value = (total_col_cnt + k < col_cnt) ? callist[j, total_col_cnt + k] : "";
                    acell = new PdfPCell(new Phrase(value, fCell));
                    acell.HorizontalAlignment = 1;
                    // Only the heading row is shaded here; the label cell is shaded separately
                    // above.
                    if (j == 0) acell.BackgroundColor = new BaseColor(240, 240, 240);
                    ta.AddCell(acell);
                }
            }

            // *** Add completed table pt2 to document
            ph.Add(ta);
            doc.Add(ph);

            // The footer is painted on the direct content of whichever page is current once the
            // tables are in. The grey rectangle spans x 60 to 535 and y 36 to 50. The credit text
            // ends at x 475 inside it, and the fixed page label ends at x 300 just below it.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(60, 36, 475, 14);
            cb.Fill();
            Phrase phrase = new Phrase("Developed by Example Engineering : exampleengineering.example", fCopywright);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
            Phrase pageinfo = new Phrase("Page 1 of 2", fCopywright);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, pageinfo, 300, 28, 0);

            // The second page carries the record table.
            doc.NewPage();

            ph = new Paragraph();
            ph.SpacingAfter = 0f;
            ph.SpacingBefore = 3f;
            ph.IndentationLeft = 20;
            ph.IndentationRight = 20;

            //Create PdfPTable object 
            PdfPTable tb = new PdfPTable(8);
            tb.DefaultCell.Padding = 3;
            tb.TotalWidth = 480f;
            tb.LockedWidth = true;
            tb.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
            tb.DefaultCell.BorderWidth = 1;
            // These are two identical groups of four columns, so each row shows one record from
            // the first half of XSList on the left and one from the second half on the right.
            tb.SetWidths(new int[] { 5, 20, 8, 8, 5, 20, 8, 8 });

            PdfPCell bcell = new PdfPCell(new Phrase("Superevation Table", fCell));
            bcell.Colspan = 8;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            bcell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("Index", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("Station", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("LT (%)", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("RT (%)", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("Index", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("Station", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("LT (%)", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);
            bcell = new PdfPCell(new Phrase("RT (%)", fCell));
            bcell.HorizontalAlignment = 1;
            bcell.BackgroundColor = new BaseColor(240, 240, 240);
            tb.AddCell(bcell);

            int l_cnt = XSList.Count;
            // num is the number of table rows and the offset of the right-hand half. For 20
            // records, num is 18: the left side shows 0 to 17 and the right side shows 18 and 19
            // on the first two rows. For 40 records, num is 21: the left side shows 0 to 20 and
            // the right side shows 21 to 39. Since 2 * num is never below the count, every record
            // appears exactly once.
            int num = XSList.Count < 36 ? 18 : ((XSList.Count / 2) + 1);
            for (int j = 0; j < num; j++)
            {
                // Rows past the end of the list are skipped entirely. With fewer than 18 records,
                // the table stops at the last record instead of padding out to 18 rows.
                if (j < l_cnt)
                {
                    bcell = new PdfPCell(new Phrase(XSList[j].Index.ToString(), fCell));
                    bcell.BackgroundColor = new BaseColor(240, 240, 240);
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    // The station value is turned into its display text by
                    // PublicFunction.DoubletoStation before it goes into the cell.
                    bcell = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(XSList[j].Station), fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    bcell = new PdfPCell(new Phrase(XSList[j].LXS.ToString(), fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    bcell = new PdfPCell(new Phrase(XSList[j].RXS.ToString(), fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    // The right-hand half is left blank once j + num reaches the record count.
                    // This still adds four cells, so the row stays at eight.
                    string value = (num + j >= l_cnt) ? "" : XSList[j + num].Index.ToString();
                    bcell = new PdfPCell(new Phrase(value, fCell));
                    bcell.BackgroundColor = new BaseColor(240, 240, 240);
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    value = (num + j >= l_cnt) ? "" : PublicFunction.DoubletoStation(XSList[j + num].Station);
                    bcell = new PdfPCell(new Phrase(value, fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    value = (num + j >= l_cnt) ? "" : XSList[j + num].LXS.ToString();
                    bcell = new PdfPCell(new Phrase(value, fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                    value = (num + j >= l_cnt) ? "" : XSList[j + num].RXS.ToString();
                    bcell = new PdfPCell(new Phrase(value, fCell));
                    bcell.HorizontalAlignment = 1;
                    tb.AddCell(bcell);
                }
            }

            // *** Add completed table to document
            ph.Add(tb);
            doc.Add(ph);

            // The same footer band and credit are repeated on the second page, now labelled as
            // page 2.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(60, 36, 475, 14);
            cb.Fill();
            phrase = new Phrase("Developed by Example Engineering : exampleengineering.example", fCopywright);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
            pageinfo = new Phrase("Page 2 of 2", fCopywright);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, pageinfo, 300, 28, 0);
        }

    }
}
