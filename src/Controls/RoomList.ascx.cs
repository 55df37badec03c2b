namespace NorriTo
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// 房 间 列 表
    /// </summary>
    public partial class Controls_RoomList : System.Web.UI.UserControl
    {
        #region 属 性

        //  用 于 在 首 页 绑 定 房 间 信 息
        public object DataSource
        {
            get { return RepItemList.DataSource; }
            // The home page assigns room data here. Setting it binds the repeater at once, so no
            // separate DataBind is needed.
            set { RepItemList.DataSource = value; RepItemList.DataBind(); }
        }

        #endregion

        #region 方 法



        protected void Page_Load(object sender, EventArgs e)
        {
        }


       
        #endregion

    }
}
