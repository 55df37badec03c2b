/*
 * Lists items through a repeater; assigning DataSource binds it at once, and the control has no
 * data access or load logic of its own.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Controls_MediumList : System.Web.UI.UserControl
{
    #region 属 性

    public object DataSource
    {
        get { return RepItemList.DataSource; }
        set { RepItemList.DataSource = value; RepItemList.DataBind(); }
    }

    #endregion

    #region 方 法



    protected void Page_Load(object sender, EventArgs e)
    {
    }



    #endregion

}
