namespace NorriTo.Web
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using NorriTo.BLL;
    using NorriTo.Model;

    /// <summary>
    /// 商 家 页 ( ? id = 商 家 ) : 绑 定 列 表 ItemList , 加 入 购 物 车
    /// </summary>
    public class ShopPage : Page
    {
        /// <summary>
        /// 商 家 的 商 品
        /// </summary>
        protected IList<ItemInfo> ShopItems
        {
            get
            {
                int shopId;
                int.TryParse(Request.QueryString["id"], out shopId);
                return new Item().GetItemsByShop(shopId);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                Form.FindControl("ItemList").DataBind();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// CommandArgument 为 商 品 编 号
        /// </summary>
        protected void AddToCart(object sender, CommandEventArgs e)
        {
            ItemInfo item = new Item().GetItem(int.Parse(e.CommandArgument.ToString()));
            ((Cart)Context.Profile["ShoppingCart"]).Add(new CartItemInfo { ItemId = item.ItemId, ShopId = item.ShopId, Name = item.Name, Quantity = 1, UnitCost = item.Price });
            Context.Profile.Save();
            Response.Redirect(Request.Url.ToString());
        }
    }
}
