namespace GALBERIX
{
    /// <summary>
    /// Holds one company's curb-ramp annotation settings. Nine label fields share a stem:
    /// PointName, Northing, Easting, Elevation, Alignment, Station, Offset, Side and Desc. Each has
    /// a *CK flag, a *Prefix and a *Suffix, so a new label field needs all three to keep the sets
    /// in step. Nothing here sets defaults. A fresh instance therefore has every flag false and
    /// Scale at zero. All offsets, leader lengths and angles are also zero. ArrowOffset,
    /// SlopeOffset and CalloutOffset come as X and Y pairs of doubles, and no unit is fixed in this
    /// class. SlopePrecise and ElePrecise are plain ints with no range check, so a negative decimal
    /// count is accepted here. LeaderType is also a bare int with no named values. This class holds
    /// no format strings, unlike the guardrail settings.
    /// </summary>
    public class CurbRampSettingVM
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 树形箭头层
        /// </summary>
        public string ArrowLevel { get; set; }
        /// <summary>
        /// 放置Cell库名
        /// </summary>
        public string CellLibraryName { get; set; }
        /// <summary>
        /// 放置树形箭头Cell名
        /// </summary>
        public string CellName { get; set; }
        /// <summary>
        /// 参考线层
        /// </summary>
        public string ReferenceLineLevel { get; set; }
        /// <summary>
        /// 参考线颜色
        /// </summary>
        public int ReferenceLineColor { get; set; }
        /// <summary>
        /// 参考线样式
        /// </summary>
        public string ReferenceLineStyle { get; set; }
        /// <summary>
        /// 参考线线宽
        /// </summary>
        public int ReferenceLineWeight { get; set; }
        /// <summary>
        /// 指示线层
        /// </summary>
        public string CalloutLevel { get; set; }
        /// <summary>
        /// 指示线颜色
        /// </summary>
        public int CalloutColor { get; set; }
        /// <summary>
        /// 指示线样式
        /// </summary>
        public string CalloutStyle { get; set; }
        /// <summary>
        /// 指示线线宽
        /// </summary>
        public int CalloutWeight { get; set; }
        /// <summary>
        /// 文本样式
        /// </summary>
        public string TextStyle { get; set; }
        /// <summary>
        /// 标注样式
        /// </summary>
        public string DimStyle { get; set; }
        /// <summary>
        /// 缩放比例
        /// </summary>
        public double Scale { get; set; }
        /// <summary>
        /// 箭头X向偏移
        /// </summary>
        public double ArrowOffsetX { get; set; }
        /// <summary>
        /// 箭头Y向偏移
        /// </summary>
        public double ArrowOffsetY { get; set; }
        /// <summary>
        /// 坡度X向偏移
        /// </summary>
        public double SlopeOffsetX { get; set; }
        /// <summary>
        /// 坡度Y向偏移
        /// </summary>
        public double SlopeOffsetY { get; set; }
        /// <summary>
        /// 标注X向偏移
        /// </summary>
        public double CalloutOffsetX { get; set; }
        /// <summary>
        /// 标注Y向偏移
        /// </summary>
        public double CalloutOffsetY { get; set; }
        /// <summary>
        /// 前段指示线长度
        /// </summary>
        public double LeaderFirstLength { get; set; }
        /// <summary>
        /// 前段指示线角度
        /// </summary>
        public double LeaderFirstAngle { get; set; }
        /// <summary>
        /// 后段指示线长度
        /// </summary>
        public double LeaderSecondLength { get; set; }
        /// <summary>
        /// 后段指示线角度
        /// </summary>
        public double LeaderSecondAngle { get; set; }
        /// <summary>
        /// 坡度小数位数
        /// </summary>
        public int SlopePrecise { get; set; }
        /// <summary>
        /// 高程小数位数
        /// </summary>
        public int ElePrecise { get; set; }
        /// <summary>
        /// 是否标注点号
        /// </summary>
        public bool PointNameCK { get; set; }
        /// <summary>
        /// 是否标注北坐标
        /// </summary>
        public bool NorthingCK { get; set; }
        /// <summary>
        /// 是否标注东坐标
        /// </summary>
        public bool EastingCK { get; set; }
        /// <summary>
        /// 是否标注高程
        /// </summary>
        public bool ElevationCK { get; set; }
        /// <summary>
        /// 是否标注线型
        /// </summary>
        public bool AlignmentCK { get; set; }
        /// <summary>
        /// 是否标注桩号
        /// </summary>
        public bool StationCK { get; set; }
        /// <summary>
        /// 是否标注偏距
        /// </summary>
        public bool OffsetCK { get; set; }
        /// <summary>
        /// 是否标注侧向
        /// </summary>
        public bool SideCK { get; set; }
        /// <summary>
        /// 是否标注特征描述
        /// </summary>
        public bool DescCK { get; set; }
        /// <summary>
        /// 点号前缀
        /// </summary>
        public string PointNamePrefix { get; set; }
        /// <summary>
        /// 北坐标前缀
        /// </summary>
        public string NorthingPrefix { get; set; }
        /// <summary>
        /// 东坐标前缀
        /// </summary>
        public string EastingPrefix { get; set; }
        /// <summary>
        /// 高程前缀
        /// </summary>
        public string ElevationPrefix { get; set; }
        /// <summary>
        /// 线型前缀
        /// </summary>
        public string AlignmentPrefix { get; set; }
        /// <summary>
        /// 桩号前缀
        /// </summary>
        public string StationPrefix { get; set; }
        /// <summary>
        /// 偏距前缀
        /// </summary>
        public string OffsetPrefix { get; set; }
        /// <summary>
        /// 侧向前缀
        /// </summary>
        public string SidePrefix { get; set; }
        /// <summary>
        /// 描述前缀
        /// </summary>
        public string DescPrefix { get; set; }
        /// <summary>
        /// 点号后缀
        /// </summary>
        public string PointNameSuffix { get; set; }
        /// <summary>
        /// 北坐标后缀
        /// </summary>
        public string NorthingSuffix { get; set; }
        /// <summary>
        /// 东坐标后缀
        /// </summary>
        public string EastingSuffix { get; set; }
        /// <summary>
        /// 高程后缀
        /// </summary>
        public string ElevationSuffix { get; set; }
        /// <summary>
        /// 线型后缀
        /// </summary>
        public string AlignmentSuffix { get; set; }
        /// <summary>
        /// 桩号后缀
        /// </summary>
        public string StationSuffix { get; set; }
        /// <summary>
        /// 偏距后缀
        /// </summary>
        public string OffsetSuffix { get; set; }
        /// <summary>
        /// 侧向后缀
        /// </summary>
        public string SideSuffix { get; set; }
        /// <summary>
        /// 描述后缀
        /// </summary>
        public string DescSuffix { get; set; }
        /// <summary>
        /// 指示线类型
        /// </summary>
        public int LeaderType { get; set; }
    }
}
