/*
 * Generic paged list envelope: success and errorCode, then a data block with paging counters and
 * the rows, whose type each subclass fixes, such as VoucherGetListOutputDtoDataRows.
 */
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class GetListOutputDto<TDataRows>
    {
        public bool success { get; set; }
        public string errorCode { get; set; }
        public GetListOutputDtoData<TDataRows> data { get; set; }
    }

    public class GetListOutputDtoData<TDataRows>
    {
        public int totalpage { get; set; }
        public int page { get; set; }
        public int curpagesize { get; set; }
        public int pagesize { get; set; }
        public int count { get; set; }
        public List<TDataRows> rows { get; set; }
    }

}
