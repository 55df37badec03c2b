namespace NorriTo.Web
{
    using System;
    using System.Web;

    /// <summary>
    /// 网 站 工 具
    /// </summary>
    public static class WebUtility
    {
        /// <summary>
        /// 读 取 Cookie , 没 有 时 为 null
        /// </summary>
        public static string GetCookies(HttpContext context, string name)
        {
            HttpCookie cookie = context.Request.Cookies[name];
            return cookie == null ? null : cookie.Value;
        }

        /// <summary>
        /// 写 入 Cookie , days 天 后 过 期
        /// </summary>
        public static void SetCookies(HttpContext context, string name, string value, int days)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            cookie.Expires = DateTime.Now.AddDays(days);
            context.Response.Cookies.Add(cookie);
        }
    }
}
