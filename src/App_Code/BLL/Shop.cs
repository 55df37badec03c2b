/*
 * Loads shops from the Shop table by id, type, or the schools and areas they serve, with service
 * links kept in ShopSchool. Every row goes through Map, which runs one extra query per shop to
 * fill its school list.
 */
namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using NorriTo.Model;

    /// <summary>
    /// 商 家
    /// </summary>
    public class Shop
    {
        private const string Select = "SELECT * FROM Shop WHERE ";
        private const string ServesSchool = "ShopId IN (SELECT ShopId FROM ShopSchool WHERE SchoolId = @p0)";

        public ShopInfo GetShop(int shopId)
        {
            return SqliteHelper.Query(Select + "ShopId = @p0", Map, shopId).FirstOrDefault();
        }

        /// <summary>
        /// 服 务 该 地 区 ( 或 其 下 任 一 学 校 ) 的 商 家
        /// </summary>
        public IList<ShopInfo> GetShopsByArea(int areaId)
        {
            // @p0 is used twice with one argument: a shop matches if linked to the area id itself
            // or to any school whose ParentId is that area, so for area 3 with schools 7 and 8,
            // links to 3, 7 or 8 all match.
            return SqliteHelper.Query(Select + "ShopId IN (SELECT ShopId FROM ShopSchool WHERE SchoolId = @p0"
                + " OR SchoolId IN (SELECT AddressId FROM Address WHERE ParentId = @p0))", Map, areaId);
        }

        public IList<ShopInfo> GetShopByType(int shopTypeId)
        {
            return SqliteHelper.Query(Select + "ShopTypeId = @p0", Map, shopTypeId);
        }

        public IList<ShopInfo> GetShopByServiceArea(int schoolId)
        {
            return SqliteHelper.Query(Select + ServesSchool, Map, schoolId);
        }

        public IList<ShopInfo> GetShopByServiceAreaAndType(int schoolId, int shopTypeId)
        {
            return SqliteHelper.Query(Select + ServesSchool + " AND ShopTypeId = @p1", Map, schoolId, shopTypeId);
        }

        private static ShopInfo Map(IDataRecord r)
        {
            // Kept in a local so the nested school query can reuse it; that query opens its own
            // connection while the outer reader is still open.
            int shopId = Convert.ToInt32(r["ShopId"]);
            return new ShopInfo
            {
                ShopId = shopId,
                Name = (string)r["Name"],
                Description = r["Description"] as string,
                Address = r["Address"] as string,
                Phone = r["Phone"] as string,
                Image = r["Image"] as string,
                ShopTypeId = Convert.ToInt32(r["ShopTypeId"]),
                Enable = Convert.ToInt32(r["Enable"]) != 0,
                Schools = SqliteHelper.Query("SELECT SchoolId FROM ShopSchool WHERE ShopId = @p0 ORDER BY SchoolId",
                    s => Convert.ToInt32(s[0]), shopId)
            };
        }
    }
}
