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
        /// 加 入 商 品 , 已 有 时 加 上 其 数 量
        /// </summary>
        public void Add(CartItemInfo item)
        {
            CartItemInfo cartItem = cartItems.Find(c => c.ItemId == item.ItemId);
            if (cartItem == null)
            {
                cartItems.Add(item);
            }
            else
            {
                cartItem.Quantity += item.Quantity;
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
