namespace NorriTo.Model
{
    using System;

    /// <summary>
    /// 用 户 资 料 中 的 帐 户 信 息
    /// </summary>
    [Serializable]
    public class AccountInfo
    {
        public string Phone { get; set; }
    }
}
