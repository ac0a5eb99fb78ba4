/*
 * Builds PDF reports with iTextSharp and hands each finished file to OpenPdf. PrintUndercrossing
 * writes a cover page with a sign-off table and a bundled diagram, then one page per crossing
 * record with a field table and a legend image. It stamps the logo, footer band and a "Page n of
 * N" label onto each page's direct content. PrintCriteria writes a landscape checklist whose
 * ten-column table can run over several pages, with its header row repeating. AdjustImageSize
 * gives the scaled size both image placements in PrintUndercrossing pass to AddImage.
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
        /// Writes the cover page, then one page per record in list order. The page count is worked
        /// out before anything is drawn and printed as literal text. It stays right only while each
        /// record's table and legend fit on a single page.
        /// </summary>
        public static void PrintUndercrossing(List<SSDCrossingVM> hsslist, string PdfPath)
        {
            // One cover page plus one page per record; for 3 records this gives 4, so the labels
            // run from "Page 1 of 4" to "Page 4 of 4".
            int _totalpages = hsslist.Count + 1;
            // A4 portrait is 595 x 842 points, with a 36-point margin on every side.
            Document doc = new Document(PageSize.A4, 36, 36, 36, 36);
            // FileMode.Create truncates any existing file at the path, so a report written earlier
            // under the same name is replaced.
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(PdfPath, FileMode.Create));


            Font _boldfont = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            Font _normalfont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            Font _boldtablefont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);
            Font _footerfont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);

            // The document must be open before content or direct-content drawing is added.
            // Everything drawn through cb lands on whichever page is current at the time.
            doc.Open();

            // File.Exists returns false for a null, empty or missing path, so a user with no logo
            // simply gets no logo rather than an error.
            string _logopath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            PdfContentByte cb = writer.DirectContent;
            iTextSharp.text.Image _logo;
            if (File.Exists(_logopath))
            {
                _logo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(_logopath)));
                _logo.ScaleToFitHeight = true;
                // The six numbers are an affine matrix: the logo is stretched to 40 x 16 points
                // with its lower-left corner at (56, 775). Its top edge is 775 + 16 = 791, inside
                // the top margin line at 842 - 36 = 806.
                cb.AddImage(_logo, 40, 0, 0, 16, 56, 775);
            }

           

            // The spaces around the title widen the grey chunk background, so it shows as a band
            // rather than a tight highlight.
            Chunk _mainchunk = new Chunk("               Sight Distance  Calculation at Undercrossings               ", _boldfont);
            _mainchunk.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph _mainparagraph = new Paragraph(_mainchunk);
            _mainparagraph.IndentationLeft = 20;
            doc.Add(_mainparagraph);

            Paragraph _pagepara = new Paragraph();
            _pagepara.SpacingAfter = 0;
            _pagepara.SpacingBefore = 3;
            _pagepara.IndentationLeft = 20;
            _pagepara.IndentationRight = 20;
            // A four-column table locked at 380 points. LockedWidth makes iText use TotalWidth
            // instead of a percentage of the page.
            PdfPTable _pagetable = new PdfPTable(4);
            _pagetable.TotalWidth = 380F;
            _pagetable.LockedWidth = true;
            _boldtablefont.SetStyle(Font.ITALIC | Font.UNDERLINE);

            // Relative widths summing to 41, so the columns come out near 64.9, 139.0, 37.1 and
            // 139.0 points out of 380.
            _pagetable.SetWidths(new int[] { 7, 15, 4, 15 });
            // Every row must add up to four columns. The project row is one label plus a value
            // spanning three, and the sign-off rows are two label and blank-line pairs each.
            PdfPCell _pagecell = new PdfPCell(new Phrase("Project:", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase(PublicFunction.DefaultProject, _normalfont));
            _pagecell.BorderWidth = 0;
            _pagecell.Colspan = 3;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("Checked By:", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("_______________", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("Date:", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("_______________", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("Verified By:", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("_______________", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("Date:", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);
            _pagecell = new PdfPCell(new Phrase("_______________", _normalfont));
            _pagecell.BorderWidth = 0;
            _pagetable.AddCell(_pagecell);

            _pagepara.Add(_pagetable);
            doc.Add(_pagepara);

            System.Drawing.Image _undercrossingimage = GALBERIX.Properties.Resources.UndercrossingwithData;
            // The embedded bitmap is converted with white given as the colour argument, then sized
            // to fit a box before it is placed.
            _logo = iTextSharp.text.Image.GetInstance(_undercrossingimage, BaseColor.WHITE);
            _logo.ScaleToFitHeight = true;
            // Fits the diagram inside 375 x 500 points while keeping its aspect ratio. A 750 x 600
            // source gives ratios 0.833 and 0.5, takes 0.5 and becomes 375 x 300. It is then drawn
            // with its lower-left corner at (106, 180).
            ImageSizeVM _imagesize = AdjustImageSize(_logo, 375, 500);
            cb.AddImage(_logo, _imagesize.Width, 0, 0, _imagesize.Height, 106, 180);

            // The footer band is 475 x 14 points from x 60 to 535 and y 36 to 50. The credit text
            // is right-aligned to end at x 475 on baseline 40 inside the band, and the page label
            // ends at x 300 below it on baseline 28.
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            cb.Rectangle(60, 36, 475, 14);
            cb.Fill();
            Phrase _footer = new Phrase("Developed by Sample Consulting : sampleconsulting.example", _footerfont);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, _footer, 475, 40, 0);
            Phrase _foorter2 = new Phrase("Page 1 of " + _totalpages.ToString() , _footerfont);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, _foorter2, 300, 28, 0);

            // Each pass starts a new page first, which closes off the cover or the previous record
            // page. Direct content belongs to a single page, so the logo, header and footer are
            // drawn again on every page.
            for (int i = 0; i < hsslist.Count; i++)
            {
                doc.NewPage();

                if (File.Exists(_logopath))
                {
                    // The logo file is read and converted again on every page rather than reusing
                    // the element built for the cover.
                    _logo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(_logopath)));
                    _logo.ScaleToFitHeight = true;
                    cb.AddImage(_logo, 40, 0, 0, 16, 56, 775);
                }


               

                _mainchunk = new Chunk("               Sight Distance  Calculation at Undercrossings               ", _boldfont);
                _mainchunk.SetBackground(BaseColor.LIGHT_GRAY);
                _mainparagraph = new Paragraph(_mainchunk);
                _mainparagraph.IndentationLeft = 20;
                doc.Add(_mainparagraph);

                _pagepara = new Paragraph();
                _pagepara.SpacingAfter = 0;
                _pagepara.SpacingBefore = 3;
                _pagepara.IndentationLeft = 20;
                _pagepara.IndentationRight = 20;
                _pagetable = new PdfPTable(4);
                // The record table is 480 points wide. Its relative widths 22, 40, 11 and 10 sum
                // to 83, giving about 127.2, 231.3, 63.6 and 57.8 points.
                _pagetable.TotalWidth = 480f;
                _pagetable.LockedWidth = true;
                _boldtablefont.SetStyle(Font.ITALIC | Font.UNDERLINE);

                _pagetable.SetWidths(new int[] { 22, 40, 11, 10 });
                // Rows are either a label with a value spanning three columns, or two label and
                // value pairs side by side. The paired rows run from Vertical Clearance with
                // Designed By down to Object Height with the verifier's Date. Adding or removing a
                // single cell shifts every later field into the wrong column.
                _pagecell = new PdfPCell(new Phrase("Roadway:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].RoadName, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Crossing Type:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].CrossingTypeName, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                // From here to the Object Height row, each measured value sits beside a person or
                // date field. The numbers land in column 2 and the names and dates in column 4.
                _pagecell = new PdfPCell(new Phrase("Vertical Clearance (ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].VerticalClearance.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Designed By:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].Designer, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Design Speed (mph):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].DesignSpeed.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Date:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].DesignDate, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Sight Distance (ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].SightDistance.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Checked By:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].Checker, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Design Vehicle:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].DesignVehicle, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Date:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].CheckDate, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Height, Drivers Eye (ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].EyeHeight.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Verified By:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].Verifier, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Height, Object (ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].ObjectHeight.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Date:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].VeriferDate, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Station:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].Station, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                // These grade and curve rows each take a full row, so their values span columns 2
                // to 4.
                _pagecell = new PdfPCell(new Phrase("Entrance Grade (%):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].EntranceGrade.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Exit Grade (%):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].ExitGrade.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Algebraic Difference (%):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                // Only the grade difference is formatted, with two decimals and culture group
                // separators, so 3.456 prints as "3.46". The other numbers use their default
                // ToString.
                _pagecell = new PdfPCell(new Phrase(hsslist[i].GradeDiff.ToString("N2"), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Direction:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                string _direction = "Traffic Flow Follows Station";
                // The direction wording comes only from IsFollowTraffic: true keeps the "follows"
                // text and false switches to "opposite".
                if (!hsslist[i].IsFollowTraffic) _direction = "Traffic Flow Is Opposite to Station";
                _pagecell = new PdfPCell(new Phrase(_direction, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Length of Vertical Curve(ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].VCLength.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Required Length of VC (ft):", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].MinVCLength.ToString(), _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Meet Criteria:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].MeetStr, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);

                _pagecell = new PdfPCell(new Phrase("Note:", _normalfont));
                _pagecell.BorderWidth = 0;
                _pagetable.AddCell(_pagecell);
                _pagecell = new PdfPCell(new Phrase(hsslist[i].Note, _boldtablefont));
                _pagecell.BorderWidth = 0;
                _pagecell.Colspan = 3;
                _pagetable.AddCell(_pagecell);


                _pagepara.Add(_pagetable);
                doc.Add(_pagepara);

                // The record's Legend path is used when the file exists. Otherwise the generic
                // bundled undercrossing image is used, so every record page gets a picture.
                string _imagepath = hsslist[i].Legend;
                if (File.Exists(_imagepath))
                {
                    _logo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(_imagepath)));
                }
                else
                {
                    _undercrossingimage = GALBERIX.Properties.Resources.Undercrossing;
                    _logo = iTextSharp.text.Image.GetInstance(_undercrossingimage, BaseColor.WHITE);
                }

                _logo.ScaleToFitHeight = true;
                // Fits the legend into 450 x 300 points with its lower-left corner at (70, 100). A
                // 900 x 400 image gives ratios 0.75 and 0.5, takes 0.5 and becomes 450 x 200.
                _imagesize = AdjustImageSize(_logo, 450, 300);
                cb.AddImage(_logo, _imagesize.Width, 0, 0, _imagesize.Height, 70, 100);

                cb.SetColorFill(BaseColor.LIGHT_GRAY);
                cb.Rectangle(60, 36, 475, 14);
                cb.Fill();
                _footer = new Phrase("Developed by Sample Consulting : sampleconsulting.example", _footerfont);
                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, _footer, 475, 40, 0);
                // The cover is page 1, so record index i is page i + 2; the first record (i = 0)
                // prints "Page 2 of N".
                _foorter2 = new Phrase("Page " + (i + 2).ToString() + " of " + _totalpages.ToString() , _footerfont);
                ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, _foorter2, 300, 28, 0);
            }

            // Closing the document writes out the PDF, and this must happen before the file is
            // handed to OpenPdf.
            doc.Close();
            OpenPdf(PdfPath);
        }

        /// <summary>
        /// Writes one landscape checklist with a ten-column table, one row per item in list order.
        /// Logo and footer are drawn once each rather than per page, and there is no page
        /// numbering.
        /// </summary>
        public static void PrintCriteria(List<CriteriaInRoadwaySummaryVM> cplist, string FileName)
        {
            // Rotate turns A4 into 842 x 595 points, landscape, with 36-point margins.
            Document doc = new Document(PageSize.A4.Rotate(), 36, 36, 36, 36);
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(FileName, FileMode.Create));

            doc.Open();

            Font _boldfont = new Font(Font.FontFamily.TIMES_ROMAN, 18, Font.BOLD, BaseColor.BLACK);
            Font _normalfont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.NORMAL);
            Font _boldtablefont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.UNDERLINE);
            Font _footerfont = new Font(Font.FontFamily.TIMES_ROMAN, 10, Font.BOLDITALIC, BaseColor.BLUE);
            //Table Data
            Font _smallfonttable = new Font(Font.FontFamily.TIMES_ROMAN, 7, Font.NORMAL);
            Font _smallfonttableBold = new Font(Font.FontFamily.TIMES_ROMAN, 7, Font.BOLD);
            PdfPCell _datacell;


            Chunk _chunk = new Chunk("                                                              Roadway Criteria Checklist                                                   ", _boldfont);
            _chunk.SetBackground(BaseColor.LIGHT_GRAY);
            Paragraph _paragraph = new Paragraph(_chunk);
            _paragraph.IndentationLeft = 30;
            doc.Add(_paragraph);

            // The date is today's, formatted with the current culture's short date pattern.
            Chunk _chunk3 = new Chunk("Project: " + PublicFunction.DefaultProject + "               Date: " + DateTime.Today.ToShortDateString(), _normalfont);
            _paragraph = new Paragraph(_chunk3);
            _paragraph.IndentationLeft = 30;
            doc.Add(_paragraph);

            PdfContentByte cb = writer.DirectContent;

            // The logo is drawn once, before the table, so it appears only on the first page even
            // when the table continues. Its top at 528 + 16 = 544 stays below the top margin line
            // at 595 - 36 = 559.
            string _logopath = AdminManagementCls.GetCompanyLogoByUserId(PublicFunction.UserID);
            if (File.Exists(_logopath))
            {
                Image _logo = new Jpeg(imageToByteArray(System.Drawing.Image.FromFile(_logopath)));
                _logo.ScaleToFitHeight = true;
                cb.AddImage(_logo, 40, 0, 0, 16, 66, 528);
            }


            Paragraph _pagepara = new Paragraph();
            _pagepara.SpacingAfter = 0;
            _pagepara.SpacingBefore = 5;
            _pagepara.IndentationLeft = 165;
            _pagepara.IndentationRight = 150;
            // Ten columns locked at 720 points. The relative widths sum to 108, so Roadway and
            // Criteria get about 133.3 points each and Meet and Exception about 40 each.
            PdfPTable _pagetable = new PdfPTable(10);
            _pagetable.TotalWidth = 720f;
            _pagetable.LockedWidth = true;
            _pagetable.SetWidths(new int[] { 20, 10, 20, 8, 8, 6, 6, 10, 10, 10 });
            // Header cells use the 7-point bold font and a 1-point border. The data cells below
            // use the same layout so the grid lines match.
            _datacell = new PdfPCell(new Phrase("Roadway", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Location", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Criteria", _smallfonttableBold));
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _datacell.BorderWidth = 1;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Standard", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Current Value", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Meet?", _smallfonttableBold));
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _datacell.BorderWidth = 1;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Exception?", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("Ini. Comments", _smallfonttableBold));
            _datacell.BorderWidth = 1;
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("QA Comments", _smallfonttableBold));
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _datacell.BorderWidth = 1;
            _pagetable.AddCell(_datacell);
            _datacell = new PdfPCell(new Phrase("QC Comments", _smallfonttableBold));
            _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
            _datacell.VerticalAlignment = Element.ALIGN_CENTER;
            _datacell.BorderWidth = 1;
            _pagetable.AddCell(_datacell);
            // With one header row, iText repeats this first row at the top of every page the table
            // continues onto. Setting SkipFirstHeader to false keeps it on the first page as well.
            _pagetable.HeaderRows = 1;  // this is the end of the table header
            _pagetable.SkipFirstHeader = false;

            // A null list skips the loop, leaving only the header row in the table.
            if (cplist != null)
            {
                foreach (CriteriaInRoadwaySummaryVM item in cplist)
                {
                    // Each item adds exactly ten cells, one full row, in the same order as the
                    // header. Any new column needs both a header cell and a data cell here, and a
                    // new width entry.
                    _datacell = new PdfPCell(new Phrase(item.RoadwayName, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.Location, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);

                    _datacell = new PdfPCell(new Phrase(item.CriteriaName, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.StandardValue, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.CurrentValue, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    string _meetcriteria = item.MeetCriteria ? "Yes" : "No";
                    _datacell = new PdfPCell(new Phrase(_meetcriteria, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    // Yellow is applied only when the criterion is not met and is not flagged as
                    // an exception. MeetCriteria false with IsException true still prints "No" but
                    // has no fill.
                    if (!item.MeetCriteria && !item.IsException) _datacell.BackgroundColor = new BaseColor(255, 255, 0);
                    _pagetable.AddCell(_datacell);
                    string _exception = item.IsException ? "Yes" : "No";
                    _datacell = new PdfPCell(new Phrase(_exception, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.IniComments, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.QAComments, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                    _datacell = new PdfPCell(new Phrase(item.QCComments, _smallfonttable));
                    _datacell.HorizontalAlignment = Element.ALIGN_CENTER;
                    _datacell.VerticalAlignment = Element.ALIGN_CENTER;
                    _datacell.BorderWidth = 1;
                    _pagetable.AddCell(_datacell);
                }
            }

            // The table is added only after all rows exist, and iText splits it across pages as
            // needed.
            _pagepara.Add(_pagetable);
            doc.Add(_pagepara);

            //Footer
            cb.SetColorFill(BaseColor.LIGHT_GRAY);
            // The band spans x 70 to 790 on the landscape page, with the credit text ending at x
            // 780. It is drawn after the table, so it lands only on the page that is current then,
            // which is the table's last page.
            cb.Rectangle(70, 36, 720, 14);
            cb.Fill();
            Phrase _footer = new Phrase("Developed by Sample Consulting : sampleconsulting.example", _footerfont);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, _footer, 780, 40, 0);

            doc.Close();

            OpenPdf(FileName);
        }

        /// <summary>
        /// Returns the size that fits the image inside a width x height box while keeping its
        /// aspect ratio. It uses the smaller of the two scale ratios, so both sides fit. Small
        /// images are enlarged: 200 x 100 in 450 x 300 gives ratios 2.25 and 3, takes 2.25, and
        /// returns 450 x 225.
        /// </summary>
        public static ImageSizeVM AdjustImageSize(iTextSharp.text.Image im, double width, double height)
        {
            double _imageheight = im.Height;
            double _imagewidth = im.Width;

            // Double division does not throw, so an image with a zero height or width yields an
            // infinite ratio here instead of an exception.
            double _likeheight = height / _imageheight;
            double _likewidth = width / _imagewidth;

            double _likeliest = 0;

            // Choosing the smaller ratio makes the limiting side touch the box edge while the
            // other side stays inside. When the ratios are equal the width ratio is used, which
            // gives the same size.
            if (_likeheight < _likewidth)
            {
                _likeliest = _likeheight;
            }
            else
            {
                _likeliest = _likewidth;
            }

            // Only the computed size is returned; the image itself is not resized. Callers pass
            // Width and Height as the horizontal and vertical scale entries of AddImage's matrix.
            ImageSizeVM _imagesize = new ImageSizeVM
            {
                Height = _imageheight * _likeliest,
                Width = _imagewidth * _likeliest
            };

            return _imagesize;
        }
    }
}
