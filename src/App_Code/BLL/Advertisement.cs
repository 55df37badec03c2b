namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using NorriTo.Model;

    /// <summary>
    /// 广 告
    /// </summary>
    public class Advertisement
    {
        private const string Select = "SELECT a.ShopId, s.ShopTypeId, a.Image, a.Priority"
            + " FROM Advertisement a JOIN Shop s ON s.ShopId = a.ShopId WHERE ";

        /// <summary>
        /// 按 优 先 级 的 前 count 条
        /// </summary>
        public IList<AdvertisementInfo> GetAdvertisementsByShop(int shopId, int count, bool descending)
        {
            return SqliteHelper.Query(Select + "a.ShopId = @p0 ORDER BY a.Priority" + (descending ? " DESC" : "")
                + ", a.AdvertisementId LIMIT @p1", Map, shopId, count);
        }

        /// <summary>
        /// 首 页 广 告 版 : 该 类 启 用 商 家 的
        /// </summary>
        public IList<AdvertisementInfo> GetAdvertisementsByType(int shopTypeId, int count)
        {
            return SqliteHelper.Query(Select + "s.ShopTypeId = @p0 AND s.Enable = 1"
                + " ORDER BY a.Priority, a.AdvertisementId LIMIT @p1", Map, shopTypeId, count);
        }

        private static AdvertisementInfo Map(IDataRecord r)
        {
            return new AdvertisementInfo
            {
                ShopId = Convert.ToInt32(r["ShopId"]),
                ShopTypeId = Convert.ToInt32(r["ShopTypeId"]),
                Image = (string)r["Image"],
                Priority = Convert.ToInt32(r["Priority"])
            };
        }
    }
}
