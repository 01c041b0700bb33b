/*
 * Round-trips message classes through XmlSerializer to check that request and reply values
 * survive. ToXml writes an object to a string and FromXml reads one back, each with a serializer
 * built for the static type T. The cases are a send_keywords request with its model list, and a
 * get_task reply whose two URL fields must stay distinct. The last is a get_config reply parsed
 * from hand-written XML that leaves most elements out.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Common;
using DataType;
using Xunit;

namespace BackEnd.Tests
{
    public class MessageTests
    {
        static string ToXml<T>(T message)
        {
            StringWriter sw = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(sw, message);
            return sw.ToString();
        }

        static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void RequestKeepsItsValues()
        {
            // ModelList is filled without ever being assigned, so a new Send must already hold a
            // list.
            send_keywords.Send send = new send_keywords.Send { ClientNo = "c1", ClientType = ClientType.Default, Version = "1.0", UserName = "u", Days = 7 };
            send.ModelList.Add(new send_keywords.Model { IsChecked = true, Url = "http://a/", Keywords = "k1", Ranking = 3 });
            send.ModelList.Add(new send_keywords.Model { Url = "http://b/", Title = "B", IncludeNum = 12 });

            send_keywords.Send back = FromXml<send_keywords.Send>(ToXml(send));

            Assert.Equal("c1", back.ClientNo);
            Assert.Equal(ClientType.Default, back.ClientType);
            Assert.Equal("1.0", back.Version);
            Assert.Equal(7, back.Days);
            Assert.Equal(2, back.ModelList.Count);
            Assert.True(back.ModelList[0].IsChecked);
            Assert.Equal(3, back.ModelList[0].Ranking);
            Assert.Equal("B", back.ModelList[1].Title);
            Assert.Equal(12, back.ModelList[1].IncludeNum);
        }

        [Fact]
        public void TaskReplyKeepsHomePageAndCheckUrlApart()
        {
            get_task.Get get = new get_task.Get();
            // The two URL fields get different values, so any swap or merge between them fails the
            // asserts.
            get.ModelList.Add(new get_task.Model { Taskid = Guid.NewGuid(), SearchEngineHomePage = "http://home/", UrlForCheckKeywords = "http://check/?q=" });

            get_task.Model back = FromXml<get_task.Get>(ToXml(get)).ModelList[0];

            Assert.Equal(get.ModelList[0].Taskid, back.Taskid);
            Assert.Equal("http://home/", back.SearchEngineHomePage);
            Assert.Equal("http://check/?q=", back.UrlForCheckKeywords);
        }

        [Fact]
        public void MissingReplyValuesReadAsDefaults()
        {
            // Only UserLevel is present. XmlSerializer leaves missing elements untouched, so
            // ScoreUsedPerDay's 1 and the empty, non-null ModelList must come from get_config.Get
            // itself.
            get_config.Get get = FromXml<get_config.Get>("<Get><UserLevel>2</UserLevel></Get>");

            Assert.Equal(2, get.UserLevel);
            Assert.Equal(1, get.ScoreUsedPerDay);
            Assert.Empty(get.ModelList);
        }
    }
}
