namespace NorriTo.Model
{
    /// <summary>
    /// 评 论 信 息
    /// </summary>
    public class CommentInfo
    {
        public float Score { get; set; }
    }
}
