namespace NorriTo.Web
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web.Profile;
    using NorriTo.BLL;

    /// <summary>
    /// 用 户 资 料 提 供 程 序 : 每 个 用 户 的 资 料 保 存 在 网 站 的 SQLite 数 据 库 中 ,
    /// 其 行 号 即 只 读 属 性 UserId 。 ( Mono 自 带 的 SqliteProfileProvider 保 存 时 会 挂 起 )
    /// </summary>
    public class SqliteProfileProvider : ProfileProvider
    {
        public override string ApplicationName { get; set; }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            int userId = GetUserId((string)context["UserName"]);
            Dictionary<string, string> stored = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in SqliteHelper.Query("SELECT Name, Value FROM ProfileValue WHERE UserId = @p0",
                r => new KeyValuePair<string, string>((string)r[0], r[1] as string), userId))
            {
                stored[pair.Key] = pair.Value;
            }

            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                if (property.Name == "UserId")
                {
                    value.PropertyValue = userId;
                    value.IsDirty = false;
                }
                else if (stored.ContainsKey(property.Name))
                {
                    value.SerializedValue = stored[property.Name];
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
                    SqliteHelper.Scalar("INSERT OR REPLACE INTO ProfileValue (UserId, Name, Value) VALUES (@p0, @p1, @p2)",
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

        #region 不 支 持 的 管 理 操 作
        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }
        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }
        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        #endregion
    }
}
