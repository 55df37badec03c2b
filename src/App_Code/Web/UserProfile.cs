namespace NorriTo.Web
{
    using System.Web.Profile;

    /// <summary>
    /// 用 户 资 料 基 类 ( web.config 的 profile inherits ) 。 Mono 的 ProfileBase.Save()
    /// 只 在 属 性 经 资 料 设 置 后 才 写 入 , 所 以 保 存 前 把 引 用 类 型 的 值 设 置 回 去 。
    /// </summary>
    public class UserProfile : ProfileBase
    {
        public override void Save()
        {
            this["ShoppingCart"] = this["ShoppingCart"];
            if (!IsAnonymous)
            {
                this["AccountInfo"] = this["AccountInfo"];
            }
            base.Save();
        }
    }
}
