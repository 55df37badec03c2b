/*
 * Checks the site end to end through Browser against the shared server. xUnit builds a new
 * SiteTests, and so a cookieless Browser, for each test, but the database lasts the whole run, so
 * order checks read only the newest or the signed-in user's orders.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace NorriTo.Tests;

[Collection("site")]
public class SiteTests
{
    readonly Browser b = new();

    [Fact]
    public void PickSchoolForSevenDays()
    {
        Assert.Equal(new[] { "北方大学" }, b.Get("/").All("school-name"));
        b.Post(b.Link("南湖理工"));
        Assert.Equal(new[] { "南湖理工" }, b.All("school-name"));
        b.Has("南湖小厨");
        b.Lacks("老王快餐");
        // The school link sets schoolId for seven days; the window allows for the time between
        // response and check.
        Assert.InRange(b.Cookies.GetCookies(Site.Base)["schoolId"].Expires, DateTime.Now.AddDays(6.9), DateTime.Now.AddDays(7.1));
    }

    [Fact]
    public void ShopListByTypeAndSwitchedSchool()
    {
        b.Get("/List.aspx?type=1").Has("href='Shop.aspx?id=1'>老王快餐", "4.3星", "width:99px");
        b.Lacks("停业餐馆", "南湖小厨", "class=\"empty\"");
        b.Post(b.Link("南湖理工")).Has("南湖小厨");
        b.Lacks("老王快餐");
        b.Get("/List.aspx?type=4").Has("class=\"empty\"");
    }

    [Fact]
    public void HomeAdvertBoardsShopStripCouponAndUserBar()
    {
        // Ad image keys in page order; the home boards must list them in exactly this sequence.
        Assert.Equal("1-0 1-1 1-2 1-3 1-4 1-5 5-1 5-6 7-2", string.Join(" ", Regex.Matches(b.Get("/").Html, "gif\\?a([0-9-]+)").Select(m => m.Groups[1].Value)));
        b.Has("\"/Medium.aspx?id=5\"><img id=\"Board3_Image1\"", "\"/Hotel.aspx?id=7\"><img id=\"Board5_Image1\"",
            "'Hotel.aspx?id=7'>学苑酒店", "4.5星", "width:103px", "src=\"Images/blank.gif?coupon\"", "\"current\"><a href=\"/Default.aspx\"");
        b.Lacks("停业餐馆");
        // The type query value marks its navigation entry as current.
        b.Get("/List.aspx?type=3").Has("\"current\"><a href=\"/List.aspx?type=3\"");
    }

    [Fact]
    public void ShopPagesShowDetailsAdvertsAndItems()
    {
        b.Get("/Shop.aspx?id=1").Has("北方大学，北方师院", "4.3星(3人评价)", "width:99px", "35分钟", "盖饭");
        Assert.Equal(4, Regex.Matches(b.Html, "gif\\?a1-").Count);
        b.Get("/Medium.aspx?id=5").Has("单间", "?a5-1");
        b.Lacks("?a5-6", "配送时间");
        b.Get("/Life.aspx?id=6").Has("干洗");
        b.Lacks("gif?a");
        b.Get("/Hotel.aspx?id=7").Has("大床房", "入住时间");
        // An unknown shop id still renders, with an empty name and no adverts.
        b.Get("/Shop.aspx?id=999").Has("LabelShopName\"></span>");
        b.Lacks("gif?a");
    }

    /// <summary>
    /// Clicks the add link that follows the item name; the page redirects back to the shop, so b
    /// ends on it.
    /// </summary>
    void AddToCart(int shopId, string item) => b.Get("/Shop.aspx?id=" + shopId).Post(b.Link("加入购物车", item));

    /// <summary>
    /// Takes the first order block as the newest.
    /// </summary>
    string NewestOrder() => b.Get("/Account/Orders.aspx").Html.Split("class=\"order\"")[1];

    [Fact]
    public void CartSignInBindPhoneAndCheckOutOneShop()
    {
        AddToCart(1, "盖饭");
        AddToCart(1, "盖饭");
        AddToCart(1, "炒面");
        AddToCart(15, "苹果");
        b.Has("水果我们会帮你送过来");
        // The same item added twice merges into one line of quantity 2, and shop 1's page lists
        // only its own items.
        Assert.Equal(new[] { "盖饭 ￥12.5 × 2", "炒面 ￥10 × 1" }, b.Get("/Shop.aspx?id=1").All("cart-item"));

        b.Post(null, ("ctl06$complete_button", ""));
        b.SignIn("student", "wrong").Has("用户名或密码错误");
        // Signing in moves the anonymous cart into the user's profile, so both shop 1 lines
        // survive.
        Assert.Equal(2, b.SignIn("student", "norrito1").All("cart-item").Length);
        // Completing without a phone leads to Bind, where a blank phone is rejected after
        // trimming.
        b.Post(null, ("ctl06$complete_button", "")).Post(null, ("Phone", " "), ("ButtonBind", "")).Has("请填写电话号码");
        b.Post(null, ("Phone", "13912345678"), ("ButtonBind", ""));
        Assert.Empty(b.Post(null, ("ctl06$complete_button", "")).All("cart-item"));
        Assert.Single(b.Get("/Shop.aspx?id=15").All("cart-item"));
        // Only shop 1 was checked out: 12.5 × 2 + 10 = 35, while the shop 15 item stays.
        Assert.Contains("合计：￥35", NewestOrder());
    }

    [Fact]
    public void CheckOutAllOneOrderPerShopWithTrueTotals()
    {
        b.Get("/Account/Login.aspx").SignIn("teacher", "norrito2");
        AddToCart(1, "炒面");
        AddToCart(15, "苹果");
        AddToCart(15, "苹果");
        Assert.Empty(b.Post(null, ("ctl06$Caculate", "")).All("cart-item"));
        Assert.Empty(b.Get("/Shop.aspx?id=1").All("cart-item"));
        string[] orders = b.Get("/Account/Orders.aspx").Html.Split("class=\"order\"");
        // One order per shop: 10 for shop 1 and 13 for the two shop 15 items; sorting ignores
        // listing order.
        Assert.Equal(new[] { "合计：￥10", "合计：￥13" }, new[] { orders[1], orders[2] }.Select(o => Regex.Match(o, "合计：￥[0-9.]+").Value).Order());
    }

    [Fact]
    public void OrdersPageShowsOwnOrdersOnly()
    {
        b.Get("/Account/Bind.aspx").SignIn("guest", "norrito3").Post(null, ("Phone", "13700000000 & 13800000000"), ("ButtonBind", ""));
        AddToCart(4, "矿泉水");
        b.Post(null, ("ctl06$Caculate", ""));
        string order = NewestOrder();
        // The phone's ampersand must come back HTML-encoded.
        foreach (string text in new[] { "\"../Shop.aspx\\?id=4\">校园超市", "购买人：guest", "电话：13700000000 &amp; 13800000000<", "矿泉水 ￥2 × 1 = ￥<span id=\"[^\"]*\">2<" })
            Assert.Matches(text, order);
        // A cookieless browser is sent to sign in from the orders page and returns there as
        // teacher, whose orders must not mention guest.
        Assert.DoesNotContain("guest", new Browser().Get("/Account/Orders.aspx").SignIn("teacher", "norrito2").Html);
    }
}
