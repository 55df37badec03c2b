/*
 * One line of an order. The constructor sets every property once, and the private setters keep
 * them fixed afterwards; Line is the position the order loader sorts by within an order.
 */
namespace NorriTo.Model
{
    /// <summary>
    /// 订 单 行
    /// </summary>
    public class LineItemInfo
    {
        public LineItemInfo(int line, int itemId, string name, int quantity, decimal unitPrice)
        {
            Line = line;
            ItemId = itemId;
            Name = name;
            Quantity = quantity;
            UnitPrice = unitPrice;
        }

        public int Line { get; private set; }
        public int ItemId { get; private set; }
        public string Name { get; private set; }
        public int Quantity { get; private set; }
        public decimal UnitPrice { get; private set; }
    }
}
