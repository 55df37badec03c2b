/*
 * Front page: lists the enabled shops that serve the school stored in the schoolId cookie, and
 * fills five ad boards.
 */
namespace NorriTo.Web
{
    using System;
    using System.Linq;
    using NorriTo.BLL;

    /// <summary>
    /// 首 页
    /// </summary>
    public partial class DefaultPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            int schoolId;
            // A missing or non-numeric cookie falls back to school 1.
            if (!int.TryParse(WebUtility.GetCookies(Context, "schoolId"), out schoolId))
            {
                schoolId = 1;
            }
            Shops.DataSource = new Shop().GetShopByServiceArea(schoolId).Where(s => s.Enable).ToList();

            Advertisement advert = new Advertisement();
            Controls_IndexPageAdvertisementDisplay[] boards = { Board1, Board2, Board3, Board4, Board5 };
            for (int i = 0; i < boards.Length; i++)
            {
                // Board i+1 gets up to six ads of shop type i+1, covering types 1 through 5.
                boards[i].Advertisments = advert.GetAdvertisementsByType(i + 1, 6);
            }
        }
    }
}
