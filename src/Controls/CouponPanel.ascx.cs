/*
 * Shows a coupon image whose address is set through CouponUrl before the control loads.
 */
using System;

/// <summary>
/// 优 惠 券 面 板
/// </summary>
public partial class Controls_CouponPanel : System.Web.UI.UserControl
{
    #region 成 员
    private string couponUrl;
    #endregion

    #region 属 性
    public string CouponUrl
    {
        get
        {
            return this.couponUrl;
        }
        set
        {
            this.couponUrl = value;
        }
    }
    #endregion

    #region 方 法
    protected void Page_Load(object sender, EventArgs e)
    {
        // With no URL set, the image keeps the address given in its markup.
        if (!string.IsNullOrEmpty(CouponUrl))
        {
            IMG_Coupon.ImageUrl = this.CouponUrl;
        }
    }
    #endregion
}
