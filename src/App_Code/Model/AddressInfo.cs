namespace NorriTo.Model
{
    /// <summary>
    /// 地 址 : 地 区 ( ParentId 为 0 ) 或 学 校
    /// </summary>
    public class AddressInfo
    {
        public int AddressId { get; set; }
        public string Name { get; set; }
    }
}
