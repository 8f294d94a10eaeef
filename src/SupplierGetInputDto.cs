/*
 * Supplier lookup request that adds nothing to the inherited id and number members.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    public class SupplierGetInputDto :BaseDataGetInputDto
    {
    }
}
