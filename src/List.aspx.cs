namespace NorriTo.Web
{
    using System;

    /// <summary>
    /// 商 家 列 表 页 ( ? type = 商 家 类 型 )
    /// </summary>
    public partial class ListPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            int schoolId, shopTypeId;
            ShopList.SchoolId = int.TryParse(WebUtility.GetCookies(Context, "schoolId"), out schoolId) ? schoolId : 1;
            ShopList.ShopTypeId = UserBar.currentPage = int.TryParse(Request.QueryString["type"], out shopTypeId) ? shopTypeId : -1;
        }
    }
}
