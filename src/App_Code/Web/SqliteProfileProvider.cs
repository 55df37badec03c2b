namespace NorriTo.Web
{
    using System;
    using System.Configuration;
    using System.Web.Profile;
    using NorriTo.BLL;

    /// <summary>
    /// 用 户 资 料 存 于 网 站 的 数 据 库 , 行 号 即 UserId ( Mono 自 带 的 会 挂 起 ; 管 理 操 作 沿 用 基 类 , 不 用 )
    /// </summary>
    public class SqliteProfileProvider : SqlProfileProvider
    {
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            int userId = GetUserId((string)context["UserName"]);
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                if (property.Name == "UserId")
                {
                    value.PropertyValue = userId;
                    value.IsDirty = false;
                }
                else
                {
                    value.SerializedValue = SqliteHelper.Scalar("SELECT Value FROM ProfileValue WHERE UserId = @p0 AND Name = @p1", userId, property.Name);
                    value.Deserialized = false;
                }
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            int userId = GetUserId((string)context["UserName"]);
            foreach (SettingsPropertyValue value in collection)
            {
                if (value.IsDirty && !value.Property.IsReadOnly)
                {
                    SqliteHelper.Scalar("INSERT OR REPLACE INTO ProfileValue VALUES (@p0, @p1, @p2)",
                        userId, value.Name, value.SerializedValue);
                }
            }
        }

        /// <summary>
        /// 用 户 编 号 , 第 一 次 用 到 时 分 配
        /// </summary>
        private static int GetUserId(string userName)
        {
            return Convert.ToInt32(SqliteHelper.Scalar("INSERT OR IGNORE INTO Profile (UserName) VALUES (@p0);"
                + " SELECT UserId FROM Profile WHERE UserName = @p0", userName));
        }
    }
}
