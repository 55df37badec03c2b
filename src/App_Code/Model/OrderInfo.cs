/*
 * Order header fields and line items, built either empty through the parameterless constructor or
 * in full through the other one; only OrderId can be set afterwards.
 */
namespace NorriTo.Model
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 订 单 信 息
    /// </summary>
    public class OrderInfo
    {
        public OrderInfo()
        {
            Items = new List<LineItemInfo>();
        }

        /// <summary>
        /// Items keeps the passed list itself, so a caller holding that list can still add lines,
        /// as the order loader does.
        /// </summary>
        public OrderInfo(int userId, int shopId, DateTime date, string receiverName, int stateId, string address,
            decimal totalPrice, int shipTime, int payTypeId, string phone, IList<LineItemInfo> items)
        {
            UserId = userId;
            ShopId = shopId;
            Date = date;
            ReceiverName = receiverName;
            StateId = stateId;
            Address = address;
            TotalPrice = totalPrice;
            ShipTime = shipTime;
            PayTypeId = payTypeId;
            Phone = phone;
            Items = items;
        }

        /// <summary>
        /// Publicly settable so the database key can be filled in after construction.
        /// </summary>
        public int OrderId { get; set; }
        public int UserId { get; private set; }
        public int ShopId { get; private set; }
        public DateTime Date { get; private set; }
        public string ReceiverName { get; private set; }
        public int StateId { get; private set; }
        public string Address { get; private set; }
        public decimal TotalPrice { get; private set; }
        public int ShipTime { get; private set; }
        public int PayTypeId { get; private set; }
        public string Phone { get; private set; }
        public IList<LineItemInfo> Items { get; private set; }
    }
}
