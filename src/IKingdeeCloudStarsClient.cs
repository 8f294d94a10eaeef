/*
 * Declares a synchronous client contract for a remote accounting API. GetAccessToken takes an
 * AuthDto, and every other method also takes one, alongside a lookup key or input DTO. The methods
 * cover batch operations and get, list and save calls for materials, customers, suppliers,
 * auxiliary info types, auxiliary info and vouchers.
 */
using System;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
	public interface IKingdeeCloudStarsClient
	{
		GetAccessTokenOutputDto GetAccessToken(AuthDto inputDto);

		CommonBaseOutput2_0Dto BaseBatchOperation(AuthDto authDto, CommonBaseBatchOperationInputDto batchOperationInputDto);

		/// <summary>
		/// Because the error flag is true, any call to GetAccountGroup fails to compile, but
		/// implementers must still provide the member.
		/// </summary>
		[Obsolete("金蝶云星辰2.0不通过这个方式获取账套信息", true)]
		GetAccountGroupOutputDto GetAccountGroup(AuthDto authDto);

		#region 物料

		MaterialGetOutputDto GetMaterialById(AuthDto authDto, string id);

		MaterialGetOutputDto GetMaterialByNumber(AuthDto authDto, string number);

		#endregion 物料

		#region 客户

		CommonBaseOutput2_0Dto SaveCustomer(AuthDto authDto, CustomerSaveInputDto saveInputDto);

		CustomerGetOutputDto GetCustomer(AuthDto authDto, CustomerGetInputDto inputDto);

		#endregion 客户

		#region 供应商

		CommonBaseOutput2_0Dto SaveSupplier(AuthDto authDto, SupplierSaveInputDto saveInputDto);

		SupplierGetOutputDto GetSupplier(AuthDto authDto, SupplierGetInputDto inputDto);

		#endregion 供应商

		AuxinfoTypeGetListOutputDto AuxinfoTypeGetList(AuthDto authDto, AuxinfoTypeGetListInputDto getListInputDto);

		/// <summary>
		/// The type id is a long here, while AuxinfoGetById takes its id as a string.
		/// </summary>
		AuxinfoTypeGetOutputDto AuxinfoTypeGetById(AuthDto authDto, long id);

		AuxinfoTypeGetOutputDto AuxinfoTypeGetByNumber(AuthDto authDto, string number);

		AuxinfoGetOutputDto AuxinfoGetById(AuthDto authDto, string id);

		AuxinfoGetOutputDto AuxinfoGetByNumber(AuthDto authDto, string number);
		/// <summary>
		/// The input is a list, so one call can carry several vouchers, and they share a single
		/// output DTO.
		/// </summary>
		VoucherSaveOutputDto SaveVoucher(AuthDto authDto, List<VoucherSaveInputDto> saveInputDto);

		VoucherGetListOutputDto VoucherGetList(AuthDto authDto, VoucherGetListInputDto getListInputDto);

		VoucherGetOutputDto VoucherGetById(AuthDto authDto, string id);

		CommonBaseOutput2_0Dto SaveAuxinfo(AuthDto authDto, AuxinfoSaveInputDto saveInputDto);
	}
}
