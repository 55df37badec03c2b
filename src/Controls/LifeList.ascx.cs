/*
 * Lists items through a repeater that is bound the moment DataSource is assigned; the control
 * loads no data itself.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Controls_LifeList : System.Web.UI.UserControl
{
    public object DataSource
    {
        get { return RepItemList.DataSource; }
        set { RepItemList.DataSource = value; RepItemList.DataBind(); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
