using System;

namespace dalreRo
{
    /// <summary>
    /// 业务处理过程中的异常信息处理类
    /// </summary>
    class HandlerException : ApplicationException
    {
        /// <summary>
        /// Stays 0 unless the code-and-cause constructor is used, and 0 is not a key in ERROR.code.
        /// </summary>
        private int errorCode;
        /// <summary>
        /// Holds the cause passed in; it is not passed to the base constructor, so the inherited
        /// InnerException stays null.
        /// </summary>
        private Exception innerException;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HandlerException()
        {
        }

        /// <summary>
        /// 构建自定义异常类
        /// </summary>
        /// <param name="msg">异常描述字符串</param>
        public HandlerException(string msg) : base(msg)
        {
        }

        /// <summary>
        /// 构建自定义异常类
        /// 作用：添加自定义显示异常信息，并在后台显示完整异常信息
        /// </summary> 
        /// <param name="msg">显示的异常信息</param>
        /// <param name="innerException">完整的异常信息</param>
        public HandlerException(string msg, Exception innerException) : base(msg)
        {
            this.innerException = innerException;
        }

        /// <summary>
        /// 构建异常处理类
        /// </summary>
        /// <param name="errorCode">错误代码</param>
        /// <param name="innerException">内部异常详细信息</param>
        public HandlerException(int errorCode, Exception innerException) : base(ERROR.code[errorCode])
        {
            // The base call looks up ERROR.code first, so a code missing from that table throws
            // KeyNotFoundException before this body runs.
            this.errorCode = errorCode;
            this.innerException = innerException;
        }
        
        /// <summary>
        /// 获取异常信息描述
        /// </summary>
        /// <returns>异常信息描述</returns>
        public string GetError()
        {
            return this.Message;
        }

        /// <summary>
        /// 获取异常错误编码
        /// </summary>
        /// <returns>异常错误编码</returns>
        public int GetErrorCode()
        {
            // Returns 0 for exceptions built from a message only.
            return errorCode;
        }
    }
}
