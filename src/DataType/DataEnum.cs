using System;

namespace DataType
{
    /// <summary>
    /// Marked Serializable so the enums can travel inside serialized task configuration.
    /// </summary>
    [Serializable]
    public class DataEnum
    {
        //导出文件夹中文件同名时的操作类型
        public enum SameName
        {
            /// <summary>
            /// 跳过
            /// </summary>
            Skip = 0,
            /// <summary>
            /// 覆盖
            /// </summary>
            Overwrite = 1,
            /// <summary>
            /// 追加
            /// </summary>
            Add = 2,

            /// <summary>
            /// 重命名导出文件
            /// </summary>
            ReName = 3
        }

        /// <summary>
        /// Numeric values are stored in task files, so existing numbers must not be renumbered.
        /// </summary>
        public enum Save
        {
            /// <summary>
            /// TXT文本文件,  使用时需传递 TypeSaveTxt 对象
            /// </summary>
            Txt = 0,
            /// <summary>
            /// Microsoft Access数据库, 根据数据中的第一个内容，并且该内容是键名，无特殊符号 创建表 使用时需传递OleDbConnection对象
            /// 数据类型全部使用文本
            /// </summary>
            Access = 1,
            /// <summary>
            /// MicSoft SQL2000以上数据库, 根据数据中的第一个内容，并且该内容是键名，无特殊符号 创建表 使用时需传递SqlConnection对象
            /// 数据类型全部使用文本
            /// </summary>
            MsSql = 2,
            /// <summary>
            /// Oracle数据库， 根据数据中的第一个内容，并且该内容是键名，无特殊符号 创建表 使用时需传递OracleConnection对象
            /// 数据类型全部使用文本
            /// </summary>
            Oracle = 3
        }
        /// <summary>
        /// Html filters the finished content, while Url filters links during collection and needs
        /// its other parameters set.
        /// </summary>
        public enum Filter
        {
            /// <summary>
            /// 过滤完成的HTML中的数据
            /// </summary>
            Html = 0,
            /// <summary>
            /// 在过滤HTML时过滤URL, url采集，采用此方式，必须设置其他参数，否则将会过滤掉，但不保证会去掉业务上的重复
            /// </summary>
            Url = 1
        }//过滤类型
        /// <summary>
        /// Run state of a task, from not started through waiting to collecting.
        /// </summary>
        public enum Task
        {
            /// <summary>
            /// 未开始
            /// </summary>
            None = 0,
            /// <summary>
            /// 正在等待采集
            /// </summary>
            Wait = 1,
            /// <summary>
            /// 正在采集
            /// </summary>
            Run = 2
        }//任务状态
        /// <summary>
        /// Normal matches TypeTask and Easy matches TypeTaskEasy.
        /// </summary>
        public enum TaskType
        {
            /// <summary>
            /// 普通任务
            /// </summary>
            Normal = 0,
            /// <summary>
            /// 简洁任务
            /// </summary>
            Easy = 1
        }
        /// <summary>
        /// Source of the starting URLs; Input is the only type under which InitUrlIsEndLink
        /// applies.
        /// </summary>
        public enum InitUrl
        {
            /// <summary>
            /// 直接使用用户输入的URL
            /// </summary>
            Input = 0,

            /// <summary>
            /// 采集一个JS地址, 执行自定义的JS , 返回数组. 每行一个数据. 
            /// </summary>
            Js=1,

            /// <summary>
            /// 采集一个百度搜索页面前N页的链接.
            /// </summary>
            Keyword=2
        }
    }
}
