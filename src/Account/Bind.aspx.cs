namespace NorriTo.Web
{
    using System;

    /// <summary>
    /// 绑 定 电 话 , 之 后 回 到 Cookie returnUrl 所 记 的 页 面
    /// </summary>
    public partial class BindPage : System.Web.UI.Page
    {
        protected void ButtonBind_Click(object sender, EventArgs e)
        {
            if (Phone.Text.Trim().Length == 0)
            {
                Message.Text = "请填写电话号码";
                return;
            }

            Profile.AccountInfo.Phone = Phone.Text.Trim();
            Profile.Save();
            Response.Redirect(WebUtility.GetCookies(Context, "returnUrl") ?? "~/Default.aspx");
        }
    }
}
