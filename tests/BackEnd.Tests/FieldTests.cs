/*
 * Checks how field entries are resolved through ZalbetoFieldType. A name can resolve under its own
 * table, under another table name, or fall back to a String entry captioned with the field name.
 * getFieldTypes over a DataTable must keep column order, and a column's own Caption must win over
 * the looked-up one. A table that shares no name with the looked-up fields must still resolve.
 */
using System;
using System.Data;
using Zalbeto.DataType;
using Xunit;

namespace BackEnd.Tests
{
    public class FieldTests
    {
        [Fact]
        public void FieldIsLookedUpTableThenPublicThenAnywhere()
        {
            // Title under send_keywords must return that table's own caption and width 24.
            ZalbetoFieldTypeEntry own = ZalbetoFieldType.getFieldType("send_keywords", "Title");
            Assert.Equal("网站标题", own.Caption);
            Assert.Equal(24, own.Width);

            ZalbetoFieldTypeEntry shared = ZalbetoFieldType.getFieldType("send_keywords", "Ranking");
            Assert.Equal("排名", shared.Caption);
            Assert.Equal("Right", shared.Align);
            Assert.Equal(typeof(int), shared.DataType);
            Assert.Equal(10, shared.Width);

            // The table name "Other" still yields a caption for IsChecked, so the lookup doesn't
            // need the table name to match.
            ZalbetoFieldTypeEntry other = ZalbetoFieldType.getFieldType("Other", "IsChecked");
            Assert.Equal("选择", other.Caption);
            Assert.Equal("Center", other.Align);

            // An unknown field becomes a String entry captioned with its own name. Its width 10
            // and Left alignment equal StringFormat's values for "String".
            ZalbetoFieldTypeEntry none = ZalbetoFieldType.getFieldType("send_keywords", "Memo");
            Assert.Equal("String", none.Type);
            Assert.Equal("Memo", none.Caption);
            Assert.Equal(10, none.Width);
            Assert.Equal("Left", none.Align);
            Assert.Equal(typeof(string), none.DataType);
        }

        [Fact]
        public void ColumnsGetTypesInColumnOrder()
        {
            DataTable t = new DataTable("send_keywords");
            t.Columns.Add("IsChecked", typeof(bool));
            t.Columns.Add("Title").Caption = "标题";
            t.Columns.Add("Url");
            // MaxLength 80 doesn't reach the entry: Memo's width is still expected to be 10.
            t.Columns.Add("Memo").MaxLength = 80;

            ZalbetoFieldTypeEntry[] e = ZalbetoFieldType.getFieldTypes(t);

            Assert.Equal(new[] { "IsChecked", "Title", "Url", "Memo" }, Array.ConvertAll(e, x => x.FieldName));
            // Through getFieldTypes the unknown Memo column gets an empty Type, unlike
            // getFieldType's "String", yet its DataType is still string.
            Assert.Equal(new[] { "Bool", "String", "String", "" }, Array.ConvertAll(e, x => x.Type));
            Assert.Equal(new[] { "选择", "标题", "网址", "Memo" }, Array.ConvertAll(e, x => x.Caption));
            Assert.Equal(new[] { 4, 24, 30, 10 }, Array.ConvertAll(e, x => x.Width));
            Assert.Equal(typeof(string), e[3].DataType);
        }

        [Fact]
        public void TableWithoutSectionFallsBackToPublicThenAnywhere()
        {
            DataTable t = new DataTable("Other");
            // A hyphenated Prefix is set, and both columns must still resolve.
            t.Prefix = "A-B";
            t.Columns.Add("Ranking");
            t.Columns.Add("IncludeNum");

            ZalbetoFieldTypeEntry[] e = ZalbetoFieldType.getFieldTypes(t);

            Assert.Equal("排名", e[0].Caption);
            Assert.Equal("Int", e[0].Type);
            Assert.Equal("收录数", e[1].Caption);
            Assert.Equal("Right", e[1].Align);
        }
    }
}
