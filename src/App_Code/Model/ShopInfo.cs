/*
 * Shop row plus the ids of the schools it serves, which Shop.Map fills from ShopSchool in id
 * order; Enable holds the row's integer flag as a bool.
 */
namespace NorriTo.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// 商 家 信 息
    /// </summary>
    public class ShopInfo
    {
        public int ShopId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Image { get; set; }
        public int ShopTypeId { get; set; }
        public bool Enable { get; set; }
        public IList<int> Schools { get; set; }
    }
}
