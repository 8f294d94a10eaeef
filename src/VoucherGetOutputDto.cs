using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{

    /// <summary>
    /// A single voucher with its entries. The envelope fields come from GetOutput2_0Dto.
    /// </summary>
    public class VoucherGetOutputDto:GetOutput2_0Dto<VoucherGetOutputDtoData>
    {
    }

    /// <summary>
    /// Keys here use underscores, unlike the list rows. Renaming a property stops it from being
    /// filled, and any field missing from the response stays null.
    /// </summary>
    public class VoucherGetOutputDtoData
    {
        /// <summary>
        /// 日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 会计期间
        /// </summary>
        public string period { get; set; }
        /// <summary>
        /// 凭证内序号
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 凭证字
        /// </summary>
        public string voucher_no { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string bill_status { get; set; }
        /// <summary>
        /// 凭证类型id
        /// </summary>
        public string group_id { get; set; }
        /// <summary>
        /// 凭证类型编码
        /// </summary>
        public string group_number { get; set; }
        /// <summary>
        /// 凭证类型名称
        /// </summary>
        public string group_name { get; set; }
        /// <summary>
        /// 借方合计
        /// </summary>
        public string debit_total { get; set; }
        /// <summary>
        /// 贷方合计
        /// </summary>
        public string credit_total { get; set; }
        /// <summary>
        /// 来源单据类型
        /// </summary>
        public string source_bill_type { get; set; }
        /// <summary>
        /// 来源单据ID
        /// </summary>
        public string source_bill_id { get; set; }
        /// <summary>
        /// 是否有红冲分录
        /// </summary>
        public string has_reverse { get; set; }
        /// <summary>
        /// 是否是红冲凭证
        /// </summary>
        public string is_reverse { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 会计分录
        /// </summary>
        public List<VoucherGetOutputDtoEntry> entry_list { get; set; }
    }
    /// <summary>
    /// One entry line. Amounts, price and quantity arrive as text, so parse them before adding or
    /// comparing. Text order differs from numeric order: "100" sorts before "9".
    /// </summary>
    public class VoucherGetOutputDtoEntry
    {
        /// <summary>
        /// 凭证分录ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string seq { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string explanation { get; set; }
        /// <summary>
        /// 会计科目ID
        /// </summary>
        public string account_id { get; set; }
        /// <summary>
        /// 会计科目名称
        /// </summary>
        public string account_name { get; set; }
        /// <summary>
        /// 科目代码
        /// </summary>
        public string account_number { get; set; }
        /// <summary>
        /// 计量单位ID
        /// </summary>
        public string measure_unit_id { get; set; }
        /// <summary>
        /// 计量单位名称
        /// </summary>
        public string measure_unit_name { get; set; }
        /// <summary>
        /// 计量单位编码
        /// </summary>
        public string measure_unit_number { get; set; }
        /// <summary>
        /// 币别ID
        /// </summary>
        public string currency_id { get; set; }
        /// <summary>
        /// 币别名称
        /// </summary>
        public string currency_name { get; set; }
        /// <summary>
        ///币别编码
        /// </summary>
        public string currency_number { get; set; }
        /// <summary>
        /// 借方金额(本位币)
        /// </summary>
        public string debit_amount { get; set; }
        /// <summary>
        /// 贷方金额(本位币)
        /// </summary>
        public string credit_amount { get; set; }
        /// <summary>
        /// 原币金额
        /// </summary>
        public string amount_for { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 借贷方向
        /// </summary>
        public string dc { get; set; }
        /// <summary>
        /// 辅助核算项目
        /// </summary>
        public List<VoucherGetOutputDtoAssist> assist { get; set; }
    }

    /// <summary>
    /// An auxiliary item of an entry. The entry's assist list stays null when the response has no
    /// assist field.
    /// </summary>
    public class VoucherGetOutputDtoAssist
    {
        /// <summary>
        /// 核算项目表ID
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 核算项目ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 核算项目类别ID
        /// </summary>
        public string bd_aux_info_type_id { get; set; }
    }

}
