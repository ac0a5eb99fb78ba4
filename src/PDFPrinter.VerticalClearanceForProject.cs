/*
 * Builds a landscape A4 PDF report of vertical clearance calculations for one project, one page
 * per interchange returned by AlignmentCls.GetInterchangeDetaillist. Each page gets a gray title
 * band, a borderless four-column table of interchange details, a photo and a logo drawn at fixed
 * positions, a fifteen-column critical point table filled from
 * AlignmentCls.GetCriticalPointforSummaryList, and a gray footer strip with a credit line. Flowing
 * content goes through doc.Add, while images and the footer go through writer.DirectContent at
 * absolute coordinates. The document must be opened before either kind of output and closed before
 * the finished file is passed to OpenPdf.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// Writes the whole report to filepath and then hands that path to OpenPdf; projectid
        /// selects the interchanges, and each interchange's ID selects its critical points.
        /// </summary>
        public static void PrintVCCalForProject(int projectid, string filepath)
        {

            // Every element of this list becomes its own page, so the list order sets the page
            // order.
            List<InterchangeVM> lst = AlignmentCls.GetInterchangeDetaillist(projectid);
            // Appended to each formatted depth in the details table; the leading space gives
            // output such as 16.50 ft for a value of 16.5.
            string strUnit = " ft";

            // A4 rotated to landscape is 842 by 595 points, and the four 36-point margins leave a
            // 770 by 523 point area for flowing content; the absolute positions used below are in
            // the same point units, measured from the lower-left corner.
            Document doc = new Document(PageSize.A4.Rotate(), 36, 36, 36, 36);

            // FileMode.Create replaces any existing file at filepath, and the writer binds the
            // document to that stream, so nothing reaches disk unless content is added after
            // doc.Open.
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(filepath, FileMode.Create));

            doc.Open();

            // Set Font
            Font fontTitle = new Font(Font.FontFamily.HELVETICA, 18, Font.BOLD, iTextSharp.text.BaseColor.BLACK);
            // Plain font for the field labels in the details table; fontInfo is for the values and
            // fontInfoLink for the footer line.
            Font fontInfoLabel = new Font(Font.FontFamily.HELVETICA, 10, Font.NORMAL);
            // This Font object is shared by every value cell on every page, so the style change
            // made inside the loop affects all of them.
            Font fontInfo = new Font(Font.FontFamily.HELVETICA, 10, Font.UNDERLINE);
            Font fontInfoLink = new Font(Font.FontFamily.HELVETICA, 10, Font.BOLDITALIC, iTextSharp.text.BaseColor.BLUE);




            int iPageNum = 0;
            int cnt = lst.Count;



            // doc.NewPage starts each interchange on a new page, and everything below is rebuilt
            // for every interchange.
            foreach (InterchangeVM vm in lst)
            {

                // iText does not add a page when the current one is still empty, so the first
                // interchange does not get a blank page in front of it.
                doc.NewPage();
                iPageNum += 1;


                // The padding spaces are part of the chunk, so the light gray background stretches
                // across a wide band instead of hugging the title words.
                Chunk ck = new Chunk("                                                      Vertical Clearance Calculation                                                      ", fontTitle);
                ck.SetBackground(iTextSharp.text.BaseColor.LIGHT_GRAY);
                Paragraph ph = new Paragraph(ck);
                ph.IndentationLeft = 30;
                doc.Add(ph);

                Paragraph par = new Paragraph();
                par.SpacingAfter = 0;
                par.SpacingBefore = 3;
                // Left and right indentation narrow the paragraph that holds the details table.
                par.IndentationLeft = 150;
                par.IndentationRight = 360;

                // Four columns hold two label/value pairs per row, so the cells added below must
                // come in groups of four to keep labels and values aligned.
                PdfPTable table = new PdfPTable(4);
                // With LockedWidth set, the relative widths 10, 40, 10 and 15 (sum 75) are scaled
                // to 500 points: about 66.7, 266.7, 66.7 and 100 points.
                table.TotalWidth = 500f;
                table.LockedWidth = true;
                // Set before any cell on the page uses fontInfo, so every value, including the
                // first Project value, is drawn italic and underlined; later pages set the same
                // style again.
                fontInfo.SetStyle(Font.ITALIC | Font.UNDERLINE);
                table.SetWidths(new int[] { 10, 40, 10, 15 });


                // The value comes from PublicFunction.DefaultProject rather than from the
                // projectid argument or the interchange record.
                PdfPCell cell = new PdfPCell(new Phrase("Project:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Designed By:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Designer, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Interchange:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Name, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Date:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.DesignDate, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);



                cell = new PdfPCell(new Phrase("Type:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Type, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Checked By:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Checker, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Min. V.C.:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                // N2 formats with two decimals and the current culture's group separator, so
                // 1234.5 appears as 1,234.50 ft under an English culture.
                cell = new PdfPCell(new Phrase(vm.MinClearance.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Date:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.CheckDate, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Bridge ID:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.BridgeId, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Verified By:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Verifier, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Deck Depth:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.DeckDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Date:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.VeriferDate, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Straddle:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.StraddleDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                // This empty label/value pair fills the right half of the Straddle row, so Grider
                // Span starts the next row in the label column.
                cell = new PdfPCell(new Phrase("", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("", fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Grider Span:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.GirderDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Bearing Pad:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.BearingDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Pier Cap:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.PierCapDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("Tolerance:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.ToleranceDepth.ToString("N2") + strUnit, fontInfo));
                cell.BorderWidth = 0;
                table.AddCell(cell);


                cell = new PdfPCell(new Phrase("Comments:", fontInfoLabel));
                cell.BorderWidth = 0;
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(vm.Comment, fontInfo));
                // Colspan 3 lets the comment run across the value and both right-hand columns,
                // completing the final row of four.
                cell.Colspan = 3;
                cell.BorderWidth = 0;
                table.AddCell(cell);

                par.Add(table);
                // The details table goes into the page flow here, before the images, which are
                // drawn on the direct content and do not move with the flow.
                doc.Add(par);

                // Add Image
                PdfContentByte canvas = writer.DirectContent;

                // File.Exists returns false for a null, empty or missing path, so an interchange
                // without a usable photo just leaves that area blank.
                if (System.IO.File.Exists(vm.PhotoPath))
                {
                    // The photo is loaded through System.Drawing, converted to bytes by
                    // imageToByteArray and wrapped in an iText Jpeg.
                    Image image = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(vm.PhotoPath)));
                    image.ScaleToFitHeight = true;
                    ImageSizeVM imgsize = AdjustImageSize(image, 200, 120);
                    // The six numbers form a transformation matrix: the image is stretched to the
                    // width and height that AdjustImageSize returns for the 200 and 120 bounds,
                    // and its lower-left corner is placed at x 590, y 390.
                    canvas.AddImage(image, imgsize.Width, 0, 0, imgsize.Height, 590, 390);
                }

                // The logo path is looked up for the current user again on every page, and the
                // logo is drawn only when that file exists.
                string imgpath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
                if (System.IO.File.Exists(imgpath))
                {
                    Image imglogo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(imgpath)));
                    imglogo.ScaleToFitHeight = true;
                    // Draws the logo 40 points wide and 16 high with its lower-left corner at x
                    // 66, y 528, near the top left inside the margins.
                    canvas.AddImage(imglogo, 40, 0, 0, 16, 66, 528);
                }

                Paragraph par1 = new Paragraph();
                par1.SpacingAfter = 0;
                par1.SpacingBefore = 10;
                par1.IndentationLeft = 165;
                par1.IndentationRight = 150;


                // Fifteen columns: name, location, five over-road values, five under-road values,
                // structure depth, clearance and the criteria flag; each data row below adds
                // exactly fifteen cells in that order.
                PdfPTable table1 = new PdfPTable(15);
                table1.TotalWidth = 720f;
                table1.LockedWidth = true;
                Font fontBlack = new Font(Font.FontFamily.HELVETICA, 9, Font.NORMAL);
                Font fontBlackBold = new Font(Font.FontFamily.HELVETICA, 9, Font.BOLD);
                // The relative widths sum to 182 and are scaled to the locked 720 points, so a
                // 20-unit station column is about 79.1 points and a 10-unit column about 39.6.
                table1.SetWidths(new int[] { 10, 10, 20, 10, 13, 10, 13, 20, 10, 13, 10, 13, 10, 10, 10 });

                // Row 1
                PdfPCell cell1 = new PdfPCell(new Phrase("Critical Points", fontBlackBold));
                // A single cell across all 15 columns acts as the table caption.
                cell1.Colspan = 15;//for merging cell1 hori
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);

                //Row 2
                // Col 1
                cell1 = new PdfPCell(new Phrase("Name", fontBlackBold));
                // Rowspan 2 makes this header cover rows two and three, which is why row three
                // supplies only ten cells.
                cell1.Rowspan = 2;//for merging cell1 vert.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.PaddingTop = 10;
                table1.AddCell(cell1);
                // Col 2
                cell1 = new PdfPCell(new Phrase("Location", fontBlackBold));
                cell1.Rowspan = 2;//for merging cell1 vert.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.PaddingTop = 10;
                table1.AddCell(cell1);
                // Col 3 - 7
                cell1 = new PdfPCell(new Phrase("Over Road: " + vm.OverRoadName, fontBlackBold));
                // Colspan 5 covers the station, offset, elevation at PGL, cross slope and
                // elevation columns of the over road, matching the five row-three headers that
                // follow.
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.Colspan = 5;//for merging cell1 hori.
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 8 - 12
                cell1 = new PdfPCell(new Phrase("Under Road: " + vm.UnderRoadName, fontBlackBold));
                cell1.Colspan = 5;//for merging cell1 hori.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);

                // Col 13
                cell1 = new PdfPCell(new Phrase("Strut. Depth", fontBlackBold));
                cell1.Rowspan = 2;//for merging cell1 vert.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.PaddingTop = 3;
                table1.AddCell(cell1);
                // Col 14
                cell1 = new PdfPCell(new Phrase("V.C. (ft)", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.Rowspan = 2;//for merging cell1 vert.
                cell1.BorderWidth = 1;
                cell1.PaddingTop = 10;
                table1.AddCell(cell1);
                // Col 15
                cell1 = new PdfPCell(new Phrase("Meet Criteria", fontBlackBold));
                cell1.Rowspan = 2;//for merging cell1 vert.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.PaddingTop = 3;
                table1.AddCell(cell1);

                // Row 3
                // Col 3
                cell1 = new PdfPCell(new Phrase("Station", fontBlackBold));
                // Row three fills only columns 3 to 12; columns 1, 2, 13, 14 and 15 are already
                // taken by the rowspan cells of row two.
                cell1.BorderWidth = 1;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                table1.AddCell(cell1);

                // Col 4
                cell1 = new PdfPCell(new Phrase("Offset", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 5
                cell1 = new PdfPCell(new Phrase("Ele@PGL", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 6
                cell1 = new PdfPCell(new Phrase("XS (%)", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 7
                cell1 = new PdfPCell(new Phrase("Ele. (ft)", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);

                // Col 8
                cell1 = new PdfPCell(new Phrase("Station", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 9
                cell1 = new PdfPCell(new Phrase("Offset", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 10
                cell1 = new PdfPCell(new Phrase("Ele@PGL", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 11
                cell1 = new PdfPCell(new Phrase("XS (%)", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);
                // Col 12
                cell1 = new PdfPCell(new Phrase("Ele. (ft)", fontBlackBold));
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell1.VerticalAlignment = Element.ALIGN_CENTER;
                cell1.BorderWidth = 1;
                table1.AddCell(cell1);

                #region for loop

                // Rows: 4 & other rows.
                List<CriticalPointVM> criticalpointlist = AlignmentCls.GetCriticalPointforSummaryList(vm.ID);
                // When the list is null the table keeps only its three header rows and the page
                // still renders.
                if (criticalpointlist != null)
                {
                    foreach (CriticalPointVM point in criticalpointlist)
                    {

                        // Each critical point yields one full row of fifteen cells, so the table
                        // stays aligned only if every cell below is added exactly once per point.
                        cell1 = new PdfPCell(new Phrase(point.Name, fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        string strResult = "None";
                        // Maps IsAtBentLocation to the Location column: 1 gives Straddle, 2 gives
                        // Pier Cap, and any other value, such as 0 or 3, gives None.
                        switch (point.IsAtBentLocation)
                        {
                            case 1:
                                strResult = "Straddle";
                                break;
                            case 2:
                                strResult = "Pier Cap";
                                break;
                            default:
                                strResult = "None";
                                break;
                        }

                        cell1 = new PdfPCell(new Phrase(strResult, fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        // Stations are printed as given, while the numeric columns after them are
                        // formatted with two decimals.
                        cell1 = new PdfPCell(new Phrase(point.OverRoadStation, fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.OverRoadOffset.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.OverRoadEle.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.OverRoadXS.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.OverRoadPointEle.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.UnderRoadStation, fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.UnderRoadOffset.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.UnderRoadEle.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.UnderRoadXS.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.UnderRoadPointEle.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.StructureDepth.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        cell1 = new PdfPCell(new Phrase(point.VerticalClearance.ToString("N2"), fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);

                        // The flag becomes Yes or No, and a No cell is shaded yellow so failing
                        // points stand out.
                        string strCriteria = point.MeetCriteria ? "Yes" : "No";
                        cell1 = new PdfPCell(new Phrase(strCriteria, fontBlack));
                        cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell1.VerticalAlignment = Element.ALIGN_CENTER;
                        if (!point.MeetCriteria)
                            cell1.BackgroundColor = BaseColor.YELLOW;
                        cell1.BorderWidth = 1;
                        table1.AddCell(cell1);


                    }
                }


                #endregion

                // Added to the flow after the details table, so the critical point table follows
                // it and may continue onto further pages when it has many rows.
                par1.Add(table1);
                doc.Add(par1);

                // Add footer background
                canvas.SetColorFill(BaseColor.LIGHT_GRAY);
                // The rectangle runs from x 70 to 790 and from y 36 to 50, sitting on the bottom
                // margin line; it is drawn on whatever page is current after the tables, which is
                // the last page of this interchange when its table spilled over.
                canvas.Rectangle(70, 36, 720, 14);
                canvas.Fill();

                // Add footer
                Phrase phrase = new Phrase("Developed by Sample Works Inc : sampleworks.example", fontInfoLink);
                // Right-aligned at x 780 with its baseline at y 40 and no rotation, so the text
                // ends 10 points inside the gray strip's right edge.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, phrase, 780, 40, 0);

            }

            // Closing writes out the final page and, with the writer's default settings, closes
            // the file stream, so it has to happen before the file is passed to OpenPdf.
            doc.Close();

            // open file
            OpenPdf(filepath);
        }
    }
}
