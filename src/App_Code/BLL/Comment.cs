namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using NorriTo.Model;

    /// <summary>
    /// 评 论 : type 为 评 论 对 象 的 类 型 , 如 "shop"
    /// </summary>
    public class Comment
    {
        /// <summary>
        /// 平 均 评 分 , 无 评 论 时 为 0
        /// </summary>
        public float GetAvgScore(int targetId, string type)
        {
            return Convert.ToSingle(SqliteHelper.Scalar(
                "SELECT AVG(Score) FROM Comment WHERE TargetId = @p0 AND Type = @p1", targetId, type));
        }

        /// <summary>
        /// 商 家 平 均 配 送 时 间 ( 分 钟 )
        /// </summary>
        public double GetShopShipTime(int shopId)
        {
            return Convert.ToDouble(SqliteHelper.Scalar(
                "SELECT AVG(ShipTime) FROM Comment WHERE TargetId = @p0 AND Type = 'shop'", shopId));
        }

        public IList<CommentInfo> GetCommentsByType(int targetId, string type)
        {
            return SqliteHelper.Query("SELECT Score FROM Comment WHERE TargetId = @p0 AND Type = @p1",
                r => new CommentInfo { Score = Convert.ToSingle(r[0]) }, targetId, type);
        }
    }
}
