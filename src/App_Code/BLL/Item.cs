/*
 * Loads items from the Item table, either one by id or all of a shop's items in id order, turning
 * each row into an ItemInfo through Map.
 */
namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using NorriTo.Model;

    /// <summary>
    /// 商 品
    /// </summary>
    public class Item
    {
        public ItemInfo GetItem(int itemId)
        {
            // Null when no item has this id.
            return SqliteHelper.Query("SELECT * FROM Item WHERE ItemId = @p0", Map, itemId).FirstOrDefault();
        }

        public IList<ItemInfo> GetItemsByShop(int shopId)
        {
            return SqliteHelper.Query("SELECT * FROM Item WHERE ShopId = @p0 ORDER BY ItemId", Map, shopId);
        }

        private static ItemInfo Map(IDataRecord r)
        {
            // Description is read with as, so a NULL column becomes null; Name is cast and throws
            // on NULL.
            return new ItemInfo
            {
                ItemId = Convert.ToInt32(r["ItemId"]),
                ShopId = Convert.ToInt32(r["ShopId"]),
                Name = (string)r["Name"],
                Description = r["Description"] as string,
                Price = Convert.ToDecimal(r["Price"])
            };
        }
    }
}
