using System;

namespace Raldatro.FastTransaction.Communication.Data
{
    /// <summary>
    /// Moves Amount from SourceId to TargetId; nothing here stops both ids being equal, and Guid
    /// fields default to Guid.Empty.
    /// </summary>
    public class TradeData : CommunicationData
    {
        /// <summary>
        /// 来源账号ID
        /// </summary>
        public Guid SourceId { get; set; }

        /// <summary>
        /// 目标账号ID
        /// </summary>
        public Guid TargetId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public uint Amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
