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
        /// <summary>1、2 外 卖 / 水 果 , 3 中 介 , 4 生 活 服 务 , 5 酒 店</summary>
        public int ShopTypeId { get; set; }
        public bool Enable { get; set; }
        /// <summary>服 务 的 学 校 编 号</summary>
        public IList<int> Schools { get; set; }
    }
}
