namespace GALBERIX
{
    /// <summary>
    /// Holds one company's guardrail drawing settings. There is no validation and there are no
    /// defaults, so unset strings are null and numbers are zero. The CalloutLine* and Callout*
    /// groups are separate properties, each with its own level, colour, style and weight, and
    /// changing one group does not affect the other. Station, offset and side each have a prefix, a
    /// suffix and a format. Upstream and downstream have only a prefix and a suffix. Colours and
    /// weights are plain ints with no bounds.
    /// </summary>
    public class GuardrailSettingVM
    {
        /// <summary>
        /// Id and CompanyId are plain ints with no range check. An instance built without them
        /// holds zero in each, so zero here cannot be told apart from an unset value.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Guardrail线所在层
        /// </summary>
        public string GuardrailLevel { get; set; }
        /// <summary>
        /// Guardrail线颜色
        /// </summary>
        public int GuardrailColor { get; set; }
        /// <summary>
        /// Guardrail线样式
        /// </summary>
        public string GuardrailStyle { get; set; }
        /// <summary>
        /// Guardrail线宽
        /// </summary>
        public int GuardrailWeight { get; set; }
        /// <summary>
        /// Reference线所在层
        /// </summary>
        public string ReferenceLineLevel { get; set; }
        /// <summary>
        /// Reference线颜色
        /// </summary>
        public int ReferenceLineColor { get; set; }
        /// <summary>
        /// Reference线样式
        /// </summary>
        public string ReferenceLineStyle { get; set; }
        /// <summary>
        /// Reference线宽
        /// </summary>
        public int ReferenceLineWeight { get; set; }
        /// <summary>
        /// CalloutLine线所在层
        /// </summary>
        public string CalloutLineLevel { get; set; }
        /// <summary>
        /// CalloutLine线颜色
        /// </summary>
        public int CalloutLineColor { get; set; }
        /// <summary>
        /// CalloutLine线样式
        /// </summary>
        public string CalloutLineStyle { get; set; }
        /// <summary>
        /// CalloutLine线宽
        /// </summary>
        public int CallouteLineWeight { get; set; }
        /// <summary>
        /// CalloutLine线长度
        /// </summary>
        public double CalloutLineLength { get; set; }
        /// <summary>
        /// TransitionEnd和StartEnd所在层
        /// </summary>
        public string EndTreatmentLevel { get; set; }
        /// <summary>
        /// TransitionEnd和StartEnd颜色
        /// </summary>
        public int EndTreatmentColor { get; set; }
        /// <summary>
        /// Callout线所在层
        /// </summary>
        public string CalloutLevel { get; set; }
        /// <summary>
        /// Callout线颜色
        /// </summary>
        public int CalloutColor { get; set; }
        /// <summary>
        /// Callout线样式
        /// </summary>
        public string CalloutStyle { get; set; }
        /// <summary>
        /// Callout线宽
        /// </summary>
        public int CalloutWeight { get; set; }
        /// <summary>
        /// 桩号后缀
        /// </summary>
        public string StationSuffix { get; set; }
        /// <summary>
        /// 偏移后缀
        /// </summary>
        public string OffsetSuffix { get; set; }
        /// <summary>
        /// 边向后缀
        /// </summary>
        public string SideSuffix { get; set; }
        /// <summary>
        /// 上游方向后缀
        /// </summary>
        public string UpstreamSuffix { get; set; }
        /// <summary>
        /// 下游方向后缀
        /// </summary>
        public string DownstreamSuffix { get; set; }
        /// <summary>
        /// 桩号前缀
        /// </summary>
        public string StationPrefix { get; set; }
        /// <summary>
        /// 偏移前缀
        /// </summary>
        public string OffsetPrefix { get; set; }
        /// <summary>
        /// 边向前缀
        /// </summary>
        public string SidePrefix { get; set; }
        /// <summary>
        /// 上游方向前缀
        /// </summary>
        public string UpstreamPrefix { get; set; }
        /// <summary>
        /// 下游方向前缀
        /// </summary>
        public string DownstreamPrefix { get; set; }
        /// <summary>
        /// 桩号格式
        /// </summary>
        public string StationFormat { get; set; }
        /// <summary>
        /// 偏移格式
        /// </summary>
        public string OffsetFormat { get; set; }
        /// <summary>
        /// 侧向格式
        /// </summary>
        public string SideFormat { get; set; }
    }
}
