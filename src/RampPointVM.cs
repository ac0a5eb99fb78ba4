/*
 * Extends RampPointSummaryVM with the full values for one ramp point. These are the XS and P
 * criteria, a ramp id, two coordinate pairs (MP3X/MP3Y and RP4X/RP4Y), a mainline set and a ramp
 * set of station, offset, elevation, XS and point elevation, and P3 and P4 groups of station, XS,
 * elevation, gore width, mainline width, ramp width, gore slope and elevation from mainline. Each
 * property only reads or writes its own private field, with no validation, conversion or link
 * between properties. Keeping a P3 value consistent with its P4 counterpart therefore rests
 * entirely with whoever fills the object. Stations are kept as strings, not numbers.
 */
namespace GALBERIX
{
    public class RampPointVM : RampPointSummaryVM
    {
        /// <summary>
        /// Backs XScriteria; the short field names here (xs, pc, mp3x, rp4x and so on) differ from
        /// the property names, so a rename must touch both.
        /// </summary>
        private double xs;

        public double XScriteria
        {
            get { return xs; }
            set { xs = value; }
        }
        private double pc;

        public double PCriteria
        {
            get { return pc; }
            set { pc = value; }
        }
        private int rampid;

        public int RampId
        {
            get { return rampid; }
            set { rampid = value; }
        }
        private double mp3x;

        public double MP3X
        {
            get { return mp3x; }
            set { mp3x = value; }
        }
        private double mp3y;

        public double MP3Y
        {
            get { return mp3y; }
            set { mp3y = value; }
        }
        private string mainlineSta;
        public string MainlineStation
        {
            get { return mainlineSta; }
            set { mainlineSta = value; }
        }
        private double mainlineOffset;

        public double MainlineOffset
        {
            get { return mainlineOffset; }
            set { mainlineOffset = value; }
        }
        private double mainlineEle;

        public double MainlineEle
        {
            get { return mainlineEle; }
            set { mainlineEle = value; }
        }
        /// <summary>
        /// The mainline group mirrors the ramp group below it field for field; both are
        /// non-nullable, so an unset value reads as 0.
        /// </summary>
        private double xsAtMainline;

        public double MainlineXS
        {
            get { return xsAtMainline; }
            set { xsAtMainline = value; }
        }
        private double pointGradeEleAtMainline;

        public double MainlinePointEle
        {
            get { return pointGradeEleAtMainline; }
            set { pointGradeEleAtMainline = value; }
        }
        private double rp4x;

        public double RP4X
        {
            get { return rp4x; }
            set { rp4x = value; }
        }
        private double rp4y;

        public double RP4Y
        {
            get { return rp4y; }
            set { rp4y = value; }
        }
        private string rampStation;
        public string RampStation
        {
            get { return rampStation; }
            set { rampStation = value; }
        }
        private double rampOffset;

        public double RampOffset
        {
            get { return rampOffset; }
            set { rampOffset = value; }
        }
        private double rampEle;

        public double RampEle
        {
            get { return rampEle; }
            set { rampEle = value; }
        }
        private double xsAtRamp;

        public double RampXS
        {
            get { return xsAtRamp; }
            set { xsAtRamp = value; }
        }
        private double pointGradeEleAtRamp;

        public double RampPointEle
        {
            get { return pointGradeEleAtRamp; }
            set { pointGradeEleAtRamp = value; }
        }
        /// <summary>
        /// From here on, the P3 and P4 numbers are double?, so null marks a value never assigned
        /// and stays distinct from 0, unlike the mainline and ramp groups above. Readers must check
        /// HasValue or supply a default before doing arithmetic, since lifted arithmetic on a null
        /// operand yields null.
        /// </summary>
        private string p3rSta;

        public string P3RSta
        {
            get { return p3rSta; }
            set { p3rSta = value; }
        }
        private double? p3rxs;

        public double? P3RXS
        {
            get { return p3rxs; }
            set { p3rxs = value; }
        }
        private double? p3rele;

        public double? P3REle
        {
            get { return p3rele; }
            set { p3rele = value; }
        }
        private string p4rSta;

        public string P4RSta
        {
            get { return p4rSta; }
            set { p4rSta = value; }
        }
        private double? p4rxs;

        public double? P4RXS
        {
            get { return p4rxs; }
            set { p4rxs = value; }
        }
        private double? p4rele;

        public double? P4REle
        {
            get { return p4rele; }
            set { p4rele = value; }
        }
        private double? p3GoreWidth;

        public double? P3GoreWidth
        {
            get { return p3GoreWidth; }
            set { p3GoreWidth = value; }
        }
        /// <summary>
        /// This property and the three other width properties (p3RampWidth, p4MainlineWidth,
        /// p4RampWidth) start with a lowercase letter as written; since C# names are
        /// case-sensitive, code must use this exact spelling.
        /// </summary>
        private double? p3mainlineWidth;

        public double? p3MainlineWidth
        {
            get { return p3mainlineWidth; }
            set { p3mainlineWidth = value; }
        }
        private double? p3rampWidth;

        public double? p3RampWidth
        {
            get { return p3rampWidth; }
            set { p3rampWidth = value; }
        }
        private double? p3goreCrossSlope;

        public double? P3GoreSlope
        {
            get { return p3goreCrossSlope; }
            set { p3goreCrossSlope = value; }
        }
        /// <summary>
        /// P4 repeats the P3 layout of gore width, mainline width, ramp width and gore slope one
        /// for one.
        /// </summary>
        private double? p4GoreWidth;

        public double? P4GoreWidth
        {
            get { return p4GoreWidth; }
            set { p4GoreWidth = value; }
        }
        private double? p4mainlineWidth;

        public double? p4MainlineWidth
        {
            get { return p4mainlineWidth; }
            set { p4mainlineWidth = value; }
        }
        private double? p4rampWidth;

        public double? p4RampWidth
        {
            get { return p4rampWidth; }
            set { p4rampWidth = value; }
        }
        private double? p4goreCrossSlope;

        public double? P4GoreSlope
        {
            get { return p4goreCrossSlope; }
            set { p4goreCrossSlope = value; }
        }

        /// <summary>
        /// Nullable like the rest of the P3 values; nothing here computes it from the mainline
        /// fields, so it holds only what a caller stores.
        /// </summary>
        private double? p3EleFromMainline;
        public double? P3EleFromMainline
        {
            get { return p3EleFromMainline; }
            set { p3EleFromMainline = value; }
        }


        private double? p4EleFromMainline;
        public double? P4EleFromMainline
        {
            get { return p4EleFromMainline; }
            set { p4EleFromMainline = value; }
        }



    }

}
