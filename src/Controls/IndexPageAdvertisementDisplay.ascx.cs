/*
 * Shows up to six advertisement images under a title and links each advertisement to its shop
 * page. Assigning Advertisments fills the images at once and takes the shop type from the first
 * entry. AdvertUrl then uses that type to choose the page name for every link. The title is kept
 * in ViewState so it is restored on postback.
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
/// 首 页 广 告 版 展 示 控 件
/// </summary>
public partial class Controls_IndexPageAdvertisementDisplay : System.Web.UI.UserControl
{
    #region 成 员
    private string titleUrl = "";
    private string sideBarColor = "";
    /// <summary>
    /// Page names indexed by shop type id: index 0 has no page, and types 1 and 2 both map to Shop.
    /// </summary>
    public string[] shopFlagName = { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };
    private string title = "未指定标题";
    public int shopType;

    private IList<AdvertisementInfo> advertisements = null;
    #endregion

    #region 属 性

    public string SideBarColor
    {
        get { return sideBarColor; }
        set { sideBarColor = value; }
    }

    public string TitleUrl
    {
        get { return titleUrl; }
        set { titleUrl = value; }
    }

    public string Title
    {
        get
        {
            return title;
        }

        set
        {
            title = value;
            // Saved so Page_Load can restore it on a later postback.
            this.ViewState["Title"] = title;
        }
    }

    /// <summary>
    /// 广 告 信 息 属 性
    /// </summary>
    public IList<AdvertisementInfo> Advertisments
    {
        get
        {
            return this.advertisements;
        }

        set
        {
            this.advertisements = value;
            if (advertisements.Count > 0)
            {
                // Every advertisement's link uses this first entry's type; an empty list leaves
                // the previous type in place.
                this.shopType = advertisements[0].ShopTypeId;
            }

            this.AdvertisementDataBind();
        }
    }
    #endregion


    #region 方 法

    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first request the current title, default or set from markup, is stored; on a
        // postback the stored value replaces the field.
        if (this.ViewState["Title"] == null)
        {
            this.ViewState["Title"] = this.Title;
        }
        else
        {
            this.Title = this.ViewState["Title"].ToString();
        }
    }
   
    /// <summary>
    /// 广 告 绑 定
    /// </summary>
    private void AdvertisementDataBind()
    {

        try
        {
            // With fewer than six entries the index exception is swallowed, so images past the
            // last entry keep their markup value.
            Image1.ImageUrl = advertisements[0].Image;
            Image2.ImageUrl = advertisements[1].Image;
            Image3.ImageUrl = advertisements[2].Image;
            Image4.ImageUrl = advertisements[3].Image;
            Image5.ImageUrl = advertisements[4].Image;
            Image6.ImageUrl = advertisements[5].Image;
        }
        catch { }
    }

    /// <summary>
    /// 第 index 条 广 告 的 商 家 页 面 , 按 商 家 类 型 ( shopFlagName )
    /// </summary>
    protected string AdvertUrl(int index)
    {
        if (advertisements == null || index >= advertisements.Count)
        {
            return "#";
        }
        // For example, shop type 3 and ShopId 12 give the resolved form of ~/Medium.aspx?id=12.
        return ResolveUrl("~/" + shopFlagName[shopType] + ".aspx?id=" + advertisements[index].ShopId);
    }

    #endregion
}
