/*
 * Extends the summary settings type with a company key, double offsets and lengths, a direction
 * flag, and level, color, weight and style strings for each line group, all as unvalidated
 * auto-properties.
 */
using System;
using System.Windows.Forms;

namespace GALBERIX
{
    public class SuperelevationTableSettingVM : SuperelevationTableSettingSummaryVM
    {
        /// <summary>
        /// Zero when unset, as int properties default to zero.
        /// </summary>
        public int CompanyId { get; set; }

        #region M.O Setting
        /// <summary>
        /// Plain doubles with no range checks, defaulting to zero when not assigned.
        /// </summary>
        public Double HeightFootPerPercentage { get; set; }
        public Double TextLineLength { get; set; }
        public Double TextHorizontalOffset { get; set; }
        public Double TextVerticalOffset { get; set; }
        public Boolean TextDirectionIsHorizontal { get; set; }
        public Double VerticalLineOffset { get; set; }
        public Double DiagramOffset { get; set; }

        /// <summary>
        /// Each group stores level, color, line weight and style as strings, unlike the integer
        /// Color and LineWeight in MSObjectPropertyVM, and any of them may be null.
        /// </summary>
        public String LTLineLevel { get; set; }
        public String LTLineColor { get; set; }
        public String LTLineLineWeight { get; set; }
        public String LTLineLineStyle { get; set; }
        public String RTLineLevel { get; set; }
        public String RTLineColor { get; set; }
        public String RTLineLineWeight { get; set; }
        public String RTLineLineStyle { get; set; }
        public String CenterLineLevel { get; set; }
        public String CenterLineColor { get; set; }
        public String CenterLineLineWeight { get; set; }
        public String CenterLineLineStyle { get; set; }
        public String TwoPerLineLevel { get; set; }
        public String TwoPerLineColor { get; set; }
        public String TwoPerLineLineWeight { get; set; }
        public String TwoPerLineLineStyle { get; set; }

        public String TextLineLevel { get; set; }
        public String TextLineColor { get; set; }
        public String TextLineLineWeight { get; set; }
        public String TextLineLineStyle { get; set; }

        /// <summary>
        /// The text group ends with a text style instead of a line style.
        /// </summary>
        public String TextLevel { get; set; }
        public String TextColor { get; set; }
        public String TextLineWeight { get; set; }
        public String TextTextStyle { get; set; }

        /// <summary>
        /// False unless assigned.
        /// </summary>
        public Boolean DrawLineOnly { get; set; }
        #endregion
    }
}
