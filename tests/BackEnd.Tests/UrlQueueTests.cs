/*
 * Checks that a TypeWaitCollectUrl becomes "index url" text and parses back from it. Text without
 * a space must be rejected.
 */
using System;
using DataType;
using Xunit;

namespace BackEnd.Tests
{
    public class UrlQueueTests
    {
        [Fact]
        public void EntryRoundTripsThroughItsText()
        {
            string text = new TypeWaitCollectUrl(3, "http://a.b/c d?e f").ToString();
            Assert.Equal("3 http://a.b/c d?e f", text);

            TypeWaitCollectUrl back = TypeWaitCollectUrl.ToObject(text);
            Assert.Equal(3, back.CollectIndex);
            Assert.Equal("http://a.b/c d?e f", back.Url);
        }

        [Fact]
        public void TextWithoutSpaceThrows()
        {
            Assert.ThrowsAny<ArgumentException>(() => TypeWaitCollectUrl.ToObject("http://a.b/"));
        }
    }
}
