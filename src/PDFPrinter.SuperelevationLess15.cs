/*
 * Builds a superelevation report in an already open iTextSharp document. It adds a grey title
 * band, a four-column block of project and alignment parameters, and the 21-row calculation grid
 * from callist split across three tables, then a two-column-pair table of per-station left and
 * right slopes from XSList. The logo and every footer are drawn on the writer's DirectContent
 * canvas at fixed page coordinates, so each footer must be drawn before the NewPage call that
 * leaves its page. The station table lands on page 2 in halves of 28 rows, or, above 56 records,
 * on page 3 in halves of count/2 + 1 rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using iTextSharp.text;
using iTextSharp.text.pdf;



namespace GALBERIX
{
    partial class PDFPrinter
    {
        #region Public Member Function
        /// <summary>
        /// doc must be open and bound to writer, because the method both adds flowing content to
        /// doc and draws directly on writer's canvas. callist must have at least 21 rows and at
        /// least one column, or the grid loops index past its bounds.
        /// </summary>
        public static void PrintforSuperelevationCalculationLess15(iTextSharp.text.Document doc, iTextSharp.text.pdf.PdfWriter writer, string[,] callist, SuperelevationParameterVM SP, List<SuperelevationRecordVM> XSList, string PdfPath, bool openPdf)
        {
            // numCol is the width of callist; column 0 holds row labels and columns 1..numCol-1
            // hold data.
            int numCol = callist.GetLength(1);
            // Despite its name, rowNum is the column count of each grid table: one label column
            // plus (numCol + 1) / 3 data columns. For numCol = 13 that is 1 + 14 / 3 = 5, so three
            // tables of 4 data columns cover columns 1-4, 5-8 and 9-12. Since 3 * ((n + 1) / 3) >=
            // n - 1, the three tables always reach the last data column, with blank cells left
            // over.
            int rowNum = 1 + (numCol + 1) / 3;

            iTextSharp.text.Font Title = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 18, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            iTextSharp.text.Font ContentFont = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 10, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font Font1 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 10, iTextSharp.text.Font.UNDERLINE);
            iTextSharp.text.Font Font2 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 10, iTextSharp.text.Font.BOLDITALIC, iTextSharp.text.BaseColor.BLUE);

            // The spaces on each side are part of the chunk, so the light grey background
            // stretches into a wide band behind the centred-looking title.
            Chunk chunk = new Chunk("                               Superelevation Calculation                             ", Title);
            chunk.SetBackground(iTextSharp.text.BaseColor.LIGHT_GRAY);
            Paragraph paragraph = new Paragraph(chunk);
            paragraph.IndentationLeft = 20;
            doc.Add(paragraph);

            Paragraph pp1 = new Paragraph();
            pp1.SpacingAfter = 0f;
            pp1.SpacingBefore = 2f;
            pp1.IndentationLeft = 20;
            pp1.IndentationRight = 20;

            // Four columns with relative widths 15:40:15:15 on a fixed 480-point width. The cells
            // below go in label/value pairs, two pairs per row, giving four rows in all.
            PdfPTable ParaTable = new PdfPTable(4);
            ParaTable.TotalWidth = 480f;
            ParaTable.LockedWidth = true;
            // Switching Font1 to underline plus italic happens before any value cell is built, so
            // every value in this block uses the combined style.
            Font1.SetStyle(iTextSharp.text.Font.UNDERLINE | iTextSharp.text.Font.ITALIC);
            ParaTable.SetWidths(new int[] { 15, 40, 15, 15 });

            PdfPCell Paracell = new PdfPCell(new Phrase("Project:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Designed By:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            // A run of spaces in the underlined font, so this value slot shows as an empty
            // underlined field.
            Paracell = new PdfPCell(new Phrase("           ", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Alignment:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            Paracell = new PdfPCell(new Phrase(SP.AlignmentName, Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Date:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            Paracell = new PdfPCell(new Phrase("           ", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Max. e:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            // ToString uses the current culture, so the decimal separator of Maxe and Ratio
            // follows the machine's settings.
            Paracell = new PdfPCell(new Phrase(SP.Maxe.ToString() + " %", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Checked By:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            Paracell = new PdfPCell(new Phrase("           ", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Ratio On Tangent:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            Paracell = new PdfPCell(new Phrase(SP.Ratio.ToString() + " %", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);

            Paracell = new PdfPCell(new Phrase("Date:", ContentFont));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            Paracell = new PdfPCell(new Phrase("           ", Font1));
            Paracell.BorderWidth = 0f;
            ParaTable.AddCell(Paracell);
            pp1.Add(ParaTable);
            doc.Add(pp1);

            // The same canvas is reused for the logo and all footers; anything drawn on it goes to
            // whichever page is current at that moment.
            iTextSharp.text.pdf.PdfContentByte canvas = writer.DirectContent;
            string strURL = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            // The logo is optional: when the looked-up path does not exist on disk, the header is
            // drawn without it.
            if (System.IO.File.Exists(strURL))
            {
                // The image is loaded through System.Drawing, turned into bytes by
                // imageToByteArray, and wrapped as an iTextSharp Jpeg.
                iTextSharp.text.Image jpg = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(strURL)));
                jpg.ScaleToFitHeight = true;
                // The six numbers form the image matrix: 40 points wide, 16 points high,
                // lower-left corner at (56, 775), near the top-left of the page independent of the
                // flowing content.
                canvas.AddImage(jpg, 40f, 0f, 0f, 16f, 56f, 775f);
            }

            Paragraph pp2 = new Paragraph();
            pp2.SpacingAfter = 0f;
            pp2.SpacingBefore = 1f;
            pp2.IndentationLeft = 20;
            pp2.IndentationRight = 20;

            // First grid table: the label column plus data columns 1..rowNum-1 of callist.
            PdfPTable pdfTab = new PdfPTable(rowNum);
            pdfTab.DefaultCell.Padding = 3;
            pdfTab.TotalWidth = 480;
            pdfTab.LockedWidth = true;
            pdfTab.HorizontalAlignment = 0;
            pdfTab.DefaultCell.BorderWidth = 1;

            // A full-width caption row spanning all rowNum columns, shaded to match the header
            // cells.
            PdfPCell cell = new PdfPCell(new Phrase("Calculation Details", ContentFont));
            cell.Colspan = rowNum;
            cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            pdfTab.AddCell(cell);

            // The label column gets 100 points and the data columns share the other 380 equally,
            // adding up to the locked 480-point width. For rowNum = 5 each data column is 95
            // points. The same array is reused by the later grid tables so their columns line up.
            float[] WidthArray = new float[rowNum];
            WidthArray[0] = 100;
            for (int j = 1; j < rowNum; j += 1)
                WidthArray[j] = 380f / (rowNum - 1);
            pdfTab.SetWidths(WidthArray);

            // Exactly 21 rows of callist are printed, whatever its actual row count.
            for (int i = 0; i < 21; i += 1)
            {
                for (int j = 0; j < rowNum; j += 1)
                {
                    cell = new PdfPCell(new Phrase(callist[i, j], ContentFont));
                    cell.HorizontalAlignment = 1;
                    // Row 0 acts as the column header and column 0 as the row label, so both are
                    // shaded; labels are also left-aligned while data is centred.
                    if (i == 0 || j == 0)
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    if (j == 0)
                        cell.HorizontalAlignment = 0;
                    pdfTab.AddCell(cell);
                }
            }
            pp2.Add(pdfTab);
            doc.Add(pp2);
            pp2 = new Paragraph();
            pp2.SpacingAfter = 0f;
            pp2.SpacingBefore = 1f;
            pp2.IndentationLeft = 20;
            pp2.IndentationRight = 20;

            // Second grid table: it repeats the labels from column 0 and shows the next rowNum - 1
            // data columns.
            pdfTab = new PdfPTable(rowNum);
            pdfTab.DefaultCell.Padding = 3;
            pdfTab.TotalWidth = 480;
            pdfTab.LockedWidth = true;
            pdfTab.HorizontalAlignment = 0;
            pdfTab.DefaultCell.BorderWidth = 1;
            pdfTab.SetWidths(WidthArray);
            for (int i = 0; i < 21; i += 1)
            {
                string strCom = callist[i, 0];
                cell = new PdfPCell(new Phrase(strCom, ContentFont));
                cell.HorizontalAlignment = 0;
                cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                pdfTab.AddCell(cell);

                // Only rowNum - 1 data cells per row, so with the label cell each row fills
                // exactly rowNum columns.
                for (int j = 0; j < rowNum - 1; j += 1)
                {
                    // Data columns start at rowNum, straight after the first table's last column.
                    // For rowNum = 5 and numCol = 13 this reads columns 5..8. Any index at or past
                    // numCol prints as an empty cell, which keeps the row's cell count intact.
                    strCom = (j + rowNum) < numCol ? callist[i,( j + rowNum)] : "";
                    cell = new PdfPCell(new Phrase(strCom, ContentFont));
                    cell.HorizontalAlignment = 1;
                    if (i == 0)
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfTab.AddCell(cell);
                }
            }
            pp2.Add(pdfTab);
            doc.Add(pp2);

            // Page 1 footer: a light grey strip 475 by 14 points at (60, 36), with the credit line
            // right-aligned to x = 475 and the page label right-aligned to x = 300 below it.
            canvas.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
            canvas.Rectangle(60, 36, 475, 14);
            canvas.Fill();

            // Developer credit text shown in the footer.
            Phrase phrase1 = new Phrase("Developed by Northwind Labs : northwind.example", Font2);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase1, 475, 40, 0);

            Phrase phrase2 = new Phrase("Page 1 of 2", Font2);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase2, 300, 28, 0);

            // Everything drawn on the canvas above belongs to page 1, so this break must come
            // after the footer calls.
            doc.NewPage();
            pp2 = new Paragraph();
            pp2.SpacingAfter = 0f;
            pp2.SpacingBefore = 3f;
            pp2.IndentationLeft = 20;
            pp2.IndentationRight = 20;

            pdfTab = new PdfPTable(rowNum);
            pdfTab.DefaultCell.Padding = 3;
            pdfTab.TotalWidth = 480;
            pdfTab.LockedWidth = true;
            pdfTab.HorizontalAlignment = 0;
            pdfTab.DefaultCell.BorderWidth = 1;
            pdfTab.SetWidths(WidthArray);
            // Third grid table, opening page 2, with the same label column and width array as the
            // first two.
            for (int i = 0; i < 21; i += 1)
            {
                string strCom = callist[i, 0];
                cell = new PdfPCell(new Phrase(strCom, ContentFont));
                cell.HorizontalAlignment = 0;
                cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                pdfTab.AddCell(cell);

                for (int j = 0; j < rowNum - 1; j += 1)
                {
                    // Starts at 2 * rowNum - 1, directly after the second table's last column. For
                    // rowNum = 5 it reads columns 9..12; indices at or past numCol print blank.
                    strCom = (2 * rowNum + j -1) < numCol ? callist[i, (2 * rowNum + j -1)] : "";
                    cell = new PdfPCell(new Phrase(strCom, ContentFont));
                    cell.HorizontalAlignment = 1;
                    if (i == 0)
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfTab.AddCell(cell);
                }
            }
            pp2.Add(pdfTab);
            doc.Add(pp2);

            Paragraph pp3 = new Paragraph();
            pp3.SpacingAfter = 0f;
            pp3.SpacingBefore = 2f;
            pp3.IndentationLeft = 20;
            pp3.IndentationRight = 20;

            // Station table: two side-by-side groups of Index, Station, LT and RT, so each row
            // shows two records. Relative widths 5:20:8:8 repeat for each group.
            PdfPTable pdfTable = new PdfPTable(8);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.TotalWidth = 480;
            pdfTable.LockedWidth = true;
            pdfTable.HorizontalAlignment = 0;
            pdfTable.DefaultCell.BorderWidth = 1;
            pdfTable.SetWidths(new int[] { 5, 20, 8, 8, 5, 20, 8, 8 });

            // Caption row spanning all eight columns; the title and two header groups are built
            // now and added to the document only after the data rows.
            PdfPCell pdfCell = new PdfPCell(new Phrase("Superevation Table", ContentFont));
            pdfCell.Colspan = 8;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfCell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
            pdfTable.AddCell(pdfCell);

            pdfCell = new PdfPCell(new Phrase("Index", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("Station", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("LT (%)", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("RT (%)", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);

            pdfCell = new PdfPCell(new Phrase("Index", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("Station", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("LT (%)", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);
            pdfCell = new PdfPCell(new Phrase("RT (%)", ContentFont));
            pdfCell.HorizontalAlignment = 1;
            pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
            pdfTable.AddCell(pdfCell);

            int count = XSList.Count;
            // More than 56 records do not fit in the fixed two halves of 28 used below, so the
            // table is moved to a page of its own.
            if (count > 56)
            {
                phrase1 = new Phrase("Developed by Northwind Labs : northwind.example", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase1, 475, 40, 0);

                // This footer text is drawn on page 2, before the break that moves the station
                // table to page 3.
                phrase2 = new Phrase("Page 2 of 3", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase2, 300, 28, 0);

                doc.NewPage();
                // Rows per half are count / 2 + 1, so the left half is never shorter than the
                // right. For count = 60, div = 31: the left half shows records 0..30, the right
                // half 31..59, and rows 29 and 30 have blank right cells.
                int div = XSList.Count / 2 + 1;
                for (int i = 0; i < div; i += 1)
                {
                    // With count above 56, div is always below count, so this check never skips a
                    // row in this branch.
                    if (i < count)
                    {
                        pdfCell = new PdfPCell(new Phrase(XSList[i].Index.ToString(), ContentFont));
                        pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(XSList[i].Station), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(XSList[i].LXS.ToString(), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(XSList[i].RXS.ToString(), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        // The right-hand record for row i is i + div; past the end of the list
                        // each of its four cells prints as an empty string.
                        string strContent = ((i + div) < count) ? XSList[i + div].Index.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? PublicFunction.DoubletoStation(XSList[i + div].Station) : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? XSList[i + div].LXS.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? XSList[i + div].RXS.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                    }
                }
                pp3.Add(pdfTable);
                doc.Add(pp3);

                // Page 3 footer, drawn after the table is added so it lands on the page that holds
                // it.
                canvas.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
                canvas.Rectangle(60, 36, 475, 14);
                canvas.Fill();
                phrase1 = new Phrase("Developed by Northwind Labs : northwind.example", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase1, 475, 40, 0);

                phrase2 = new Phrase("Page 3 of 3", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase2, 300, 28, 0);
            }
            else
            {
                // A fixed half of 28 rows gives at most 56 records on page 2 under the third grid
                // table. For count = 40, rows 0..27 show records 0..27 on the left and rows 0..11
                // show records 28..39 on the right.
                int div = 28;
                for (int i = 0; i < div; i += 1)
                {
                    // Rows beyond count are skipped entirely, so the table has min(count, 28) data
                    // rows. An empty XSList leaves only the caption and header rows.
                    if (i < count)
                    {
                        pdfCell = new PdfPCell(new Phrase(XSList[i].Index.ToString(), ContentFont));
                        pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(XSList[i].Station), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(XSList[i].LXS.ToString(), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                        pdfCell = new PdfPCell(new Phrase(XSList[i].RXS.ToString(), ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        // Right-hand cells come from record i + div and are blank once that passes
                        // the end of the list.
                        string strContent = ((i + div) < count) ? XSList[i + div].Index.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? PublicFunction.DoubletoStation(XSList[i + div].Station) : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? XSList[i + div].LXS.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);

                        strContent = ((i + div) < count) ? XSList[i + div].RXS.ToString() : "";
                        pdfCell = new PdfPCell(new Phrase(strContent, ContentFont));
                        pdfCell.HorizontalAlignment = 1;
                        pdfTable.AddCell(pdfCell);
                    }
                }
                // The table, built in full, is added in one step to page 2 below the third grid
                // table.
                pp3.Add(pdfTable);
                doc.Add(pp3);

                // Page 2 footer for the shorter report, drawn after the table so it stays on the
                // last page.
                canvas.SetColorFill(iTextSharp.text.BaseColor.LIGHT_GRAY);
                canvas.Rectangle(60, 36, 475, 14);
                canvas.Fill();
                phrase1 = new Phrase("Developed by Northwind Labs : northwind.example", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase1, 475, 40, 0);

                phrase2 = new Phrase("Page 2 of 2", Font2);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase2, 300, 28, 0);
            }
        }

        #endregion Public Member Function
    }
}
