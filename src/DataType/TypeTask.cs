using System;
using System.Collections.Generic;

namespace DataType
{
    /// <summary>
    /// Full task configuration; stored values override what the user would otherwise enter.
    /// </summary>
    [Serializable]
    public class TypeTask
    {
        /// <summary>
        /// 任务的名称。
        /// 配置中如果该值为空将会让用户填写，否则将不会弹出填写窗口。
        /// 配置中如果该值不为空将替换用户填写的内容。
        /// </summary>
        public string TaskName;
        /// <summary>
        /// 任务描述。配置中不填写无任何影响
        /// </summary>
        public string Description;
        /// <summary>
        /// 任务文件是否加密存储
        /// </summary>
        public bool Encryption;
        /// <summary>
        /// 任务文件加密密码, 使用本软件Task.Save(path string,password string)的方式保存到硬盘的文件可直接不填，使用path存储到硬盘的文件，可以此处填写，如果不填也可以，程序会给到一个默认的密码。
        /// </summary>
        public string Pass;
        /// <summary>
        /// 线程数
        /// </summary>
        public int Thread = 1;
        /// <summary>
        /// 内存中允许存储多少个对象后存储到Disk/Db中
        /// </summary>
        public int GetCount = 1;
        /// <summary>
        /// 是否允许用户设置线程数，是否允许用户设置GetCount；配置中如果为False, 则无法设置，否则根据实际
        /// </summary>
        public bool GetCountDial = false;
        /// <summary>
        /// 每个线程采集一个对象后的间隔时间
        /// </summary>
        public int GetSpanTime;
        /// <summary>
        /// 获取任务出错时的间隔间间
        /// </summary>
        public int ErrorSpanTime;
        /// <summary>
        /// 当采集到此关键词时进行错误重试; 如果此值为空，则无任何影响
        /// </summary>
        public string[] ErrorKeyword;
        /// <summary>
        /// 是否允许用户设置
        /// </summary>
        public bool ErrorKeywordDial = false;

        /// <summary>
        /// 采集过程中使用的代理
        /// </summary>
        public string Proxy;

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
        /// TaskData starts as an empty list so callers can add steps without a null check.
        /// </summary>
        public TypeTask()
        {
            // Entries are untyped, so readers must cast each item to its concrete rule type.
            TaskData = new List<object>();
        }
    }
}
