using System;

namespace Raldatro.FastTransaction.Communication.Data
{
    /// <summary>
    /// Same fields as ExpendData but a separate type, so the message kind alone tells recharge from
    /// spend; Amount is unsigned and cannot be negative.
    /// </summary>
    public class RechargeData : CommunicationData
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
