/*
 * Shows one order's line items with a total per row, and above them the shop the order comes from
 * and the receiver's name and phone. Assigning Order binds its items. While the first row binds,
 * the shop is looked up through that row's item, so the header reflects the first item's shop.
 */
namespace NorriTo
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using NorriTo.BLL;
    using NorriTo.Model;

    /// <summary>
    /// 订 单 展 示 控 件
    /// </summary>
    public partial class Controls_OrderDisplay : System.Web.UI.UserControl
    {
        #region 成 员
        Shop shop = new Shop();
        Item item = new Item();
        private OrderInfo order = new OrderInfo();
        /// <summary>
        /// Makes sure the header is filled once per control instance, from the first bound row
        /// only.
        /// </summary>
        private bool isFirst = true;
        #endregion


        #region 属 性

        /// <summary>
        /// 部 分 控 件 可 见 性 属 性
        /// </summary>
        private bool showShopNav;

        /// <summary>
        /// Kept in a plain field, so it is not carried across requests and must be set each time.
        /// </summary>
        public bool ShowShopNav
        {
            get
            {
                return showShopNav;
            }
            set
            {
                showShopNav = value;
            }
        }

        private bool showUserNav;

        public bool ShowUserNav
        {
            get { return showUserNav; }
            set { showUserNav = value; }
        }

        /// <summary>
        /// 绑 定 订 单
        /// </summary>
        public OrderInfo Order
        {
            get { return this.order; }
            set
            {
                this.order = value;

                OrderRepeater.DataSource = this.order.Items;
                OrderRepeater.DataBind();
            }
        }

        #endregion

        #region 方 法


        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void OrderRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item
                || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblTotal = e.Item.FindControl("TotalPrice") as Label;
                LineItemInfo orderItem = (LineItemInfo)e.Item.DataItem;

                if (isFirst)
                {
                    // Two lookups: the item gives its shop id, and that id gives the shop's name
                    // and id for the link.
                    ItemInfo itemInfo = item.GetItem(orderItem.ItemId);
                    ShopInfo shopInfo = shop.GetShop(itemInfo.ShopId);
                    ShopLink.Text = shopInfo.Name;
                    ShopLink.NavigateUrl = "~/Shop.aspx?id=" + shopInfo.ShopId;
                    //显示订单用户和电话信息
                    UserLink.Text = string.Format("购买人：{0}", HttpUtility.HtmlEncode(order.ReceiverName));
                    // Receiver name and phone are HTML-encoded before being placed in the label
                    // text.
                    Phone.Text = string.Format("电话：{0}", HttpUtility.HtmlEncode(order.Phone));
                    isFirst = false;
                }
                // For example, unit price 12.5 and quantity 3 show 37.5.
                lblTotal.Text = (orderItem.UnitPrice * orderItem.Quantity).ToString();
            }


        }

        #endregion
    }
}
