using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using NorriTo.BLL;
using NorriTo.Model;
using NorriTo.Web;

/// <summary>
/// 地 区 切 换 控 件
/// </summary>
public partial class Controls_AreaSwitch : System.Web.UI.UserControl
{

    #region 成 员
    private Address address = null;
    #endregion

    #region 方 法
    /// <summary>
    /// Areas are bound only on the first request. Postbacks rely on view state, and this control
    /// has no school label to refresh.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            AreaDataBind();
        }

    }

    /// <summary>
    /// 绑 定 地 区
    /// </summary>
    private void AreaDataBind()
    {
        if (address == null)
        {
            address = new Address();
        }

        RepAreaList.DataSource = address.GetAreas();
        RepAreaList.DataBind();
    }

    /// <summary>
    /// 地 区 绑 定  , 动 态 绑 定 学 校 列 表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RepSchoolList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (address == null)
        {
            address = new Address();
        }
        //  当 控 件 添 加 到 绑 定 列 表 时  
        if (e.Item.ItemType == ListItemType.Item
            || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Each area row gets its own nested school repeater, filled from that area's
            // AddressId.
            Repeater RepSchoolData = e.Item.FindControl("RepSchoolList") as Repeater;

            AddressInfo area = (AddressInfo)e.Item.DataItem;

            int addressId = area.AddressId;
            RepSchoolData.DataSource = address.GetSchools(addressId);
            RepSchoolData.DataBind();
        }
    }

    /// <summary>
    /// 地 区 切 换
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonSwitchSchool_Command(object sender, CommandEventArgs e)
    {
        // An empty command argument leaves the current school cookie unchanged.
        if (string.IsNullOrEmpty(e.CommandArgument.ToString()))
        {
            return;
        }

        string schoolId = e.CommandArgument.ToString();

        // The "schoolId" cookie is the same one AreaChoose reads to show the current school.
        WebUtility.SetCookies(this.Context, "schoolId", schoolId, 7);

        // A redirect to the same URL turns the postback into a GET, so the new school takes effect
        // on reload.
        Response.Redirect(Request.Url.ToString());
    }
    #endregion
}
