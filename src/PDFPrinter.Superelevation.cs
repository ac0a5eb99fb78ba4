/*
 * Writes a superelevation report as a PDF with iTextSharp, giving every entry of the input list
 * its own set of pages. For each entry, the width of its calculation grid (the second dimension of
 * callist) picks one of three layouts. Up to six columns fit on one page, seven to eleven are
 * split into two side-by-side slices over two pages, and any other count is split into three
 * slices, with the station table moving to a third page past 56 stations. Each layout draws a
 * title, a project info block, an optional logo and a footer credit, using fonts and a PdfWriter
 * shared by all pages. The document is opened before any content is added and closed before
 * OpenPdf is called, and GetRotatonDirection supplies the text for the rotation control field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Renders every entry of Datalist into the PDF at PdfPath and, when openPdf is true, hands
        /// the finished file to OpenPdf. Entries are drawn in list order. Within one entry the
        /// content goes in a fixed order: title, info table, logo, calculation tables, station
        /// table, then footer. The logo and footer are drawn straight onto the current page's
        /// direct content instead of going through the text flow.
        /// </summary>
        public static void PrintSuperelevation(List<SuperelevationPrintDataVM> Datalist, string PdfPath, bool openPdf)
        {
            // A4 is 595 by 842 points. With 36-point margins on every side the printable width is
            // 523 points. The 480-point tables below, wrapped in paragraphs indented 20 points on
            // each side, fit within that: 523 − 40 = 483.
            Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36f, 36f, 36f, 36f);//margins
            // FileMode.Create replaces any existing file at PdfPath. The writer is bound to the
            // document before document.Open, and its DirectContent is used later for drawing at
            // absolute coordinates.
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(PdfPath, FileMode.Create));

            // These four fonts are created once and shared by every page and every entry. A change
            // to one of them, such as the SetStyle call on BFONT_2 further down, carries over to
            // everything drawn after it.
            Font TitleFont = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            Font textFont = new Font(Font.FontFamily.TIMES_ROMAN, 9, Font.NORMAL);
            // Created as underline only. Each layout restyles it to italic plus underline before
            // its first use, so the filled-in info values print italic and underlined.
            Font BFONT_2 = new Font(Font.FontFamily.TIMES_ROMAN, 9, Font.UNDERLINE);
            // Blue bold italic, used for the footer credit and the page labels.
            Font LastFont = new Font(Font.FontFamily.TIMES_ROMAN, 9, Font.BOLDITALIC, BaseColor.BLUE);

            // Looked up once for the whole run, so every entry's first page gets the same logo.
            // The path is tested with File.Exists before it is used.
            string logoPath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);

            // Content can only be added after Open. iText ignores NewPage on a page that has no
            // content yet, so the NewPage at the start of the first entry does not leave a blank
            // first page.
            document.Open();
            // Entries are written in list order. Each one supplies callist (a two-dimensional
            // string grid), SP (the header values) and XSList (the station rows).
            foreach(SuperelevationPrintDataVM ssData in Datalist)
            {
                // Starts each entry on a fresh page, so one entry's tables and footer do not share
                // a page with the previous entry's.
                document.NewPage();

                // GetLength(1) is the number of callist columns, and it picks the layout. Counts 1
                // to 6 print the whole grid on one page. Counts 7 to 11 split it into two slices
                // over two pages. Every other count reaches the default, which splits it into
                // three slices.
                switch (ssData.callist.GetLength(1))
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        {
                            // All columns fit side by side here, so the calculation table takes
                            // exactly as many columns as callist has.
                            int tableColumns = ssData.callist.GetLength(1);

                            // The spaces around the title widen the chunk, and with it the light
                            // gray background that SetBackground paints behind the text, into a
                            // band across the page.
                            Chunk PGTitle = new Chunk("                               Superelevation Calculation                             ", TitleFont);
                            PGTitle.SetBackground(BaseColor.LIGHT_GRAY);
                            Paragraph TITLE = new Paragraph(PGTitle);
                            // A 20-point left indent, the same indent used by the wrapper
                            // paragraphs of every table below.
                            TITLE.IndentationLeft = 20;
                            document.Add(TITLE);

                            // A paragraph used only as a container. The info table is added to it
                            // so the table picks up the 3-point space before it and the 20-point
                            // indents.
                            Paragraph Empty1 = new Paragraph();
                            Empty1.SpacingAfter = 0f;
                            Empty1.SpacingBefore = 3f;
                            Empty1.IndentationLeft = 20;
                            Empty1.IndentationRight = 20;
                            // Four columns hold two label/value pairs per row. Cells are added
                            // left to right and wrap to the next row after every fourth.
                            PdfPTable infoTable = new PdfPTable(4);
                            infoTable.TotalWidth = 480f;
                            infoTable.LockedWidth = true;

                            // Restyles the shared font in place. The same call runs for every
                            // entry, so the font is italic plus underline each time it is used.
                            BFONT_2.SetStyle(Font.ITALIC | Font.UNDERLINE);

                            // Relative widths scaled onto the 480-point total. The shares add up
                            // to 15 + 40 + 15 + 15 = 85, so a 15 column gets about 84.7 points and
                            // the 40 column about 225.9.
                            int[] ps = { 15, 40, 15, 15 };
                            infoTable.SetWidths(ps);

                            PdfPCell FullCell5 = new PdfPCell(new Phrase("Project:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(PublicFunction.DefaultProject, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            // The project name spans the remaining three columns. "Project:" plus
                            // this cell fill the whole first row, so the pairs below start on a
                            // fresh row.
                            FullCell5.Colspan = 3;
                            infoTable.AddCell(FullCell5);

                            // From here on, cells come in label/value pairs, two pairs per row:
                            // alignment with designed by, max e with date, ratio with checked by,
                            // and rotation control with date.
                            FullCell5 = new PdfPCell(new Phrase("Alignment:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.AlignmentName, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Designed By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            // A run of spaces in the value font leaves the Designed By field
                            // without text. The Date and Checked By fields below are filled the
                            // same way.
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Max. e:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            // ToString uses the current culture's number format, so the decimal
                            // separator follows the machine's regional settings. " %" is appended
                            // as plain text, as for the ratio below.
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Maxe.ToString()+" %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Ratio On Tangent:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Ratio.ToString() + " %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Checked By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Rotation Control:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            // GetRotatonDirection turns the stored rotation code into a label.
                            // Codes other than 1, 2 or 3 give an empty field.
                            FullCell5 = new PdfPCell(new Phrase(GetRotatonDirection(ssData.SP.RotationDirection), BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            // Adding the table to the wrapper paragraph, and then the paragraph to
                            // the document, puts the info block in the page flow directly under
                            // the title.
                            Empty1.Add(infoTable);
                            document.Add(Empty1);

                            // The direct content layer draws at absolute page coordinates,
                            // measured in points from the bottom-left corner, no matter where the
                            // text flow has reached. Whatever is drawn on it lands on the page
                            // that is current at that moment.
                            PdfContentByte cb = writer.DirectContent;
                            // File.Exists returns false for a path that does not exist and for a
                            // null or empty path. In those cases the entry prints without a logo.
                            if (File.Exists(logoPath))
                            {
                                // The file is loaded through System.Drawing, and the bytes from
                                // imageToByteArray are passed to iTextSharp's Jpeg class. Those
                                // bytes must be JPEG data for the image to be built.
                                iTextSharp.text.Image image2 = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoPath)));
                                image2.ScaleToFitHeight = true;
                                // The six numbers form a transformation matrix. They stretch the
                                // image into a box 40 points wide and 16 high, with its lower-left
                                // corner at x 56, y 775, near the top left of the 842-point-high
                                // page.
                                cb.AddImage(image2, 40, 0, 0, 16, 56, 775);
                            }

                            // A second wrapper paragraph, with the same spacing and indents,
                            // carries the calculation table.
                            Paragraph p = new Paragraph();
                            p.SpacingAfter = 0f;
                            p.SpacingBefore = 3f;
                            p.IndentationLeft = 20;
                            p.IndentationRight = 20;
                            // One column per callist column. The header cell below spans them all.
                            PdfPTable table = new PdfPTable(tableColumns);
                            table.DefaultCell.Padding = 3;
                            table.TotalWidth = 480f;
                            table.LockedWidth = true;
                            // Alignment 0 is left, so the table sits against the paragraph's left
                            // indent. The cell alignments below use 0 for left and 1 for centre in
                            // the same way.
                            table.HorizontalAlignment = 0;
                            table.DefaultCell.BorderWidth = 1;
                            PdfPCell fullCell = new PdfPCell(new Phrase("Calculation Details", textFont));
                            fullCell.Colspan = tableColumns;
                            // The light gray 240,240,240 marks heading cells throughout the
                            // report: this title row, row 0 and column 0 of the grid, and the
                            // index and heading cells of the station table.
                            fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell.HorizontalAlignment = 1;
                            table.AddCell(fullCell);
                            //actual width of table in points
                            float[] widths = new float[tableColumns];
                            // The label column gets a fixed share of 100, and the other columns
                            // share 380 equally, so the shares add up to 480. With 6 columns, each
                            // data column gets 380 / 5 = 76. With one column the loop does not run
                            // and the only width is 100, so no division by zero occurs.
                            widths[0] = 100;
                            for (int i = 1; i < tableColumns; i++)
                            {
                                widths[i] = 380f/(tableColumns-1);
                            }
                            table.SetWidths(widths);

                            // Rows 0 to 20 of callist are printed as the grid, with row 0 acting
                            // as the heading row. Row 21 is not printed by this method.
                            for (int rowIndex = 0; rowIndex < 21; rowIndex++)
                            {
                                for (int colIndex = 0; colIndex < tableColumns; colIndex++)
                                {
                                    fullCell = new PdfPCell(new Phrase(ssData.callist[rowIndex, colIndex], textFont));
                                    fullCell.HorizontalAlignment = 1;
                                    // Row 0 and column 0 are shaded as headings. Cell [0, 0]
                                    // belongs to both.
                                    if (rowIndex == 0 || colIndex == 0)
                                    {
                                        fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                                    }

                                    if(colIndex == 0)
                                    {
                                        // Column 0 holds the row labels and is left-aligned. Every
                                        // other grid cell stays centred.
                                        fullCell.HorizontalAlignment = 0;
                                    }

                                    table.AddCell(fullCell);
                                }
                            }


                            // The remarks text is read from row 22, column 1 of callist, so this
                            // layout needs at least 23 rows and 2 columns. A null entry is turned
                            // into an empty string before it reaches the cell.
                            string remarks = ssData.callist[22, 1] == null ? "" : ssData.callist[22, 1];
                            fullCell = new PdfPCell(new Phrase(remarks, textFont));
                            fullCell.HorizontalAlignment = 0;
                            // Spanning all columns makes the remarks one full-width row at the
                            // bottom of the calculation table.
                            fullCell.Colspan = tableColumns;
                            table.AddCell(fullCell);

                            p.Add(table);
                            document.Add(p);

                            Paragraph p1 = new Paragraph();
                            p1.SpacingAfter = 0f;
                            p1.SpacingBefore = 3f;
                            p1.IndentationLeft = 20;
                            p1.IndentationRight = 20;
                            // The station table has eight columns: two side-by-side groups of
                            // index, station, left value and right value.
                            PdfPTable table1 = new PdfPTable(8);
                            table1.DefaultCell.Padding = 3;
                            table1.TotalWidth = 480f;
                            table1.LockedWidth = true;
                            table1.HorizontalAlignment = 0;
                            table1.DefaultCell.BorderWidth = 1;

                            // Each group's shares add up to 5 + 20 + 8 + 8 = 41, or 82 in all. On
                            // 480 points, an index column is about 29.3, a station column about
                            // 117.1 and each percentage column about 46.8.
                            int[] PS1 = { 5,20,8,8,5,20,8,8 };
                            table1.SetWidths(PS1);
                            // A full-width title row across all eight columns.
                            PdfPCell fullCell1 = new PdfPCell(new Phrase("Superevation Table", textFont));
                            fullCell1.Colspan = 8;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell1.HorizontalAlignment = 1;
                            table1.AddCell(fullCell1);

                            // The heading row. The four headings are added once for the left group
                            // and then once more for the right group.
                            fullCell1 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);

                            fullCell1 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);
                            fullCell1 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell1.HorizontalAlignment = 1;
                            fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                            table1.AddCell(fullCell1);

                            int XSCount = ssData.XSList.Count;
                            // Item i goes on the left and item i + Rows on the right: 18 rows below 36
                            // stations, Count / 2 + 1 rows from 36 up, as in the medium layout.
                            int Rows = (ssData.XSList.Count < 36) ? 18 : (ssData.XSList.Count/2)+1;
                            // Emits one table row per i, up to Rows rows, pairing item i on the
                            // left with item i + Rows on the right. With 20 stations, Rows is 18:
                            // rows 0 to 17 show items 0 to 17 on the left, and only rows 0 and 1
                            // get right-hand items (18 and 19). With 40 stations, Rows is 21, so
                            // the right side holds items 21 to 39 and rows 19 and 20 are blank on
                            // the right.
                            for (int i = 0; i < Rows; i++)
                            {
                                // Stops adding rows once the left-hand items run out, so 10
                                // stations give 10 rows, not 18. Each row that is emitted gets all
                                // eight cells, which keeps every cell under its own heading.
                                if (i < XSCount)
                                {
                                    // Index cells are shaded like headings, which sets the two
                                    // groups apart.
                                    fullCell1 = new PdfPCell(new Phrase(ssData.XSList[i].Index.ToString(), textFont));
                                    fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);
                                    // Station values go through PublicFunction.DoubletoStation for
                                    // display. LXS and RXS are printed with plain ToString under
                                    // the LT and RT headings.
                                    fullCell1 = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(ssData.XSList[i].Station), textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);
                                    fullCell1 = new PdfPCell(new Phrase(ssData.XSList[i].LXS.ToString(), textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);
                                    fullCell1 = new PdfPCell(new Phrase(ssData.XSList[i].RXS.ToString(), textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);

                                    // Each right-hand cell tests Rows + i against the count on its
                                    // own and gives an empty cell when the right side has no item
                                    // for this row. The same test repeats for the station, LT and
                                    // RT cells.
                                    string I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].Index.ToString() : "";
                                    fullCell1 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);

                                    I2 = Rows + i < XSCount ? (PublicFunction.DoubletoStation(ssData.XSList[i + Rows].Station)) : "";
                                    fullCell1 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);

                                    I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].LXS.ToString() : "";
                                    fullCell1 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);

                                    I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].RXS.ToString() : "";
                                    fullCell1 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    table1.AddCell(fullCell1);
                                }
                            }

                            p1.Add(table1);
                            document.Add(p1);



                            // The footer is drawn after the tables, so it lands on whichever page
                            // is current once the station table has been added. A light gray band
                            // 475 points wide and 14 high is filled from x 60, y 36, which is the
                            // bottom margin line.
                            cb.SetColorFill(BaseColor.LIGHT_GRAY);
                            cb.Rectangle(60, 36, 475, 14);
                            cb.Fill();
                            Phrase phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                            // The credit text is right-aligned to end at x 475, with its baseline
                            // at y 40, inside the band that runs from y 36 to 50. This layout
                            // writes no page label.
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);

                            break;
                        }
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        {
                            // Half of the callist columns (integer division) go after the label
                            // column, splitting the grid into two slices that each repeat column 0
                            // as labels. With 7 columns, tableColumns is 1 + 3 = 4: the first
                            // table shows columns 0 to 3 and the second shows 4 to 6. With 8
                            // columns it is 5, so the first shows 0 to 4 and the second shows 5 to
                            // 7 plus one blank cell.
                            int tableColumns = 1 + ssData.callist.GetLength(1) / 2;

                            Chunk PGTitle = new Chunk("                               Superelevation Calculation                             ", TitleFont);
                            PGTitle.SetBackground(BaseColor.LIGHT_GRAY);
                            Paragraph TITLE = new Paragraph(PGTitle);
                            TITLE.IndentationLeft = 20;
                            document.Add(TITLE);

                            Paragraph Empty1 = new Paragraph();
                            Empty1.SpacingAfter = 0f;
                            // This layout draws the same title, info block and logo as the
                            // one-page layout. The space before the info block is 2 points here,
                            // and 1 point before each table below, against 3 in the one-page
                            // layout.
                            Empty1.SpacingBefore = 2f;
                            Empty1.IndentationLeft = 20;
                            Empty1.IndentationRight = 20;
                            PdfPTable infoTable = new PdfPTable(4);
                            infoTable.TotalWidth = 480f;
                            infoTable.LockedWidth = true;

                            BFONT_2.SetStyle(Font.ITALIC | Font.UNDERLINE);

                            int[] ps = { 15, 40, 15, 15 };
                            infoTable.SetWidths(ps);

                            PdfPCell FullCell5 = new PdfPCell(new Phrase("Project:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(PublicFunction.DefaultProject, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            FullCell5.Colspan = 3;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Alignment:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.AlignmentName, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Designed By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Max. e:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Maxe.ToString() + " %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Ratio On Tangent:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Ratio.ToString() + " %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Checked By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Rotation Control:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(GetRotatonDirection(ssData.SP.RotationDirection), BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);


                            Empty1.Add(infoTable);
                            document.Add(Empty1);

                            PdfContentByte cb = writer.DirectContent;
                            if (File.Exists(logoPath))
                            {
                                iTextSharp.text.Image image2 = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoPath)));
                                image2.ScaleToFitHeight = true;
                                cb.AddImage(image2, 40, 0, 0, 16, 56, 775);
                            }

                            Paragraph p = new Paragraph();
                            p.SpacingAfter = 0f;
                            p.SpacingBefore = 1f;
                            p.IndentationLeft = 20;
                            p.IndentationRight = 20;
                            PdfPTable table = new PdfPTable(tableColumns);
                            table.DefaultCell.Padding = 3;
                            table.TotalWidth = 480f;
                            table.LockedWidth = true;
                            table.HorizontalAlignment = 0;
                            table.DefaultCell.BorderWidth = 1;
                            PdfPCell fullCell = new PdfPCell(new Phrase("Calculation Details", textFont));
                            fullCell.Colspan = tableColumns;
                            fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell.HorizontalAlignment = 1;
                            table.AddCell(fullCell);
                            //actual width of table in points
                            float[] widths = new float[tableColumns];
                            widths[0] = 100;
                            for (int i = 1; i < tableColumns; i++)
                            {
                                widths[i] = 380f / (tableColumns - 1);
                            }
                            table.SetWidths(widths);

                            for (int rowIndex = 0; rowIndex < 21; rowIndex++)
                            {
                                for (int colIndex = 0; colIndex < tableColumns; colIndex++)
                                {
                                    // The first slice prints columns 0 to tableColumns − 1 of rows
                                    // 0 to 20, with the same shading and alignment rules as the
                                    // one-page grid.
                                    fullCell = new PdfPCell(new Phrase(ssData.callist[rowIndex, colIndex], textFont));
                                    fullCell.HorizontalAlignment = 1;
                                    if (rowIndex == 0 || colIndex == 0)
                                    {
                                        fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                                    }

                                    if (colIndex == 0)
                                    {
                                        fullCell.HorizontalAlignment = 0;
                                    }

                                    table.AddCell(fullCell);
                                }
                            }


                            // Remarks go only under this first slice. As in the one-page layout,
                            // they come from [22, 1], which needs at least 23 rows.
                            string remarks = ssData.callist[22, 1] == null ? "" : ssData.callist[22, 1];
                            fullCell = new PdfPCell(new Phrase(remarks, textFont));
                            fullCell.HorizontalAlignment = 0;
                            fullCell.Colspan = tableColumns;
                            table.AddCell(fullCell);

                            p.Add(table);
                            document.Add(p);

                            Paragraph p1 = new Paragraph();
                            p1.SpacingAfter = 0f;
                            p1.SpacingBefore = 1f;
                            p1.IndentationLeft = 20;
                            p1.IndentationRight = 20;
                            // The second slice has the same column count and reuses the widths
                            // array, so both tables line up column for column. It has no title row
                            // and no remarks row.
                            PdfPTable table1 = new PdfPTable(tableColumns);
                            table1.DefaultCell.Padding = 3;
                            table1.TotalWidth = 480f;
                            table1.LockedWidth = true;
                            table1.HorizontalAlignment = 0;
                            table1.DefaultCell.BorderWidth = 1;
                            

                            table1.SetWidths(widths);

                            for (int i = 0; i < 21; i++)
                            {
                                // Column 0 is repeated as the shaded, left-aligned label of each
                                // row, so the second slice reads on its own.
                                string item = ssData.callist[i, 0];
                                PdfPCell fullCell1 = new PdfPCell(new Phrase(item, textFont));
                                fullCell1.HorizontalAlignment=0;
                                fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                table1.AddCell(fullCell1);

                                for(int j=0;j < tableColumns-1; j++)
                                {
                                    // Data column j of the second slice shows callist column
                                    // tableColumns + j, and the cell is left empty once that index
                                    // runs past the last column. With 8 columns (tableColumns 5),
                                    // j = 0 to 3 maps to columns 5, 6, 7 and 8. Column 8 does not
                                    // exist, so that cell prints blank.
                                    item = (tableColumns+j) < ssData.callist.GetLength(1) ? ssData.callist[i, (tableColumns + j)] : ""; 
                                    fullCell1 = new PdfPCell(new Phrase(item, textFont));
                                    fullCell1.HorizontalAlignment = 1;
                                    // Only row 0 is shaded among the data cells, as the headings
                                    // of the second slice. The label cell of every row is already
                                    // shaded above.
                                    if (i == 0)
                                    {
                                        fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                    }
                                    table1.AddCell(fullCell1);
                                }
                            }


                            p1.Add(table1);
                            document.Add(p1);

                            // The page 1 footer is drawn before NewPage, so it lands on that page
                            // as long as both slices fit on it.
                            cb.SetColorFill(BaseColor.LIGHT_GRAY);
                            cb.Rectangle(60, 36, 475, 14);
                            cb.Fill();
                            Phrase phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
                            // The page labels are fixed text, not read from the writer's page
                            // number. This one is right-aligned to end at x 300, with its baseline
                            // at y 28, just below the band.
                            Phrase phrase1 = new Phrase("Page 1 of 2", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase1, 300, 28, 0);


                            // Page 2 carries only the station table and its footer. The title,
                            // info block and logo are not repeated.
                            document.NewPage();

                            Paragraph p2 = new Paragraph();
                            p2.SpacingAfter = 0f;
                            p2.SpacingBefore = 3f;
                            p2.IndentationLeft = 20;
                            p2.IndentationRight = 20;
                            // The same eight-column station table as in the one-page layout, built
                            // here as table2.
                            PdfPTable table2 = new PdfPTable(8);
                            table2.DefaultCell.Padding = 3;
                            table2.TotalWidth = 480f;
                            table2.LockedWidth = true;
                            table2.HorizontalAlignment = 0;
                            table2.DefaultCell.BorderWidth = 1;

                            int[] PS1 = { 5, 20, 8, 8, 5, 20, 8, 8 };
                            table2.SetWidths(PS1);
                            PdfPCell fullCell2 = new PdfPCell(new Phrase("Superevation Table", textFont));
                            fullCell2.Colspan = 8;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell2.HorizontalAlignment = 1;
                            table2.AddCell(fullCell2);

                            fullCell2 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);

                            fullCell2 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);

                            int XSCount = ssData.XSList.Count;
                             

                            // The same row split as the one-page layout. With 36 stations, Rows is
                            // 19: the right-hand side holds items 19 to 35, and the last two rows
                            // are blank on the right.
                            int Rows = (ssData.XSList.Count < 36) ? 18 : (ssData.XSList.Count/2)+1;



                            for (int i = 0; i < Rows; i++)
                            {
                                // As before, rows stop once the left-hand items run out, and each
                                // emitted row gets all eight cells.
                                if (i < XSCount)
                                {
                                    fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].Index.ToString(), textFont));
                                    fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);
                                    fullCell2 = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(ssData.XSList[i].Station), textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);
                                    fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].LXS.ToString(), textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);
                                    fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].RXS.ToString(), textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);

                                    string I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].Index.ToString() : "";
                                    fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);

                                    I2 = Rows + i < XSCount ? (PublicFunction.DoubletoStation(ssData.XSList[i + Rows].Station)) : "";
                                    fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);

                                    I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].LXS.ToString() : "";
                                    fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);

                                    I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].RXS.ToString() : "";
                                    fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                    fullCell2.HorizontalAlignment = 1;
                                    table2.AddCell(fullCell2);
                                }
                            }

                            p2.Add(table2);
                            document.Add(p2);



                            // The page 2 footer uses the same band and credit. It is drawn after
                            // the station table, so it lands on the page where that table ended.
                            cb.SetColorFill(BaseColor.LIGHT_GRAY);
                            cb.Rectangle(60, 36, 475, 14);
                            cb.Fill();
                            phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
                            // The fixed label for the second page of this layout.
                            phrase1 = new Phrase("Page 2 of 2", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase1, 300, 28, 0);

                            break;
                        }
                    default:
                        {
                            // Every column count not matched above reaches this layout, which
                            // splits callist into three slices.
                            int callistcolumns = ssData.callist.GetLength(1);
                            // Each slice has (callistcolumns + 1) / 3 data columns plus the label
                            // column. With 12 columns, tableColumns is 1 + 13 / 3 = 5, so the
                            // slices show columns 0–4, 5–8, and 9–11 plus one blank cell. With 14
                            // columns it is 6, giving 0–5, 6–10, and 11–13 plus two blank cells.
                            int tableColumns = 1 + (callistcolumns+1)/3;

                            Chunk PGTitle = new Chunk("                               Superelevation Calculation                             ", TitleFont);
                            PGTitle.SetBackground(BaseColor.LIGHT_GRAY);
                            Paragraph TITLE = new Paragraph(PGTitle);
                            TITLE.IndentationLeft = 20;
                            document.Add(TITLE);

                            Paragraph Empty1 = new Paragraph();
                            Empty1.SpacingAfter = 0f;
                            Empty1.SpacingBefore = 2f;
                            Empty1.IndentationLeft = 20;
                            Empty1.IndentationRight = 20;
                            PdfPTable infoTable = new PdfPTable(4);
                            infoTable.TotalWidth = 480f;
                            infoTable.LockedWidth = true;

                            BFONT_2.SetStyle(Font.ITALIC | Font.UNDERLINE);

                            int[] ps = { 15, 40, 15, 15 };
                            infoTable.SetWidths(ps);

                            PdfPCell FullCell5 = new PdfPCell(new Phrase("Project:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            // The project name has no column span here. The info block therefore
                            // pairs project with designed by, alignment with date, max e with
                            // checked by, and ratio with date. That makes sixteen cells in four
                            // rows, with no rotation control field.
                            FullCell5 = new PdfPCell(new Phrase(PublicFunction.DefaultProject, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);


                            FullCell5 = new PdfPCell(new Phrase("Designed By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Alignment:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.AlignmentName, BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);


                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Max. e:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Maxe.ToString() + " %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Checked By:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Ratio On Tangent:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase(ssData.SP.Ratio.ToString() + " %", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);

                            FullCell5 = new PdfPCell(new Phrase("Date:", textFont));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);
                            FullCell5 = new PdfPCell(new Phrase("           ", BFONT_2));
                            FullCell5.BorderWidth = 0;
                            infoTable.AddCell(FullCell5);


                            Empty1.Add(infoTable);
                            document.Add(Empty1);

                            // The logo is drawn on page 1 only, at the same position as in the
                            // other layouts.
                            PdfContentByte cb = writer.DirectContent;
                            if (File.Exists(logoPath))
                            {
                                iTextSharp.text.Image image2 = new iTextSharp.text.Jpeg(imageToByteArray(System.Drawing.Image.FromFile(logoPath)));
                                image2.ScaleToFitHeight = true;
                                cb.AddImage(image2, 40, 0, 0, 16, 56, 775);
                            }

                            Paragraph p = new Paragraph();
                            p.SpacingAfter = 0f;
                            p.SpacingBefore = 1f;
                            p.IndentationLeft = 20;
                            p.IndentationRight = 20;
                            PdfPTable table = new PdfPTable(tableColumns);
                            table.DefaultCell.Padding = 3;
                            table.TotalWidth = 480f;
                            table.LockedWidth = true;
                            table.HorizontalAlignment = 0;
                            table.DefaultCell.BorderWidth = 1;
                            PdfPCell fullCell = new PdfPCell(new Phrase("Calculation Details", textFont));
                            fullCell.Colspan = tableColumns;
                            fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell.HorizontalAlignment = 1;
                            table.AddCell(fullCell);
                            //actual width of table in points
                            float[] widths = new float[tableColumns];
                            widths[0] = 100;
                            for (int i = 1; i < tableColumns; i++)
                            {
                                // With 14 callist columns, tableColumns is 6 and each data column
                                // gets 380 / 5 = 76. The division is in float, so other counts can
                                // give fractional widths.
                                widths[i] = 380f / (tableColumns - 1);
                            }
                            table.SetWidths(widths);

                            // The first slice prints columns 0 to tableColumns − 1 of rows 0 to
                            // 20. This layout adds no remarks row, so row 22 of callist is not
                            // read.
                            for (int rowIndex = 0; rowIndex < 21; rowIndex++)
                            {
                                for (int colIndex = 0; colIndex < tableColumns; colIndex++)
                                {
                                    fullCell = new PdfPCell(new Phrase(ssData.callist[rowIndex, colIndex], textFont));
                                    fullCell.HorizontalAlignment = 1;
                                    if (rowIndex == 0 || colIndex == 0)
                                    {
                                        fullCell.BackgroundColor = new BaseColor(240, 240, 240);
                                    }

                                    if (colIndex == 0)
                                    {
                                        fullCell.HorizontalAlignment = 0;
                                    }

                                    table.AddCell(fullCell);
                                }
                            }



                            p.Add(table);
                            document.Add(p);

                            Paragraph p1 = new Paragraph();
                            p1.SpacingAfter = 0f;
                            p1.SpacingBefore = 1f;
                            p1.IndentationLeft = 20;
                            p1.IndentationRight = 20;
                            // The second slice uses the same column count and widths as the first
                            // and has no title row.
                            PdfPTable table1 = new PdfPTable(tableColumns);
                            table1.DefaultCell.Padding = 3;
                            table1.TotalWidth = 480f;
                            table1.LockedWidth = true;
                            table1.HorizontalAlignment = 0;
                            table1.DefaultCell.BorderWidth = 1;


                            table1.SetWidths(widths);

                            for (int i = 0; i < 21; i++)
                            {
                                string item = ssData.callist[i, 0];
                                PdfPCell fullCell1 = new PdfPCell(new Phrase(item, textFont));
                                fullCell1.HorizontalAlignment = 0;
                                fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                table1.AddCell(fullCell1);

                                for (int j = 0; j < tableColumns - 1; j++)
                                {
                                    // Data column j shows callist column tableColumns + j, and is
                                    // blank past the last column. With 12 columns (tableColumns
                                    // 5), that is columns 5 to 8.
                                    item = (tableColumns + j) < callistcolumns ? ssData.callist[i, (tableColumns + j)] : "";
                                    fullCell1 = new PdfPCell(new Phrase(item, textFont));
                                    
                                    fullCell1.HorizontalAlignment = 1;
                                    if (i == 0)
                                    {
                                        fullCell1.BackgroundColor = new BaseColor(240, 240, 240);
                                    }
                                    table1.AddCell(fullCell1);
                                }
                            }


                            p1.Add(table1);
                            document.Add(p1);

                            // The page 1 footer band and credit are drawn before the move to page
                            // 2, followed by a fixed "1 of 2" label.
                            cb.SetColorFill(BaseColor.LIGHT_GRAY);
                            cb.Rectangle(60, 36, 475, 14);
                            cb.Fill();
                            Phrase phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
                            Phrase phrase1 = new Phrase("Page 1 of 2", LastFont);
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase1, 300, 28, 0);


                            // Page 2 opens with the third slice. There is no title, info block or
                            // logo on this page.
                            document.NewPage();

                            Paragraph p3 = new Paragraph();
                            p3.SpacingAfter = 0f;
                            p3.SpacingBefore = 3f;
                            p3.IndentationLeft = 20;
                            p3.IndentationRight = 20;
                            // The third slice uses the same widths, so all three grids line up.
                            PdfPTable table3 = new PdfPTable(tableColumns);
                            table3.DefaultCell.Padding = 3;
                            table3.TotalWidth = 480f;
                            table3.LockedWidth = true;
                            table3.HorizontalAlignment = 0;
                            table3.DefaultCell.BorderWidth = 1;

                            table3.SetWidths(widths);

                            for (int i = 0; i < 21; i++)
                            {
                                string item = ssData.callist[i, 0];
                                PdfPCell fullCell3 = new PdfPCell(new Phrase(item, textFont));
                                fullCell3.HorizontalAlignment = 0;
                                fullCell3.BackgroundColor = new BaseColor(240, 240, 240);
                                table3.AddCell(fullCell3);

                                for (int j = 0; j < tableColumns - 1; j++)
                                {
                                    // Data column j shows callist column 2 × tableColumns + j − 1,
                                    // continuing from where the second slice ended at 2 ×
                                    // tableColumns − 2. With 12 columns (tableColumns 5), j = 0 to
                                    // 3 maps to columns 9, 10, 11 and 12. Column 12 does not
                                    // exist, so that cell prints blank.
                                    item = (tableColumns + tableColumns + j - 1) < callistcolumns ? ssData.callist[i, (tableColumns + tableColumns + j - 1)] : "";
                                    fullCell3 = new PdfPCell(new Phrase(item, textFont));
                                    fullCell3.HorizontalAlignment = 1;
                                    if (i == 0)
                                    {
                                        fullCell3.BackgroundColor = new BaseColor(240, 240, 240);
                                    }
                                    table3.AddCell(fullCell3);
                                }
                            }

                            p3.Add(table3);
                            document.Add(p3);

                            // The station table and its heading rows are built before the station
                            // count is checked, so both branches below fill the same table2.
                            Paragraph p2 = new Paragraph();
                            p2.SpacingAfter = 0f;
                            p2.SpacingBefore = 2f;
                            p2.IndentationLeft = 20;
                            p2.IndentationRight = 20;
                            PdfPTable table2 = new PdfPTable(8);
                            table2.DefaultCell.Padding = 3;
                            table2.TotalWidth = 480f;
                            table2.LockedWidth = true;
                            table2.HorizontalAlignment = 0;
                            table2.DefaultCell.BorderWidth = 1;

                            int[] PS1 = { 5, 20, 8, 8, 5, 20, 8, 8 };
                            table2.SetWidths(PS1);
                            PdfPCell fullCell2 = new PdfPCell(new Phrase("Superevation Table", textFont));
                            fullCell2.Colspan = 8;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            fullCell2.HorizontalAlignment = 1;
                            table2.AddCell(fullCell2);

                            fullCell2 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);

                            fullCell2 = new PdfPCell(new Phrase("Index", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("Station", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("LT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);
                            fullCell2 = new PdfPCell(new Phrase("RT (%)", textFont));
                            fullCell2.HorizontalAlignment = 1;
                            fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                            table2.AddCell(fullCell2);

                            int XSCount = ssData.XSList.Count;
                            // Up to 56 stations fit as two groups of 28 under the third slice on
                            // page 2. More than 56 moves the station table to a page of its own.
                            if (XSCount > 56)
                            {
                                // Page 2 gets the credit text and its "2 of 3" label here, before
                                // NewPage. This branch draws the text without the gray band behind
                                // it.
                                Phrase phrase3 = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase3, 475, 40, 0);
                                Phrase phrase2 = new Phrase("Page 2 of 3", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase2, 300, 28, 0);

                                // The station table is added after this NewPage, so page 3 holds
                                // only that table and its footer.
                                document.NewPage();
                                // Half the list plus one. With 60 stations, Rows is 31: the left
                                // side holds items 0 to 30 and the right side items 31 to 59, and
                                // rows 29 and 30 are blank on the right.
                                int Rows = (ssData.XSList.Count / 2) + 1;



                                for (int i = 0; i < Rows; i++)
                                {
                                    if (i < XSCount)
                                    {
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].Index.ToString(), textFont));
                                        fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(ssData.XSList[i].Station), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].LXS.ToString(), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].RXS.ToString(), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        // The right-hand group pairs item i with item i + Rows,
                                        // and shows empty cells where the list has ended.
                                        string I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].Index.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? (PublicFunction.DoubletoStation(ssData.XSList[i + Rows].Station)) : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].LXS.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].RXS.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                    }
                                }

                                p2.Add(table2);
                                document.Add(p2);



                                // The page 3 footer band, credit and fixed "3 of 3" label, drawn
                                // after the station table.
                                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                                cb.Rectangle(60, 36, 475, 14);
                                cb.Fill();
                                phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
                                phrase1 = new Phrase("Page 3 of 3", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase1, 300, 28, 0);
                            }
                            else
                            {
                                // A fixed 28 rows, with item i on the left and item i + 28 on the
                                // right, holds up to 56 stations. With 30 stations, the left side
                                // shows items 0 to 27 and only the first two rows get right-hand
                                // items (28 and 29). With 10 stations, the guard below stops after
                                // 10 rows.
                                int Rows = 28;

                                for (int i = 0; i < Rows; i++)
                                {
                                    if (i < XSCount)
                                    {
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].Index.ToString(), textFont));
                                        fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(PublicFunction.DoubletoStation(ssData.XSList[i].Station), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].LXS.ToString(), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                        fullCell2 = new PdfPCell(new Phrase(ssData.XSList[i].RXS.ToString(), textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        string I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].Index.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.BackgroundColor = new BaseColor(240, 240, 240);
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? (PublicFunction.DoubletoStation(ssData.XSList[i + Rows].Station)) : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].LXS.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);

                                        I2 = Rows + i < XSCount ? ssData.XSList[i + Rows].RXS.ToString() : "";
                                        fullCell2 = new PdfPCell(new Phrase(I2, textFont));
                                        fullCell2.HorizontalAlignment = 1;
                                        table2.AddCell(fullCell2);
                                    }
                                }

                                // In this branch the station table follows the third slice on page
                                // 2.
                                p2.Add(table2);
                                document.Add(p2);



                                // The page 2 footer band, credit and fixed "2 of 2" label, drawn
                                // after the station table.
                                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                                cb.Rectangle(60, 36, 475, 14);
                                cb.Fill();
                                phrase = new Phrase("Developed by Sample Engineering : sample-engineering.example", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase, 475, 40, 0);
                                phrase1 = new Phrase("Page 2 of 2", LastFont);
                                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, phrase1, 300, 28, 0);
                            }

                            break;
                        }
                }
            }

            // Close finishes the PDF for all entries at once. It comes before OpenPdf, so the file
            // is complete when it is opened.
            document.Close();

            // When openPdf is false, the file is written without being displayed.
            if (openPdf)
            {
                OpenPdf(PdfPath);
            }
        }

        /// <summary>
        /// Maps the stored rotation code to the label shown in the info block: 1 gives centre line,
        /// 2 inside edge, and 3 outside edge. Any other value, including 0 or a negative number,
        /// gives an empty string.
        /// </summary>
        public static string GetRotatonDirection(int rotationDirection)
        {
            switch (rotationDirection)
            {
                case 1:
                    return "Centerline";
                case 2:
                    return "Inside Edge";
                case 3:
                    return "Outside Edge";
                default:
                    return "";
            }
        }
    }
}
