namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Paged list of auxiliary data types. The parent_* fields give the category of each row.
    /// </summary>
    public class AuxinfoTypeGetListOutputDto :GetListOutputDto<AuxinfoTypeGetListOutputDtoDataRows>
    {
    }
    //数据行
    public class AuxinfoTypeGetListOutputDtoDataRows
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 辅助资料名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 辅助资料编码
        /// </summary>
        public string number { get; set; }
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
    }
}
