using System;

namespace DorneLix.Network
{
    /// <summary>
    /// 收到未知消息时抛出的异常。
    /// </summary>
    sealed class UnknownCommandException : ApplicationException
    {
        /// <summary>
        /// 创建一个未知消息异常。
        /// </summary>
        /// <param name="command">命令号。</param>
        public UnknownCommandException(ushort command) : base("unknown message command: " + command)
        {
        }
    } // class UnknownCommandException
}
