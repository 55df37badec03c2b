/*
 * Binds OrderList on every load to the current profile's orders, highest order id first, each
 * carrying its line items.
 */
namespace NorriTo.Web
{
    using System;
    using NorriTo.BLL;

    /// <summary>
    /// 我 的 订 单
    /// </summary>
    public partial class OrdersPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OrderList.DataSource = new Order().GetOrdersByUser(Profile.UserId);
            OrderList.DataBind();
        }
    }
}
