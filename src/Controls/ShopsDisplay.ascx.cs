/*
 * Shows a list of shops bound through DataSource, each row with its average rating as a star bar
 * and a score, and builds a shop's page URL from its type.
 */
using System;
using System.Web.UI.WebControls;

using NorriTo.BLL;
using NorriTo.Model;

/// <summary>
/// 商 家 列 表 展 示 , 用 于 首 页
/// </summary>
public partial class Controls_ShopsDisplay : System.Web.UI.UserControl
{
    #region 属 性
    public int ShopTypeId;
    //  用于 主页横条 访问 后台 所需数据适配
    public object DataSource
    {
        get { return Rep_Shop_List.DataSource; }
        set { Rep_Shop_List.DataSource = value; Rep_Shop_List.DataBind(); }
    }

    #endregion

    #region 方 法

    protected void Page_Load(object sender, EventArgs e)
    {
    }


    protected void Rep_Shop_List_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

        Comment comment = new Comment();
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            Label avgScore = e.Item.FindControl("Label_Shop_Score") as Label;
            Panel Star = e.Item.FindControl("Label_Shop_Star") as Panel;

            ShopInfo shop = (ShopInfo)e.Item.DataItem;
            // The shared itemScore field ends up holding the last row's score.
            itemScore = comment.GetAvgScore(shop.ShopId, "shop");

            // Same scale as the other shop lists: 115 pixels for 5 stars, so a score of 2 gives
            // 46.
            Star.Width = (int)(itemScore / 5 * 115);
            avgScore.Text = string.Format("{0}星", itemScore.ToString("0.#"));
        }

    }

    public float itemScore = 50;

    public String GetShopUrlByShopId(int shopId)
    {
        string url = "";
        Shop ShopManager = new Shop();
        ShopInfo shopInfo = ShopManager.GetShop(shopId);
        // Types 1 and 2 both use Shop; a type outside 1 to 5 leaves the name empty, giving just
        // .aspx?id=N.
        if(shopInfo.ShopTypeId == 1)
            url = "Shop";
        if (shopInfo.ShopTypeId == 2)
            url = "Shop";
        if (shopInfo.ShopTypeId == 3)
            url="Medium";
        if (shopInfo.ShopTypeId == 4)
            url="Life";
        if (shopInfo.ShopTypeId == 5)
            url="Hotel";
        // For example, shop 7 of type 4 gives Life.aspx?id=7, a relative URL with no leading
        // slash.
        url = url + ".aspx?id="+shopId;
        return url;
    }


    #endregion

}
