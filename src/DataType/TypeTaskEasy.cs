using System;
using System.Collections.Generic;

namespace DataType
{
    /// <summary>
    /// Reduced task form, with a plain URL array instead of login and init settings.
    /// </summary>
    [Serializable]
    public class TypeTaskEasy
    {
        /// <summary>
        /// 任务的名称。
        /// </summary>
        public string TaskName;
        /// <summary>
        /// 任务描述。配置中不填写无任何影响
        /// </summary>
        public string Description;

        /// <summary>
        /// 线程数. 为1的情况下，将校验TypeSave是否是TXT，如果不是TXT，将处理为TXT
        /// </summary>
        public int Thread = 1;

        /// <summary>
        /// 采集过程中使用的代理
        /// </summary>
        public string Proxy;

        /// <summary>
        /// 待采集的URL数组
        /// </summary>
        public String[] UrlArray;

       
        /// <summary>
        /// 数据存储方式
        /// </summary>
        public DataEnum.Save TypeSave;
        
        /// <summary>
        /// 任务执行列表
        /// </summary>
        public List<object> TaskData;
        /// <summary>
        /// 任务配置的版本
        /// </summary>
        public int Version = 1;

        /// <summary>
        /// Same as TypeTask: TaskData is never null on a new instance.
        /// </summary>
        public TypeTaskEasy()
        {
            TaskData = new List<object>();
        }
    }
}
