namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using NorriTo.Model;

    /// <summary>
    /// 购 物 车 , 保 存 在 用 户 资 料 ( Profile.ShoppingCart ) 中
    /// </summary>
    [Serializable]
    public class Cart
    {
        private List<CartItemInfo> cartItems = new List<CartItemInfo>();

        public List<CartItemInfo> CartItems
        {
            get { return cartItems; }
            set { cartItems = value; }
        }

        /// <summary>
        /// 加 入 一 件 商 品 , 已 有 时 数 量 加 一
        /// </summary>
        public void Add(ItemInfo item)
        {
            CartItemInfo cartItem = cartItems.Find(c => c.ItemId == item.ItemId);
            if (cartItem == null)
            {
                cartItems.Add(new CartItemInfo { ItemId = item.ItemId, ShopId = item.ShopId, Name = item.Name, Quantity = 1, UnitCost = item.Price });
            }
            else
            {
                cartItem.Quantity++;
            }
        }

        public void Remove(int itemId)
        {
            cartItems.RemoveAll(c => c.ItemId == itemId);
        }

        public void Clear()
        {
            cartItems.Clear();
        }
    }
}
