/*
 * Shows advertisements for the shop named by the id query parameter, limited to a configured
 * count, and only on the first request.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;

using NorriTo.BLL;

/// <summary>
/// 商 家 广 告 控 件
/// </summary>
public partial class Controls_ShopAdvert : System.Web.UI.UserControl
{
    #region 成 员
    Advertisement advert = new Advertisement();
    private int shopId;
    #endregion

    #region 方 法

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            AdvertDataBind();
        }
    }


    /// <summary>
    /// 绑 定 广 告
    /// </summary>
    private void AdvertDataBind()
    {
        int advertCount = 0;
        if (!int.TryParse(System.Configuration.ConfigurationManager.AppSettings["ShopAdvertCount"], out advertCount))
        {
            // Used when ShopAdvertCount is missing or not an integer.
            advertCount = 5;
        }

        if (!string.IsNullOrEmpty(Request.QueryString["id"]))
        {
            try
            {
                shopId = int.Parse(Request.QueryString["id"]);
            }
            catch
            {
                // A non-integer id binds nothing.
                return;
            }

            // The priority filter runs after the count limit, so fewer than advertCount may
            // appear; the query is enumerated during DataBind.
            RepAdvertData.DataSource = advert.GetAdvertisementsByShop(shopId, advertCount, false).Where(p => p.Priority < 5);
            RepAdvertData.DataBind();
        }
    }

    #endregion
}
