using System;

namespace DataType
{
    /// <summary>
    /// Start-up settings covering login checking and how the first URLs are produced.
    /// </summary>
    [Serializable]
    public class TypeInit
    {
        /// <summary>
        /// 是否使用登录状态，如果是，未登录将会弹出登录窗口
        /// </summary>
        public bool Login;
        /// <summary>
        /// 使用登录状态时用到的COOKIE
        /// </summary>
        public string Cookie;
        /// <summary>
        /// 登录成功后网页上必定包含的内容
        /// </summary>
        public string[] SuccessLoginTag;
        /// <summary>
        /// 登录成功后的检测页面，本软件会访问这个页面验证登录是否成功，响应状态码如果是200，且内容中含有SuccessLoginTag中的一个即为登录成功
        /// </summary>
        public string LoginSuccessCheckUrl;
        /// <summary>
        /// 创建任务时是否需要弹出窗口获取初始化的URL
        /// </summary>
        public bool CollectInputDialog;
        /// <summary>
        /// 将配置中的InitUrl当做最后一个页面，InitType必须为Input的情况下起作用
        /// </summary>
        public bool InitUrlIsEndLink;
        /// <summary>
        /// 获取初始化URL的类型， 用户直接输入(Input), JS脚本处理后输出(Js)
        /// </summary>
        public DataEnum.InitUrl InitType;
        /// <summary>
        /// 根据配置生成的URL方式，如果此项不为空，以中括号表示用户填写的内容，用中括号表示初始化输出的变量，用<-->表示使用","补齐前面的0数量
        /// </summary>
        public string UrlCreateCode;
        /// <summary>
        /// 初始化URL的集合，如果此项不为空，以中括号表示用户填写的内容，用中括号表示初始化输出的变量，用<-->表示使用","补齐前面的0数量
        /// </summary>
        public string[] UrlArray = null;
        /// <summary>
        /// 获取一个页面时需要用到的属性集
        /// </summary>
        public object HttpParams = null;
    }
}
