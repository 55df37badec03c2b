/*
 * Wraps Mono.Data.Sqlite: Open builds a connection from the NorriTo connection string, and Command
 * binds arguments by position as @p0, @p1 and onward. Query and Scalar each open and dispose their
 * own connection per call, while Order.Insert uses Open and Command directly to hold a
 * transaction.
 */
namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using Mono.Data.Sqlite;

    /// <summary>
    /// 数 据 库 访 问 , 参 数 依 次 为 @p0 、 @p1 …
    /// </summary>
    internal static class SqliteHelper
    {
        public static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(
                ConfigurationManager.ConnectionStrings["NorriTo"].ConnectionString);
            connection.Open();
            return connection;
        }

        public static SqliteCommand Command(SqliteConnection connection, string sql, params object[] args)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < args.Length; i++)
            {
                // Position decides the name: args 5 and "shop" bind @p0 = 5 and @p1 = "shop".
                command.Parameters.AddWithValue("@p" + i, args[i]);
            }
            return command;
        }

        public static IList<T> Query<T>(string sql, Func<IDataRecord, T> map, params object[] args)
        {
            List<T> result = new List<T>();
            using (SqliteConnection connection = Open())
            using (IDataReader reader = Command(connection, sql, args).ExecuteReader())
            {
                while (reader.Read())
                {
                    // map runs against the live reader, so it must copy values out before the next
                    // Read.
                    result.Add(map(reader));
                }
            }
            return result;
        }

        /// <summary>
        /// 查 询 单 值 , 无 结 果 时 为 null
        /// </summary>
        public static object Scalar(string sql, params object[] args)
        {
            using (SqliteConnection connection = Open())
            {
                object value = Command(connection, sql, args).ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }
    }
}
