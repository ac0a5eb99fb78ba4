/*
 * Writes a horizontal stopping sight distance report to a PDF file with iTextSharp. The first page
 * shows the default project name, blank sign-off lines and a fixed diagram. Then each HSSDVM item
 * gets its own page with its inputs, results, a pass/fail flag and a drawing. Tables and headings
 * flow through the Document. Logos, diagrams and the footer are drawn at fixed coordinates through
 * the writer's DirectContent, which always targets the current page, so each page must be finished
 * before NewPage is called. The page total is worked out up front so every footer can print "Page
 * n of m", and the finished file is handed to OpenPdf.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GALBERIX
{
    partial class PDFPrinter
    {
        /// <summary>
        /// hsslist must not be null, because its Count is read at once. If the list is empty, the
        /// file has only the first page, footed "Page 1 of 1". The file at PdfPath is created, or
        /// overwritten if it already exists.
        /// </summary>
        public static void PrintHSSD(System.Collections.Generic.List<HSSDVM> hsslist, string PdfPath)
        {
            // The first page plus one page per item. For example, three items give 4 pages: the
            // first is "1 of 4" and the items are 2, 3 and 4.
            int total = hsslist.Count + 1;
            
            // instantiate a Document
            Document document = new Document(PageSize.A4, 36F, 36F, 36F, 36F);

            // instantiate Pdfwriter
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(PdfPath, FileMode.Create));

            // Create Header Font
            Font h1font = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);

            // Small Font
            Font smallFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);

            // Small Font
            Font smallBoldFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);

            // Add Footer
            Font footerFont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);

            //open the Document
            document.Open();

            // Add Company Logo
            string LogoPath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            // DirectContent places content in page coordinates, with the origin at the lower left
            // and y growing upward, independent of paragraph flow. The same cb is reused on every
            // page.
            PdfContentByte cb = writer.DirectContent;
            Image CompanyLogo;
            // If the logo file is not found, the logo is skipped and the page is built without it.
            // File.Exists also returns false for a null or empty path.
            if (File.Exists(LogoPath))
            {
                // The file goes through System.Drawing and imageToByteArray, and the Jpeg
                // constructor then parses the resulting bytes as JPEG data.
                CompanyLogo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(LogoPath)));
                CompanyLogo.ScaleToFitHeight = true;
                // The transform matrix sets the drawn size directly to 40 by 16 points, whatever
                // the image's own proportions. It is placed at (56, 775), just under the top
                // margin of the 842-point page.
                cb.AddImage(CompanyLogo, 40F, 0, 0, 16, 56, 775);
            }
            // Add Header
            Chunk h1chunk = new Chunk("              Horizontal Stopping Sight Distance Calculation              ", h1font);
            h1chunk.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph h1Paragraph = new Paragraph(h1chunk);
            h1Paragraph.IndentationLeft = 20;
            document.Add(h1Paragraph);
            // Wrapping the table in a paragraph lets the indentation and spacing apply to it.
            Paragraph projectParagraph = new Paragraph();
            projectParagraph.SpacingAfter = 0;
            projectParagraph.SpacingBefore = 3;
            projectParagraph.IndentationLeft = 20;
            projectParagraph.IndentationRight = 20;
            
            // The widths are relative, 7:15:4:15 out of 41. At 380 points, the label column is
            // about 65 points, each value column about 139, and the "Date:" column about 37.
            PdfPTable projTable = new PdfPTable(4);
            projTable.TotalWidth = 380;
            //fix the absolute width of the table
            projTable.LockedWidth = true;
            smallBoldFont.SetStyle(Font.ITALIC | Font.UNDERLINE);
            projTable.SetWidths(new int[] { 7, 15, 4, 15 });

            PdfPCell projCell = new PdfPCell(new Phrase("Project:", smallFont));
            // Zero border width hides the grid, so the table reads as a form.
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, smallFont));
            projCell.BorderWidth = 0;
            // Spanning three columns fills the rest of the first row with the project name.
            projCell.Colspan = 3;
            projTable.AddCell(projCell);

            // The next eight cells make two four-cell rows: a role, a blank line for a signature,
            // "Date:" and a blank line. Cells fill left to right and wrap every four columns, so
            // the cell count must keep the rows full.
            projCell = new PdfPCell(new Phrase("Checked By:", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("_______________", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("Date:", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("_______________", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("Verified By:", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("_______________", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("Date:", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projCell = new PdfPCell(new Phrase("_______________", smallFont));
            projCell.BorderWidth = 0;
            projTable.AddCell(projCell);

            projectParagraph.Add(projTable);
            document.Add(projectParagraph);
            // The first-page diagram comes from an embedded resource, not from a file.
            System.Drawing.Image img = Properties.Resources.HSSDPDF;
            
            // Passing white makes transparent pixels come out white in the PDF.
            Image picture = Image.GetInstance(img, iTextSharp.text.BaseColor.WHITE);
            picture.ScaleToFitHeight = true;

            // The returned Width and Height become the scale factors of the drawing matrix below.
            ImageSizeVM iSize= AdjustImageSize(picture, 500, 500);//adjust the new picture size for printing
            
            // The diagram's lower-left corner sits at (56, 180), below the title and table.
            cb.AddImage(picture, iSize.Width, 0, 0, iSize.Height, 56, 180);
           
            // Footer
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            // The band runs from x 60 to 535 and y 36 to 50, just inside the bottom margin. The
            // fill color must be set before Fill paints it.
            cb.Rectangle(60, 36, 475, 14);
            cb.Fill();
            Phrase footerPharse = new Phrase("Developed by Brightline Engineering LLC : brightline.example", footerFont);
            // With ALIGN_RIGHT, x 475 is where the credit text ends. Baseline 40 puts it inside
            // the gray band.
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, footerPharse, 475, 40, 0);
            Phrase pagePharse = new Phrase("Page 1 of "+ total.ToString(), footerFont);
            // The page label is right-aligned at x 300, on baseline 28 below the band.
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, pagePharse, 300, 28, 0);
            // Each pass builds one full page for one item and repeats the logo, title and footer
            // of the first page.
            for (int i = 0; i < hsslist.Count; i++)
            {
                // A new page is started before anything is drawn, so DirectContent output lands on
                // this item's page, not the previous one.
                document.NewPage();
                if (File.Exists(LogoPath))
                {
                    CompanyLogo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(LogoPath)));
                    CompanyLogo.ScaleToFitHeight = true;
                    cb.AddImage(CompanyLogo, 40F, 0, 0, 16, 56, 775);
                }
                // Add Header
                h1chunk = new Chunk("              Horizontal Stopping Sight Distance Calculation              ", h1font);
                h1chunk.SetBackground(BaseColor.LIGHT_GRAY);
                h1Paragraph = new Paragraph(h1chunk);
                h1Paragraph.IndentationLeft = 20;
                document.Add(h1Paragraph);
                projectParagraph = new Paragraph();
                projectParagraph.SpacingAfter = 0;
                projectParagraph.SpacingBefore = 3;
                projectParagraph.IndentationLeft = 20;
                projectParagraph.IndentationRight = 20;

                // This table is wider, at 500 points. The widths 17:35:11:15 out of 78 give about
                // 109, 224, 71 and 96 points.
                projTable = new PdfPTable(4);
                projTable.TotalWidth = 500;
                //fix the absolute width of the table
                projTable.LockedWidth = true;
                smallBoldFont.SetStyle(Font.ITALIC | Font.UNDERLINE);
                projTable.SetWidths(new int[] { 17, 35, 11, 15 });

                // Rows come in two forms. A single fact is a label plus a value spanning three
                // columns. A paired row puts one design value beside a sign-off name or date.
                projCell = new PdfPCell(new Phrase("Roadway:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].RoadwayName, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Obstruction:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Obstruction, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Height, Drivers Eye (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                // Numbers without a format string print with the current culture's default
                // formatting.
                projCell = new PdfPCell(new Phrase(hsslist[i].EyeHeight.ToString(), smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Designed By:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Designer, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Height, Object (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].ObjectHeight.ToString(), smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Date:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].DesignDate, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Alignment:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].AlignmentName, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Checked By:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Checker, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Profile:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].ProfileName, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Date:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].CheckDate, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Station:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Station, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Verified By:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Verifier, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Offset (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].Offset, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Date:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].VeriferDate, smallBoldFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Curve ID:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].CurveID, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Curve Radius (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                // "N2" adds group separators and two decimals. Under en-US, for example, 1234.5
                // prints as "1,234.50".
                projCell = new PdfPCell(new Phrase(hsslist[i].CurveRadius.ToString("N2"), smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Design Speed (mph):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].DesignSpeed.ToString(), smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Profile Grade (%):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].ProfileGrade.ToString(), smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Lane CL Radius (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase(hsslist[i].LaneCLRadius.ToString(), smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Inbound / Outbound:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                string InOut = hsslist[i].FollowTrafficFlow ? "Inbound" : "Outbound";
                projCell = new PdfPCell(new Phrase(InOut, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("HSO Provided (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                // HSOProvided is formatted directly, unlike the three nullable values that follow.
                projCell = new PdfPCell(new Phrase(hsslist[i].HSOProvided.ToString("N2"), smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("HSO Reqired (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                // A null value prints as an empty cell, so the row is still written and the
                // four-column layout stays aligned.
                string HSORequired = hsslist[i].HSORequired != null ? hsslist[i].HSORequired.Value.ToString("N2") : "";
                projCell = new PdfPCell(new Phrase(HSORequired, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("HSSD Provided (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                // The same null-to-empty rule applies to the provided HSSD.
                string HSSDProvided = hsslist[i].HSSDProvided != null ? hsslist[i].HSSDProvided.Value.ToString("N2") : "";
                projCell = new PdfPCell(new Phrase(HSSDProvided, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("HSSD Required (ft):", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                // The same null-to-empty rule applies to the required HSSD.
                string HSSDRequired = hsslist[i].HSSDRequired != null ? hsslist[i].HSSDRequired.Value.ToString("N2") : "";
                projCell = new PdfPCell(new Phrase(HSSDRequired, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Meet Criteria:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                // This row has only two real cells and no colspan. The blank cell below fills the
                // other two columns so that "Note:" starts a new row.
                string meet = hsslist[i].Meet ? "YES" : "NO";
                projCell = new PdfPCell(new Phrase(meet, smallBoldFont));
                // Only a failing result gets the yellow background, which makes "NO" stand out.
                if(!hsslist[i].Meet) projCell.BackgroundColor = BaseColor.YELLOW;
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);

                // This blank cell spans the two remaining columns to complete the Meet Criteria
                // row.
                projCell = new PdfPCell(new Phrase("", smallFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 2;
                projTable.AddCell(projCell);

                projCell = new PdfPCell(new Phrase("Note:", smallFont));
                projCell.BorderWidth = 0;
                projTable.AddCell(projCell);
                projCell = new PdfPCell(new Phrase(hsslist[i].Note, smallBoldFont));
                projCell.BorderWidth = 0;
                projCell.Colspan = 3;
                projTable.AddCell(projCell);
                projectParagraph.Add(projTable);
                document.Add(projectParagraph);
                // Legend is used as a file path to the item's drawing.
                string drawingname = hsslist[i].Legend;
                
                // If that file is not found, the embedded HSSD resource is drawn instead, so every
                // item page has a picture. CompanyLogo is reused here as a plain image variable.
                if (File.Exists(drawingname))
                {
                    CompanyLogo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(drawingname)));
                }
                else
                {
                    img = Properties.Resources.HSSD;
                    CompanyLogo = Image.GetInstance(img, iTextSharp.text.BaseColor.WHITE);
                }
                
                CompanyLogo.ScaleToFitHeight = true;

                // The image is scaled to fit a 450 by 300 box while keeping its proportions, by
                // taking the smaller of the two ratios. For example, a 900 by 400 image gives
                // ratioH 0.75 and ratioW 0.5. The ratio is then 0.5, so the image is drawn at 450
                // by 200.
                double actuH = CompanyLogo.Height;
                double actuW = CompanyLogo.Width;
                double ratioH = 300 / actuH;
                double ratioW = 450 / actuW;
                double ratio = ratioH < ratioW ? ratioH : ratioW;
                actuH *= ratio;
                actuW *= ratio;
                // The drawing's lower-left corner is at (70, 100), above the footer band.
                cb.AddImage(CompanyLogo, (float)actuW, 0, 0, (float)actuH, 70, 100);

                // Footer
                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                // The footer is drawn again on every page, because DirectContent output belongs
                // only to the current page.
                cb.Rectangle(60, 36, 475, 14);
                cb.Fill();
                footerPharse = new Phrase("Developed by Brightline Engineering LLC : brightline.example", footerFont);
                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, footerPharse, 475, 40, 0);
                // The cover is page 1, so item i is on page i+2. For example, with three items,
                // i=0 prints "Page 2 of 4".
                pagePharse = new Phrase("Page "+ (i+2).ToString() +" of " + total.ToString(), footerFont);
                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, pagePharse, 300, 28, 0);
            } 
            // Close writes the rest of the PDF and finishes the file. Until this runs, the output
            // is not a complete PDF.
            document.Close();
            // OpenPdf is called only after Close, so the file it receives is complete.
            OpenPdf(PdfPath);
            
        }
    }
}
