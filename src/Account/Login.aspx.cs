namespace NorriTo.Web
{
    using System;
    using System.Web.Security;
    using NorriTo.Model;

    /// <summary>
    /// 登 录 ( 替 身 : 用 户 与 密 码 见 web.config )
    /// </summary>
    public partial class LoginPage : System.Web.UI.Page
    {
        protected void ButtonLogin_Click(object sender, EventArgs e)
        {
            if (!FormsAuthentication.Authenticate(UserName.Text, Password.Text))
            {
                Message.Text = "用户名或密码错误";
                return;
            }

            //  登 录 前 的 购 物 车 移 到 用 户 的 资 料 ( Mono 不 会 为 此 触 发 Profile_MigrateAnonymous )
            ProfileCommon user = Profile.GetProfile(UserName.Text);
            foreach (CartItemInfo item in Profile.ShoppingCart.CartItems)
            {
                user.ShoppingCart.Add(item);
            }
            user.Save();
            Profile.ShoppingCart.Clear();
            Profile.Save();
            FormsAuthentication.RedirectFromLoginPage(UserName.Text, false);
        }
    }
}
