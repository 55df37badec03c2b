/*
 * Writes and reads orders with their line items through SqliteHelper. Insert opens its own
 * connection so the order row and its line rows share one transaction. GetOrdersByUser loads a
 * user's order rows, then fills each order's Items with a further query on its id.
 */
namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using NorriTo.Model;

    /// <summary>
    /// 订 单
    /// </summary>
    public class Order
    {
        /// <summary>
        /// 写 入 订 单 及 其 订 单 行 ( 同 一 事 务 ) , 返 回 订 单 号 , 失 败 时 返 回 0
        /// </summary>
        public int Insert(OrderInfo order)
        {
            // Only SqliteException is caught, so any database failure, including one at Commit,
            // becomes the return value 0; leaving the using blocks without Commit rolls the
            // transaction back.
            try
            {
                using (SqliteConnection connection = SqliteHelper.Open())
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    // Values follow the table's column order because no column list is given; the
                    // first column is NULL and the new key is read back with last_insert_rowid()
                    // in the same command.
                    int orderId = Convert.ToInt32(SqliteHelper.Command(connection, "INSERT INTO Orders VALUES (NULL, @p0, @p1, @p2, @p3,"
                        + " @p4, @p5, @p6, @p7, @p8, @p9); SELECT last_insert_rowid()", order.UserId, order.ShopId, order.Date,
                        order.ReceiverName, order.StateId, order.Address, order.TotalPrice, order.ShipTime, order.PayTypeId,
                        order.Phone).ExecuteScalar());
                    foreach (LineItemInfo line in order.Items)
                    {
                        // An order with two lines writes three rows before the commit.
                        SqliteHelper.Command(connection, "INSERT INTO LineItem VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                            orderId, line.Line, line.ItemId, line.Name, line.Quantity, line.UnitPrice).ExecuteNonQuery();
                    }
                    transaction.Commit();
                    return orderId;
                }
            }
            catch (SqliteException)
            {
                return 0;
            }
        }

        /// <summary>
        /// 用 户 的 订 单 , 新 的 在 前
        /// </summary>
        public IList<OrderInfo> GetOrdersByUser(int userId)
        {
            // Each order gets a fresh empty list so the loop below can add its lines; OrderId is
            // set through the initializer.
            IList<OrderInfo> orders = SqliteHelper.Query("SELECT * FROM Orders WHERE UserId = @p0 ORDER BY OrderId DESC",
                r => new OrderInfo(Convert.ToInt32(r["UserId"]), Convert.ToInt32(r["ShopId"]), Convert.ToDateTime(r["OrderDate"]),
                    r["ReceiverName"] as string, Convert.ToInt32(r["StateId"]), r["Address"] as string,
                    Convert.ToDecimal(r["TotalPrice"]), Convert.ToInt32(r["ShipTime"]), Convert.ToInt32(r["PayTypeId"]),
                    r["Phone"] as string, new List<LineItemInfo>()) { OrderId = Convert.ToInt32(r["OrderId"]) }, userId);
            foreach (OrderInfo order in orders)
            {
                foreach (LineItemInfo line in SqliteHelper.Query("SELECT * FROM LineItem WHERE OrderId = @p0 ORDER BY Line",
                    r => new LineItemInfo(Convert.ToInt32(r["Line"]), Convert.ToInt32(r["ItemId"]), r["Name"] as string,
                        Convert.ToInt32(r["Quantity"]), Convert.ToDecimal(r["UnitPrice"])), order.OrderId))
                {
                    order.Items.Add(line);
                }
            }
            return orders;
        }
    }
}
