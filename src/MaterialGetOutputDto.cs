using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Reply for a single material. It adds no members: errcode and description come from
    /// GetOutput2_0Dto, and data holds one MaterialGetOutput2_0Dto_Data rather than a list.
    /// </summary>
    public class MaterialGetOutputDto : GetOutput2_0Dto<MaterialGetOutput2_0Dto_Data>
    {
    }

    /// <summary>
    /// One material record. Members carry no JsonProperty attributes, so Newtonsoft matches reply
    /// keys to these snake_case names as they stand. A key missing from the reply leaves a string,
    /// list or array member null, a bool false and an int 0. A JSON null sent for a bool or int
    /// member makes deserialization throw, because those members are not nullable. Weights, sizes,
    /// tax rate, stock limits and days are kept as strings and have to be parsed before any
    /// arithmetic. coefficient1 and coefficient2 are the numerator and denominator of the fixed
    /// conversion rate. For example, 12 over 1 gives a rate of 12. A reply without coefficient2
    /// leaves it 0, so a division needs a zero check first. aux_entity, barcode_entity and
    /// price_entity are lists, while images and mul_label are arrays; all of them are null rather
    /// than empty when their key is absent.
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data
    {
        /// <summary>
        /// 保质期天数
        /// </summary>
        public string kf_period { get; set; }
        /// <summary>
        /// 是否序列号管理
        /// </summary>
        public bool is_serial { get; set; }
        /// <summary>
        /// 是否元器件
        /// </summary>
        public bool is_subpart { get; set; }
        /// <summary>
        /// 物品辅单位名称
        /// </summary>
        public string aux_unit_name { get; set; }
        /// <summary>
        /// 质检方案
        /// </summary>
        public string check_type { get; set; }
        /// <summary>
        /// 物品附属维度
        /// </summary>
        public List<MaterialGetOutput2_0Dto_Data_Aux_Entity> aux_entity { get; set; }
        /// <summary>
        /// 净重
        /// </summary>
        public string net_weight { get; set; }
        /// <summary>
        /// 保质期单位
        /// </summary>
        public string kf_period_type { get; set; }
        /// <summary>
        /// 进项税率
        /// </summary>
        public string tax_rate { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 序列号登记
        /// </summary>
        public string refistration_number { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string weight_unit_id { get; set; }
        /// <summary>
        /// 是否批次管理
        /// </summary>
        public bool is_batch { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public string high { get; set; }
        /// <summary>
        /// 物品条码
        /// </summary>
        public List<MaterialGetOutput2_0Dto_Data_Barcode_Entity> barcode_entity { get; set; }
        /// <summary>
        /// 物品价格
        /// </summary>
        public List<MaterialGetOutput2_0Dto_Data_Price_Entity> price_entity { get; set; }
        /// <summary>
        /// 禁用
        /// </summary>
        public string enable { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string model { get; set; }
        /// <summary>
        /// 是否多辅助单位
        /// </summary>
        public bool is_multi_unit { get; set; }
        /// <summary>
        /// 物品标识
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 毛重
        /// </summary>
        public string gross_weight { get; set; }
        /// <summary>
        /// 国际条码
        /// </summary>
        public string barcode { get; set; }
        /// <summary>
        /// 是否可销售
        /// </summary>
        public bool is_sale { get; set; }
        /// <summary>
        /// 物料图片落在相关字段保存
        /// </summary>
        public MaterialGetOutput2_0Dto_Data_Image[] images { get; set; }
        /// <summary>
        /// 物品辅助单位编码
        /// </summary>
        public string aux_unit_number { get; set; }
        /// <summary>
        /// 采购员
        /// </summary>
        public string purchase_id { get; set; }
        /// <summary>
        /// 采购单位
        /// </summary>
        public string purchase_unit_id { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string brand_id { get; set; }
        /// <summary>
        /// 是否保质期管理
        /// </summary>
        public bool is_kf_period { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public string volume { get; set; }
        /// <summary>
        /// 生产节拍
        /// </summary>
        public string producing_pace { get; set; }
        /// <summary>
        /// 是否组装件
        /// </summary>
        public bool is_assembly { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 辅助转换率分子
        /// </summary>
        public string coefficient3 { get; set; }
        /// <summary>
        /// 固定换算率分母
        /// </summary>
        public int coefficient2 { get; set; }
        /// <summary>
        /// 固定换算率分子
        /// </summary>
        public int coefficient1 { get; set; }
        /// <summary>
        /// 生产许可证号
        /// </summary>
        public string pro_license { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 领料部门
        /// </summary>
        public string fetch_category_id { get; set; }
        /// <summary>
        /// 物品标签
        /// </summary>
        public MaterialGetOutput2_0Dto_Data_Mul_Label[] mul_label { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string vender_id { get; set; }
        /// <summary>
        /// 销售单位
        /// </summary>
        public string sale_unit_id { get; set; }
        /// <summary>
        /// 库存管理模式
        /// </summary>
        public string inv_mgr_type { get; set; }
        /// <summary>
        /// 物品基本单位名称
        /// </summary>
        public string base_unit_name { get; set; }
        /// <summary>
        /// 是否重量管理
        /// </summary>
        public bool is_weight { get; set; }
        /// <summary>
        /// 成本计算方法
        /// </summary>
        public string cost_method { get; set; }
        /// <summary>
        /// 常用调拨单位
        /// </summary>
        public string conversion_unit_id1 { get; set; }
        /// <summary>
        /// 常用调拨单位
        /// </summary>
        public string conversion_unit_id2 { get; set; }
        /// <summary>
        /// 常用单位
        /// </summary>
        public string conversion_unit_id3 { get; set; }
        /// <summary>
        /// 固定换算单位2
        /// </summary>
        public string fix_unit_id2 { get; set; }
        /// <summary>
        /// 固定换算单位3
        /// </summary>
        public string fix_unit_id3 { get; set; }
        /// <summary>
        /// 固定换算单位1
        /// </summary>
        public string fix_unit_id1 { get; set; }
        /// <summary>
        /// 库存上限
        /// </summary>
        public string max_inventory_qty { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public string wide { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string help_code { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public string length { get; set; }
        /// <summary>
        /// 物品基本单位编码
        /// </summary>
        public string base_unit_id { get; set; }
        /// <summary>
        /// 库存单位
        /// </summary>
        public string store_unit_id { get; set; }
        /// <summary>
        /// 检验方案
        /// </summary>
        public string stock_id { get; set; }
        /// <summary>
        /// 是否可采购
        /// </summary>
        public bool is_purchase { get; set; }
        /// <summary>
        /// 提前预警天数
        /// </summary>
        public string alarm_day { get; set; }
        /// <summary>
        /// 物品辅单位
        /// </summary>
        public string aux_unit_id { get; set; }
        /// <summary>
        /// 库存下限
        /// </summary>
        public string min_inventory_qty { get; set; }
        /// <summary>
        /// 安全库存
        /// </summary>
        public string sec_inventory_qty { get; set; }
        /// <summary>
        /// 存储区域
        /// </summary>
        public string space_id { get; set; }
        /// <summary>
        /// 是否允许包含附属属性
        /// </summary>
        public bool is_asst_attr { get; set; }
    }

    /// <summary>
    /// One attribute combination of a material. It has five numbered slots, 1 to 5, and each slot
    /// has an attribute id, name and number plus a dimension value id, number and name. A slot the
    /// reply leaves out stays null. Because aux_enable is a plain bool, it reads as false when
    /// missing and throws on a JSON null.
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data_Aux_Entity
    {
        /// <summary>
        /// 附属维度值名称5
        /// </summary>
        public string aux_type_name5 { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string picture_url { get; set; }
        /// <summary>
        /// 附属维度值编码4
        /// </summary>
        public string aux_type_number4 { get; set; }
        /// <summary>
        /// 附属维度值5
        /// </summary>
        public string aux_type_id5 { get; set; }
        /// <summary>
        /// 附属维度值编码3
        /// </summary>
        public string aux_type_number3 { get; set; }
        /// <summary>
        /// 属性编码4
        /// </summary>
        public string aux_number4 { get; set; }
        /// <summary>
        /// 属性编码5
        /// </summary>
        public string aux_number5 { get; set; }
        /// <summary>
        /// 附属维度值编码5
        /// </summary>
        public string aux_type_number5 { get; set; }
        /// <summary>
        /// 物料属性1
        /// </summary>
        public string aux_id1 { get; set; }
        /// <summary>
        /// 物料属性名称1
        /// </summary>
        public string aux_name1 { get; set; }
        /// <summary>
        /// 附属维度值1
        /// </summary>
        public string aux_type_id1 { get; set; }
        /// <summary>
        /// 属性编码2
        /// </summary>
        public string aux_number2 { get; set; }
        /// <summary>
        /// 附属维度值2
        /// </summary>
        public string aux_type_id2 { get; set; }
        /// <summary>
        /// 属性编码3
        /// </summary>
        public string aux_number3 { get; set; }
        /// <summary>
        /// 附属维度值3
        /// </summary>
        public string aux_type_id3 { get; set; }
        /// <summary>
        /// 属性编码1
        /// </summary>
        public string aux_number1 { get; set; }
        /// <summary>
        /// 附属维度值4
        /// </summary>
        public string aux_type_id4 { get; set; }
        /// <summary>
        /// 属性值5
        /// </summary>
        public string aux_id5 { get; set; }
        /// <summary>
        /// 属性名称5
        /// </summary>
        public string aux_name5 { get; set; }
        /// <summary>
        /// 属性值4
        /// </summary>
        public string aux_id4 { get; set; }
        /// <summary>
        /// 属性名称4
        /// </summary>
        public string aux_name4 { get; set; }
        /// <summary>
        /// 属性值3
        /// </summary>
        public string aux_id3 { get; set; }
        /// <summary>
        /// 属性名称3
        /// </summary>
        public string aux_name3 { get; set; }
        /// <summary>
        /// 属性值2
        /// </summary>
        public string aux_id2 { get; set; }
        /// <summary>
        /// 属性名称2
        /// </summary>
        public string aux_name2 { get; set; }
        /// <summary>
        /// 附属属性标识
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 附属属性名称
        /// </summary>
        public string aux_combination_name { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string sku_number { get; set; }
        /// <summary>
        /// 物料标识
        /// </summary>
        public string sku_id { get; set; }
        /// <summary>
        /// 附属维度值编码2
        /// </summary>
        public string aux_type_number2 { get; set; }
        /// <summary>
        /// 附属维度标识
        /// </summary>
        public string concat_type_id { get; set; }
        /// <summary>
        /// 禁用
        /// </summary>
        public bool aux_enable { get; set; }
        /// <summary>
        /// 附属维度值编码1
        /// </summary>
        public string aux_type_number1 { get; set; }
        /// <summary>
        /// 附属维度值名称1
        /// </summary>
        public string aux_type_name1 { get; set; }
        /// <summary>
        /// 附属维度值名称2
        /// </summary>
        public string aux_type_name2 { get; set; }
        /// <summary>
        /// 附属维度值名称3
        /// </summary>
        public string aux_type_name3 { get; set; }
        /// <summary>
        /// 附属维度值名称4
        /// </summary>
        public string aux_type_name4 { get; set; }
    }

    /// <summary>
    /// One barcode row of a material. It carries three attribute slots, against the five in the
    /// attribute and price entries. seq is a plain int, so a row without it reads as 0 and several
    /// such rows cannot be told apart by order.
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data_Barcode_Entity
    {
        /// <summary>
        /// 条码名称
        /// </summary>
        public string barcode_name { get; set; }
        /// <summary>
        /// 条码单位名称
        /// </summary>
        public string barcode_unit_name { get; set; }
        /// <summary>
        /// 条码单位编码
        /// </summary>
        public string barcode_unit_number { get; set; }
        /// <summary>
        /// 属性类型
        /// </summary>
        public string barcode_prop_aux_id { get; set; }
        /// <summary>
        /// 条码附属属性1
        /// </summary>
        public string barcode_aux_id1 { get; set; }
        /// <summary>
        /// 条码附属属性2
        /// </summary>
        public string barcode_aux_id2 { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string barcode_sku_number { get; set; }
        /// <summary>
        /// 条码附属属性3
        /// </summary>
        public string barcode_aux_id3 { get; set; }
        /// <summary>
        /// 物料标识
        /// </summary>
        public string barcode_sku_id { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string barcode { get; set; }
        /// <summary>
        /// 条码单位
        /// </summary>
        public string barcode_unit_id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int seq { get; set; }
    }

    /// <summary>
    /// One price row of a material. Every price, including the tax-inclusive and tax-exclusive
    /// pairs and the ten guide sale prices numbered 1 to 10, is held as a string. Each one must be
    /// parsed before it is compared or added. The five attribute slots follow the same numbering as
    /// the attribute entry.
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data_Price_Entity
    {
        /// <summary>
        /// 商品条码
        /// </summary>
        public string price_barcode { get; set; }
        /// <summary>
        /// 最近销售价-含税
        /// </summary>
        public string price_near_sal_price { get; set; }
        /// <summary>
        /// 合作企业价
        /// </summary>
        public string price_trade_price { get; set; }
        /// <summary>
        /// 最低销售价
        /// </summary>
        public string price_min_sales_price { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public string price_retail_price { get; set; }
        /// <summary>
        /// 最近销售价-未税
        /// </summary>
        public string price_near_sal_tax_price { get; set; }
        /// <summary>
        /// 最近采购价-未税
        /// </summary>
        public string price_near_pur_tax_price { get; set; }
        /// <summary>
        /// 价格附属维度值名称5
        /// </summary>
        public string price_aux_name5 { get; set; }
        /// <summary>
        /// 价格物料属性编码1
        /// </summary>
        public string price_aux_number1 { get; set; }
        /// <summary>
        /// 价格附属维度值名称4
        /// </summary>
        public string price_aux_name4 { get; set; }
        /// <summary>
        /// 价格物料属性5
        /// </summary>
        public string price_aux_id5 { get; set; }
        /// <summary>
        /// 价格物料属性4
        /// </summary>
        public string price_aux_id4 { get; set; }
        /// <summary>
        /// 最近采购单价
        /// </summary>
        public string price_near_pur_unit_cost { get; set; }
        /// <summary>
        /// 指导售价10
        /// </summary>
        public string price_sale_price10 { get; set; }
        /// <summary>
        /// 价格物料属性1
        /// </summary>
        public string price_aux_id1 { get; set; }
        /// <summary>
        /// 最近采购价-含税
        /// </summary>
        public string price_near_pur_price { get; set; }
        /// <summary>
        /// 价格物料属性3
        /// </summary>
        public string price_aux_id3 { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 价格物料属性2
        /// </summary>
        public string price_aux_id2 { get; set; }
        /// <summary>
        /// 价格附属维度值名称1
        /// </summary>
        public string price_aux_name1 { get; set; }
        /// <summary>
        /// 价格物料属性编码4
        /// </summary>
        public string price_aux_number4 { get; set; }
        /// <summary>
        /// 价格单位
        /// </summary>
        public string price_unit_id { get; set; }
        /// <summary>
        /// 价格物料属性编码5
        /// </summary>
        public string price_aux_number5 { get; set; }
        /// <summary>
        /// 价格物料属性编码2
        /// </summary>
        public string price_aux_number2 { get; set; }
        /// <summary>
        /// 价格附属维度值名称3
        /// </summary>
        public string price_aux_name3 { get; set; }
        /// <summary>
        /// 价格附属维度值名称2
        /// </summary>
        public string price_aux_name2 { get; set; }
        /// <summary>
        /// 价格物料属性编码3
        /// </summary>
        public string price_aux_number3 { get; set; }
        /// <summary>
        /// 计价方式
        /// </summary>
        public string price_purchase_price { get; set; }
        /// <summary>
        /// 指导售价9
        /// </summary>
        public string price_sale_price9 { get; set; }
        /// <summary>
        /// 指导售价8
        /// </summary>
        public string price_sale_price8 { get; set; }
        /// <summary>
        /// 指导售价7
        /// </summary>
        public string price_sale_price7 { get; set; }
        /// <summary>
        /// 最低采购价
        /// </summary>
        public string price_min_pur_tax_price { get; set; }
        /// <summary>
        /// 配送价合同价
        /// </summary>
        public string price_distribution_price { get; set; }
        /// <summary>
        /// 标准成本金额
        /// </summary>
        public string price_cost_price { get; set; }
        /// <summary>
        /// 汇率类型
        /// </summary>
        public string price_outsourceprice { get; set; }
        /// <summary>
        /// 最高采购价
        /// </summary>
        public string price_max_purchase_price { get; set; }
        /// <summary>
        /// 价格单位编码
        /// </summary>
        public string price_unit_number { get; set; }
        /// <summary>
        /// 价格单位名称
        /// </summary>
        public string price_unit_name { get; set; }
        /// <summary>
        /// 价格物料属性
        /// </summary>
        public string price_aux_id { get; set; }
        /// <summary>
        /// 指导售价2
        /// </summary>
        public string price_sale_price2 { get; set; }
        /// <summary>
        /// 最近采购供应商
        /// </summary>
        public string price_near_supplier { get; set; }
        /// <summary>
        /// 指导售价1
        /// </summary>
        public string price_sale_price1 { get; set; }
        /// <summary>
        /// 指导售价6
        /// </summary>
        public string price_sale_price6 { get; set; }
        /// <summary>
        /// 指导售价5
        /// </summary>
        public string price_sale_price5 { get; set; }
        /// <summary>
        /// 指导售价4
        /// </summary>
        public string price_sale_price4 { get; set; }
        /// <summary>
        /// 指导售价3
        /// </summary>
        public string price_sale_price3 { get; set; }
    }

    /// <summary>
    /// 物料图片落在相关字段保存
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data_Image
    {
        /// <summary>
        /// 辅助属性ID
        /// </summary>
        public string aux_prop_id { get; set; }
        /// <summary>
        /// 顺序号
        /// </summary>
        public string index { get; set; }
        /// <summary>
        /// 图片ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// png格式的图片直接在url后面跟png即可
        /// </summary>
        public string url { get; set; }
    }

    /// <summary>
    /// One label attached to a material, given as an id, number and name triple. A member missing
    /// from the reply stays null.
    /// </summary>
    public class MaterialGetOutput2_0Dto_Data_Mul_Label
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string id { get; set; }
    }
}
