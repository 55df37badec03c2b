using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

/// <summary>
/// 用 户 切 换 面 板 控 件
/// </summary>
public partial class Controls_UserBarControl : System.Web.UI.UserControl
{

    #region 属 性

    public int currentPage;
    #endregion

    #region 方 法
    /// <summary>
    /// No code-behind logic runs here. currentPage is a plain public field the host page can set.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    #endregion
}
