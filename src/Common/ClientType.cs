namespace Common
{
    /// <summary>
    /// 客户端类型, 随每个请求发送
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// 默认客户端
        /// </summary>
        Default = 0
    }
}
