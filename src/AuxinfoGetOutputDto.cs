namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// A single auxiliary data item. The envelope fields come from GetOutput2_0Dto.
    /// </summary>
    public class AuxinfoGetOutputDto : GetOutput2_0Dto<AuxinfoGetOutputDtoData>
    { }

    /// <summary>
    /// Every value, including enable, isimport and the times, is kept as the text received. A field
    /// missing from the response stays null.
    /// </summary>
    public class AuxinfoGetOutputDtoData
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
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
        public string group_id { get; set; }
        /// <summary>
        /// 辅助资料类别编码 group_id 和 group_number 传一个就行
        /// </summary>
        public string group_number { get; set; }
        /// <summary>
        /// 辅助资料类别名称
        /// </summary>
        public string group_name { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        public string enable { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 是否系统数据
        /// </summary>
        public string isimport { get; set; }
        /// <summary>
        /// 系统内置
        /// </summary>
        public string issystem { get; set; }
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
