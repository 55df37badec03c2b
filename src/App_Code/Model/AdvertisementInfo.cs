namespace NorriTo.Model
{
    /// <summary>
    /// 广 告 信 息 , Priority 越 小 越 靠 前
    /// </summary>
    public class AdvertisementInfo
    {
        public int ShopId { get; set; }
        public int ShopTypeId { get; set; }
        public string Image { get; set; }
        public int Priority { get; set; }
    }
}
