namespace NorriTo.Web
{
    using System.Web.Profile;

    /// <summary>
    /// 用 户 资 料 基 类 : Mono 只 在 属 性 被 设 置 后 才 保 存 , 故 先 设 置 回 去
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
