using System;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 时间戳转换工具
    /// </summary>
    public static class TimeStampConvertUtil
    {
        /// <summary>
        /// 将时间转换为Unix时间戳，精确到毫秒(13位)
        /// </summary>
        /// <param name="dateTime">要转换的时间</param>
        /// <returns></returns>
        public static long DateTimeToLongTimeStamp(DateTime dateTime)
        {
            return new DateTimeOffset(dateTime).ToUnixTimeMilliseconds();
        }
    }
}
