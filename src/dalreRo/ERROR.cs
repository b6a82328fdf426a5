using System;
using System.Collections.Generic;

namespace dalreRo
{
    /// <summary>
    /// 错误提示内容信息
    /// </summary>
    public class ERROR
    {
        /// <summary>
        /// 错误编码和信息
        /// </summary>
        public static Dictionary<int, String> code = new Dictionary<int, string>()
        {
            {400, "socket连接错误"},
            {500, "服务器未知错误"},
            {501, "服务器错误：获取的消息格式不正确"},
            {510, "服务器错误：未获取正确的csrftoken" },
            {511, "服务器错误：未能获取到音频推送地址" },
            {600, "客户端错误"},
            {601, "未登录"},
            {602, "文件转换发生错误"},
            {603, "待上传的文件不存在"},
            {604, "文件上传过程发生错误"}
        };
    }
}
