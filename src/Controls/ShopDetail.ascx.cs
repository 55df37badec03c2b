/*
 * Shows one shop's details from the id query parameter: name, description, address, phone, served
 * schools, image, average rating with a star bar and comment count, and optional shipping time.
 * Data is bound only on the first request and only for a positive id. The image address is
 * converted from a stored path to a relative URL whenever ShopImgUrl is read.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using NorriTo.BLL;
using NorriTo.Model;

/// <summary>
/// 商 家 详 情 控 件
/// </summary>
public partial class Controls_ShopDetail : System.Web.UI.UserControl
{
    #region 成 员

    private Shop shop = null;
    private Comment comment = null;
    private Address address = null;
    /// <summary>
    /// Stays -1 when there is no id, which skips binding.
    /// </summary>
    private int shopId = -1;
    private string shopImgUrl;
    public bool showShippingTime = false;

    /// <summary>
    /// 商 家 图 片
    /// </summary>
    public string ShopImgUrl
    {
        // Converted on each read, so the stored value keeps its original form.
        get { return urlconvertor(shopImgUrl); }
        set { shopImgUrl = value; }
    }
    #endregion

    #region 方 法
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["id"] != null)
        {
            // A non-numeric id makes int.Parse throw here.
            this.shopId = int.Parse(Request.QueryString["id"].Trim());
        }

        if (!IsPostBack)
        {
            ShopDataBind();
        }
    }

    /// <summary>
    /// 绑 定 商 家 信 息
    /// </summary>
    private void ShopDataBind()
    {
        if (this.shopId > 0)
        {
            if (shop == null)
            {
                shop = new Shop();
            }
            if (comment == null)
            {
                comment = new Comment();
            }
            if (address == null)
            {
                address = new Address();
            }

            ShopInfo shopInfo = shop.GetShop(this.shopId);
            if (shopInfo != null)
            {
                ShopImgUrl = shopInfo.Image;
            }
            //shippingtime控制开关
            if (showShippingTime)
            {
                // Visibility is set before the null check, so it applies even when no shop is
                // found.
                LabelShipTimeCaption.Visible = true;
                LabelShipTime.Visible = true;
            }
            else 
            {
                LabelShipTimeCaption.Visible = false;
                LabelShipTime.Visible = false;
            }
            if (shopInfo == null)
            {
                return;
            }

            LabelShopName.Text = shopInfo.Name;
            LabelShopDetail.Text = shopInfo.Description;
            LabelAddress.Text = shopInfo.Address;
            LabelPhone.Text = shopInfo.Phone;
            LabelServiceArea.Text = "";
            bool isFirst = true;
            // Names are joined with a full-width comma; for example, schools A, B and C give
            // A，B，C.
            foreach (var sch in shopInfo.Schools)
            {
                AddressInfo s = address.GetAddress(sch);
                if (isFirst)
                {
                    isFirst = false;
                }
                else
                {
                    LabelServiceArea.Text += "，";
                }
                LabelServiceArea.Text += s.Name;
            }             

            //计算商家评分

            float score = comment.GetAvgScore(shopId, "shop");
            //计算配送时间
            LabelShipTime.Text = string.Format("{0}分钟", comment.GetShopShipTime(shopId).ToString("0"));

            //计算商家评论人数
            int commentNumber = comment.GetCommentsByType(shopId, "shop").Count;
            // For example, an average of 3.8 with 10 comments shows 3.8星(10人评价); the "0.#" format
            // drops a zero tenth, so 4 shows as 4.
            LabelScore.Text = score.ToString("0.#") + "星(" + commentNumber + "人评价)";
            // The star bar is 115 pixels at a score of 5, so a score of 4 gives 92.
            Label_Shop_Star.Width = (int)(score / 5d * 115d);

        }
    }

    //helper function
    private string urlconvertor(string imageUrl)
    {
        if (imageUrl != null)
        {
            string appPath = Server.MapPath(Request.ApplicationPath);
            // Strips the application's physical path, turns backslashes into slashes and drops ~/,
            // so ~/images/a.jpg becomes images/a.jpg.
            return imageUrl.Replace(appPath, "").Replace("\\", "/").Replace("~/", "");
        }
        return null;
    }

    #endregion
}
