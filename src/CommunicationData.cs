namespace Raldatro.FastTransaction.Communication.Data
{
    /// <summary>
    /// Abstract base, so only the request kinds built on it carry an id, callback name and state;
    /// every field starts null until set.
    /// </summary>
    public abstract class CommunicationData
    {
        /// <summary>
        /// 客户端请求时产生的事务ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 服务端响应事件的名称
        /// </summary>
        public string Callback { get; set; }

        /// <summary>
        /// 响应状态
        /// </summary>
        public string State { get; set; }
    }
}
