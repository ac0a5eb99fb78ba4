namespace GALBERIX {
    /// <summary>
    /// Every member except PatternScale is a string or a nullable type and starts as null, so a
    /// value never set can be told apart from zero or an empty name. PatternScale is a public
    /// field, not a property, and starts at 1 rather than null.
    /// </summary>
    public class MSActiveSetting {
        /// <summary>Level of cell</summary>
        public string Level { get; set; }
        /// <summary>Color of element</summary>
        public int? Color { get; set; }
        /// <summary>Line weight - a number between 0-31 </summary>
        public int? LineWeight { get; set; }
        /// <summary>Active Line Style - Name of Linestyle</summary>
        public string LineStyle { get; set; }
        /// <summary>active text style - Name of TextStyle</summary>
        public string TextStyle { get; set; }
        /// <summary>active Dimension Style - the Name of DimStyle</summary>
        public string DimensionStyle { get; set; }
        /// <summary>Mode of filling the polygon with colors. </summary>
        public string FillMode { get; set; }
        /// <summary>If FillMode is SolidFill Then we can set this FillColor.  </summary>
        public int? FillColor { get; set; }
        /// <summary> Angle of pattern </summary>
        public double? PatternAngle1 { get; set; }
        /// <summary> Angle between pattern at regular interval </summary>
        public double? PatternAngle2 { get; set; }
        /// <summary>Scale of pattern line</summary>
        public double? PatternScale = 1;
        /// <summary>Name of cell pattern</summary>
        public string PatternCellName { get; set; }
        /// <summary>name of active cell</summary>
        public string CellName { get; set; }
        /// <summary>Path of element creation Path</summary>
        public string ElementTemplatePath { get; set; }
        /// <summary>By changing this value, we obtain transparency in fill henceforth.</summary>
        public double? Transparency { get; set; }
    }
}
