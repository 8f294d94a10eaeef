namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// A single auxiliary data type. The envelope fields come from GetOutput2_0Dto.
    /// </summary>
    public class AuxinfoTypeGetOutputDto : GetOutput2_0Dto<AuxinfoTypeGetOutputDtoData>
    { }

    /// <summary>
    /// id is a long here but a string in AuxinfoTypeGetListOutputDtoDataRows, so convert it when
    /// matching a row against this item. A missing id reads as 0.
    /// </summary>
    public class AuxinfoTypeGetOutputDtoData
    {
        /// <summary>
        /// ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 辅助资料编码
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 辅助资料名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 辅助资料类别ID
        /// </summary>
        public string parent_id { get; set; }
        /// <summary>
        /// 辅助资料类别编码
        /// </summary>
        public string parent_number { get; set; }
        /// <summary>
        /// 辅助资料类别名称
        /// </summary>
        public string parent_name { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string modifytime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createtime { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string creator_id { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string creator_name { get; set; }
        /// <summary>
        /// 修改人ID
        /// </summary>
        public string modifier_id { get; set; }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public string modifier_name { get; set; }
    }
}
