/*
 * Shows the current user's cart items for one shop and turns carts into orders. The shop id comes
 * from the shopId field or, when that is 0, from the id query parameter, and the cart is read from
 * the user profile. complete_button_Click creates one order for this shop's items, while
 * Caculate_Click groups every cart item by shop and inserts one order per shop. Items that were
 * ordered are removed from the profile cart, the profile is saved, and the page reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


using NorriTo.BLL;
using NorriTo.Model;
using NorriTo.Web;
/// <summary>
/// 订 单 //购 物 车 控 件
/// </summary>
public partial class Controls_ShoppingCart : System.Web.UI.UserControl
{
    #region 成 员

    /// <summary>
    /// Zero means not set, so Page_Load falls back to the query string.
    /// </summary>
    public int shopId = 0;
    Shop shop = new Shop();

    private bool hasItem;

    #endregion
    #region 属 性
    /// <summary>
    /// 是 否 有 项 目
    /// </summary>
    public bool HasItem
    {
        get { return this.hasItem; }
        set { this.hasItem = value; }
    }
    #endregion


    #region 方 法
    protected void Page_Load(object sender, EventArgs e)
    {
        if (shopId == 0 && !string.IsNullOrEmpty(Request.QueryString["id"]))
        {
            try
            {
                shopId = int.Parse(Request.QueryString["id"]);
            }
            catch
            {
                // A non-integer id leaves the cart unbound.
                return;
            }
        }

        ShoppCartDataBind();
    }

    /// <summary>
    /// 绑 定 购 物 车 数 据
    /// </summary>
    private void ShoppCartDataBind()
    {
        ShopInfo shopInfomation = shop.GetShop(shopId);
        if (shopInfomation == null)
        {
            return;
        }
        // Shops with id 15 or 16 show a fixed delivery message and a blank phone caption in place
        // of the shop's phone number.
        if (shopInfomation.ShopId == 15 || shopInfomation.ShopId == 16)
        {
            LabelFruitMessage.Text = "少年，水果我们会帮你送过来的，到了会联系你。";
            LabelPhoneCaption.Text = "   ";
        }
        else
        {
            LabelPhoneNumber.Text = shopInfomation.Phone;
        }
        LabelShopName.Text = shopInfomation.Name;
        IList<CartItemInfo> ItemList = new List<CartItemInfo>();
        // Only this shop's items are shown; items of other shops stay in the cart untouched.
        foreach (var item in Profile.ShoppingCart.CartItems)
        {
            if (item.ShopId == shopId)
            {
                ItemList.Add(item);
            }
        }
        if (ItemList.Count > 0)
        {
            HasItem = true;
            RepItemList.DataSource = ItemList;
            RepItemList.DataBind();
        }
    }

    protected void complete_button_Click(object sender, EventArgs e)
    {
        decimal totalCost = 0;
        if (!this.Context.User.Identity.IsAuthenticated)
        {
            // Redirect ends the request, so the steps below run only for signed-in users.
            Response.Redirect("~/Account/Login.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.Url.ToString()));
        }
        //注册之后
        if (string.IsNullOrEmpty(this.Profile.AccountInfo.Phone))
        {

            // Users without a phone number are sent to bind one, with the current URL kept both in
            // a cookie and in ReturnUrl.
            WebUtility.SetCookies(this.Context, "returnUrl", Request.Url.ToString(), 1);
            Response.Redirect("~/Account/Bind.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.Url.ToString()));

        }
        ShopInfo shopInfomation = shop.GetShop(shopId);
        if (shopInfomation == null)
        {
            return;
        }
        if (shopInfomation.ShopId == 15 || shopInfomation.ShopId == 16)
        {
            LabelFruitMessage.Text = "少年，水果我们会帮你送来，到的时候会联系你";
        }
        else
        {
            LabelPhoneNumber.Text = shopInfomation.Phone;
        }
        LabelShopName.Text = shopInfomation.Name;
        IList<CartItemInfo> ItemList = new List<CartItemInfo>();
        foreach (var item in Profile.ShoppingCart.CartItems)
        {
            if (item.ShopId == shopId)
            {
                ItemList.Add(item);
                // For example, 2 items at 3.5 and 1 item at 6 give a total of 13.
                totalCost += item.Quantity * item.UnitCost;
            }
        }
        if (ItemList.Count == 0)
        {
            return;
        }
        OrderInfo TmpOrder = new OrderInfo(this.Profile.UserId, shopId, DateTime.Now, this.Profile.UserName,
            1/*stateId*/, "无指定地点", totalCost, 110,
            1, Profile.AccountInfo.Phone,
            new List<LineItemInfo>());

        foreach (var item in ItemList)
        {
            // Line numbers start at 0, taken from the item count before each add.
            LineItemInfo lt = new LineItemInfo(
                        TmpOrder.Items.Count,
                        item.ItemId,
                        item.Name,
                        item.Quantity,
                        item.UnitCost);
            TmpOrder.Items.Add(lt);
        }
        Order order = new Order();
        // A zero result counts as failure, and the cart is then left unchanged.
        if (order.Insert(TmpOrder) == 0)
        {
            //Failed.
            Response.Write("<script>alert('结算失败');</script>");
            return;
        }
        foreach (var item in ItemList)
        {
            // Only this shop's items are removed, and the profile is saved before the page
            // reloads.
            Profile.ShoppingCart.Remove(item.ItemId);
        }
        Profile.Save();
        Response.Redirect(Request.Url.ToString());
    }

    #endregion

    protected void Caculate_Click(object sender, EventArgs e)
    {
        Order order = new Order();
        var cartItems = Profile.ShoppingCart.CartItems;
        List<int> orderShopIds = new List<int>();
        List<OrderInfo> orders = new List<OrderInfo>();
        foreach (var item in cartItems)
        {
            OrderInfo TmpOrder = null;
            // The first item of each shop creates that shop's order, with a total summed over all
            // of that shop's cart items.
            if (!orderShopIds.Contains(item.ShopId))
            {
                try
                {
                    TmpOrder = new OrderInfo
                    (
                        this.Profile.UserId,
                        item.ShopId,
                        DateTime.Now,
                        this.Profile.UserName,
                        1/*stateId*/,
                        "无指定地点",
                        cartItems.Where(c => c.ShopId == item.ShopId).Sum(c => c.Quantity * c.UnitCost),
                        110,
                        1,
                        Profile.AccountInfo.Phone,
                        new List<LineItemInfo>()
                    );
                    orders.Add(TmpOrder);
                    // orders and orderShopIds are added to together, so GetOrderInfo always finds
                    // an order for a shop already listed.
                    orderShopIds.Add(item.ShopId);
                }
                catch
                {
                    Response.Write("<script>alert('结算失败');</script>");
                    return;
                }
            }
            else
            {
                 TmpOrder = GetOrderInfo(orders, item.ShopId);
            }
            // Line numbers here start at 1.
            LineItemInfo lt = new LineItemInfo(
                        TmpOrder.Items.Count + 1,
                        item.ItemId,
                        item.Name,
                        item.Quantity,
                        item.UnitCost);
            TmpOrder.Items.Add(lt);
        }
        bool failed = false;
        foreach (var item in orders)
        {
            // Each shop's order is inserted on its own; a failed insert keeps that shop's items in
            // the cart, while items of shops that succeeded are removed.
            if (order.Insert(item) == 0)
            {
                Response.Write("<script>alert('写入失败');</script>");
                failed = true;
            }
            else
            {
                cartItems.RemoveAll(c => c.ShopId == item.ShopId);
            }
        }
        Profile.Save();
        // After any failure the page stays so the alert can show; the profile is still saved with
        // the removals that succeeded.
        if (!failed)
        {
            Response.Redirect(Request.Url.ToString());
        }
    }

    /// <summary>
    /// Returns the first order for the shop, or null if there is none.
    /// </summary>
    private OrderInfo GetOrderInfo(List<OrderInfo> list, int shopId)
    {
        foreach (var item in list)
        {
            if (item.ShopId == shopId)
            {
                return item;
            }
        }
        return null;
    }
}
