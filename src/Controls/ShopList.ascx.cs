/*
 * Lists the enabled shops that match an optional school and shop type, each with its average
 * rating as a star bar and a score. SchoolId and ShopTypeId must be set before the control loads,
 * since binding runs in Page_Load on the first request only. A negative value means that filter is
 * not applied, and each of the four combinations picks a different query.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using NorriTo.BLL;
using NorriTo.Model;

/// <summary>
/// 商 家 列 表 控 件
/// </summary>
public partial class Controls_ShopList : System.Web.UI.UserControl
{
    #region 成 员

    /// <summary>
    /// Holds the score of the row bound last; it starts at 50.
    /// </summary>
    public float itemScore = 50;
    private Shop shop = null;
    private Comment comment = null;
    private int schoolId = -1;

    private int shopTypeId = -1;
    #endregion

    #region 属 性
    /// <summary>
    /// 地 区 
    /// </summary>
    public int SchoolId
    {
        get
        {
            return this.schoolId;
        }

        set
        {
            this.schoolId = value;
        }
    }

    /// <summary>
    /// 商 家 类 型
    /// </summary>
    public int ShopTypeId
    {
        get
        {
            return this.shopTypeId;
        }

        set
        {
            this.shopTypeId = value;
        }
    }
    #endregion

    #region 方 法

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ShopDataBind();
        }
    }
    /// <summary>
    /// 绑 定 商 家
    /// </summary>
    private void ShopDataBind()
    {
        if (shop == null)
        {
            shop = new Shop();
        }

        IList<ShopInfo> shopList;
        if (schoolId < 0 && shopTypeId < 0)
        {
            // With neither filter set, shops of area 1 are listed.
            shopList = shop.GetShopsByArea(1);
        }
        else if (schoolId < 0)
        {
            shopList = shop.GetShopByType(shopTypeId);
        }
        else if (shopTypeId < 0)
        {
            shopList = shop.GetShopByServiceArea(schoolId);
        }
        else
        {
            shopList = shop.GetShopByServiceAreaAndType(schoolId, shopTypeId);
        }
    
        IList<ShopInfo> result = new List<ShopInfo>();
        foreach (var item in shopList)
        {
            // Disabled shops are dropped after the query.
            if (item.Enable)
            {
                result.Add(item);
            }
        }
        if (result.Count > 0)
        {
            // With no enabled shops, the empty panel keeps the visibility its markup gives it and
            // the list stays unbound.
            PanelItemIsNull.Visible = false;
            Rep_Shop_List.DataSource = result;
            Rep_Shop_List.DataBind();
        }
    }
    /// <summary>
    /// 设 置 商 家 评 分
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Rep_Shop_List_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (comment == null)
        {
            comment = new Comment();
        }

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // The row template must contain a Label_Shop_Score label and a Label_Shop_Star panel.
            Label avgScore = e.Item.FindControl("Label_Shop_Score") as Label;
            Panel Star = e.Item.FindControl("Label_Shop_Star") as Panel;

            ShopInfo shop = (ShopInfo)e.Item.DataItem;
            itemScore = comment.GetAvgScore(shop.ShopId, "shop");

            // Star width scales 0–5 to 0–115 pixels; for example, 3.5 gives 80 after the cast
            // truncates 80.5.
            Star.Width = (int)(itemScore / 5 * 115);
            avgScore.Text = string.Format("{0}星", itemScore.ToString("0.#"));
        }

    }
    #endregion
}
