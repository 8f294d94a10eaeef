using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Reply for a single supplier, holding errcode and description from the base class.
    /// </summary>
    public class SupplierGetOutputDto : GetOutput2_0Dto<SupplierGetOutputDto_Data>
    {
    }

    /// <summary>
    /// Supplier record. id is a plain long, so it reads as 0 when missing and throws on a JSON
    /// null. Contacts use GetOutputDto_Bomentity, not the BomEntity sent on save.
    /// </summary>
    public class SupplierGetOutputDto_Data
    {
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 禁用标识
        /// </summary>
        public string enable { get; set; }
        /// <summary>
        /// 手机号
        ///</summary>
        public string mobile { get; set; }
        /// <summary>
        /// 供应商分组名称
        ///</summary>
        public string group_name { get; set; }
        /// <summary>
        /// 供应商等级
        ///</summary>
        public string level { get; set; }
        /// <summary>
        /// 采购员姓名
        ///</summary>
        public string salerid_name { get; set; }
        /// <summary>
        /// 采购部门名称
        ///</summary>
        public string saledeptid_name { get; set; }
        /// <summary>
        /// 供应商联系人
        /// </summary>
        public List<GetOutputDto_Bomentity> bomentity { get; set; }
    }
}
