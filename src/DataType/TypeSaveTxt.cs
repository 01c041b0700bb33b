using System;
using System.Text;

namespace DataType
{
    /// <summary>
    /// Text export settings passed along when TypeSave is Txt.
    /// </summary>
    [Serializable]
    public class TypeSaveTxt
    {
        /// <summary>
        /// 模板
        /// </summary>
        public string Templete;
        /// <summary>
        /// 导出的文件存储目录，如果用户没有设置，使用用户文档目录拼接SaveDir的路径
        /// </summary>
        public string FileDir;

        /// <summary>
        /// Name of the exported file.
        /// </summary>
        public string SaveName;
        /// <summary>
        /// 导出的文件夹名字
        /// </summary>
        public string SaveDir = "默认目录";

        /// <summary>
        /// Extension given without a leading dot.
        /// </summary>
        public string Ext = "txt";

        /// <summary>
        /// 导出时文件的编码方式
        /// </summary>
        public Encoding FileEncoding = Encoding.UTF8;

        /// <summary>
        /// 导出文件夹中如果已经存在相同的文件名的处理方式
        /// </summary>
        public DataEnum.SameName SameNameMode = DataEnum.SameName.Skip;
    }
}
