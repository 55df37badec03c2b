namespace NorriTo.Model
{
    /// <summary>
    /// 商 品 ( 房 间 、 服 务 ) 信 息
    /// </summary>
    public class ItemInfo
    {
        public int ItemId { get; set; }
        public int ShopId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
    }
}
