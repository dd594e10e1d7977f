using System;

namespace Raldatro.FastTransaction.Communication.Data
{
    /// <summary>
    /// Spends from one account against an outside system's order; Amount is unsigned, so a negative
    /// value cannot be expressed and direction comes from the type.
    /// </summary>
    public class ExpendData : CommunicationData
    {
        /// <summary>
        /// 账号ID
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// 外部系统ID
        /// </summary>
        public Guid OuterSystemId { get; set; }

        /// <summary>
        /// 外部系统订单ID
        /// </summary>
        public string OuterOrderId { get; set; }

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
