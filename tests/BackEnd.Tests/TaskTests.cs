/*
 * Checks that task objects survive a round trip through a temporary file with BinaryFormatter. The
 * objects include items of several derived types in TaskData, enum settings, a two-dimensional
 * string array, an unsigned length and an Encoding. ThroughFile writes and reads with separate
 * streams and deletes the file in a finally block, so the file is removed even when serialization
 * throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using DataType;
using Xunit;

namespace BackEnd.Tests
{
    public class TaskTests
    {
        static T ThroughFile<T>(T task)
        {
            // GetTempFileName creates an empty file, which File.Create then truncates and writes.
            string path = Path.GetTempFileName();
            try
            {
                // The using block closes the write stream before the file is reopened, so every
                // written byte is on disk when it's read.
                using (FileStream fs = File.Create(path))
                    new BinaryFormatter().Serialize(fs, task);
                using (FileStream fs = File.OpenRead(path))
                    return (T)new BinaryFormatter().Deserialize(fs);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TaskFileReadsBackWhole()
        {
            TypeTask task = new TypeTask { TaskName = "t", Thread = 4, TypeSave = DataEnum.Save.MsSql };
            // TaskData holds items of different types, and the asserts cast each one back by
            // position, so both order and concrete type must survive.
            task.TaskData.Add(new TypeInit { InitType = DataEnum.InitUrl.Keyword, UrlArray = new[] { "http://a/" } });
            task.TaskData.Add(new TypeCollectUrlList { CollectUrlList = new List<TypeCollectUrl> { new TypeCollectUrl { Name = "u", Repeater = true } } });
            TypeFilter filter = new TypeFilter { FilterType = DataEnum.Filter.Url, MinLength = 5, ContentReplace = new[,] { { "a", "b" } } };
            task.TaskData.Add(new TypeCollectHtmlList { CollectHtmlList = new List<TypeCollectHtml> { new TypeCollectHtml { Name = "h", Filter = filter } } });
            task.TaskData.Add(new TypeSaveTxt { FileEncoding = Encoding.Unicode, SameNameMode = DataEnum.SameName.ReName });

            TypeTask back = ThroughFile(task);

            Assert.Equal("t", back.TaskName);
            Assert.Equal(4, back.Thread);
            Assert.Equal(DataEnum.Save.MsSql, back.TypeSave);
            Assert.Equal(4, back.TaskData.Count);
            TypeInit init = (TypeInit)back.TaskData[0];
            Assert.Equal(DataEnum.InitUrl.Keyword, init.InitType);
            Assert.Equal("http://a/", init.UrlArray[0]);
            Assert.True(((TypeCollectUrlList)back.TaskData[1]).CollectUrlList[0].Repeater);
            TypeFilter f = ((TypeCollectHtmlList)back.TaskData[2]).CollectHtmlList[0].Filter;
            Assert.Equal(DataEnum.Filter.Url, f.FilterType);
            // MinLength is compared with 5u, so it is unsigned.
            Assert.Equal(5u, f.MinLength);
            // Index [0, 1] is the second column of the first row, the "b" set above.
            Assert.Equal("b", f.ContentReplace[0, 1]);
            TypeSaveTxt save = (TypeSaveTxt)back.TaskData[3];
            // The Encoding must read back equal to Encoding.Unicode.
            Assert.Equal(Encoding.Unicode, save.FileEncoding);
            Assert.Equal(DataEnum.SameName.ReName, save.SameNameMode);
            // SaveDir is never set, so the expected text is the value TypeSaveTxt starts with,
            // carried through the file.
            Assert.Equal("默认目录", save.SaveDir);
        }

        [Fact]
        public void EasyTaskReadsBackWhole()
        {
            TypeTaskEasy task = new TypeTaskEasy { UrlArray = new[] { "http://a/", "http://b/" }, TypeSave = DataEnum.Save.Oracle };
            // The filter sits inside an item, so the nested TypeFilter and its tag array must
            // serialize too.
            task.TaskData.Add(new TypeEasyItemFilter { EmptyFilter = false, Filter = new TypeFilter { MustContainTag = new[] { "<p>" } } });

            TypeTaskEasy back = ThroughFile(task);

            Assert.Equal(new[] { "http://a/", "http://b/" }, back.UrlArray);
            Assert.Equal(DataEnum.Save.Oracle, back.TypeSave);
            TypeEasyItemFilter item = (TypeEasyItemFilter)back.TaskData[0];
            Assert.False(item.EmptyFilter);
            Assert.Equal("<p>", item.Filter.MustContainTag[0]);
        }
    }
}
