/*
 * Builds a DataSet table whose columns mirror the public properties of send_keywords.Model and
 * fills it with three sample rows. It prints one field-type entry per column to the console, then
 * shows the table in a DataGrid. The same entries from getFieldTypes drive both the printed list
 * and the grid's column styles.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DataType;
using Zalbeto.DataType;

namespace Example
{
    /// <summary>
    /// 把三行关键词放进表中, 打印各列的字典信息, 再用样式化的 DataGrid 显示出来
    /// </summary>
    static class Program
    {
        static void Main()
        {
            send_keywords.Model[] rows =
            {
                new send_keywords.Model { IsChecked = true, Url = "http://www.example.com/", Keywords = "网站优化", Ranking = 3, Title = "示例网站", UrlPrefix = "www.example.com", IncludeNum = 120, SearchEngine = "Baidu" },
                new send_keywords.Model { Url = "http://shop.example.com/", Keywords = "网店", Ranking = 12, Title = "示例网店", UrlPrefix = "shop.example.com", IncludeNum = 45, SearchEngine = "Google" },
                new send_keywords.Model { Url = "http://blog.example.com/", Keywords = "博客", Ranking = 0, Title = "", UrlPrefix = "blog.example.com", IncludeNum = 0, SearchEngine = "Bing" },
            };

            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("send_keywords");
            // Columns are added in the order GetProperties returns. Each row's values come from
            // the same props array, so every value lands in its matching column.
            PropertyInfo[] props = typeof(send_keywords.Model).GetProperties();
            foreach (PropertyInfo p in props)
                table.Columns.Add(p.Name, p.PropertyType);
            foreach (send_keywords.Model m in rows)
                table.Rows.Add(Array.ConvertAll(props, p => p.GetValue(m, null)));

            ZalbetoFieldTypeEntry[] entries = ZalbetoFieldType.getFieldTypes(table);
            foreach (ZalbetoFieldTypeEntry e in entries)
                Console.WriteLine("{0,-14}{1,-10}{2,-8}{3,4}  {4}", e.FieldName, e.Caption, e.Type, e.Width, e.Align);

            Form form = new Form { Text = "send_keywords", Width = 900, Height = 200 };
            DataGrid grid = new DataGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            grid.SetDataBinding(ds, "send_keywords");
            GridStyle.InitGridStyleFormat(grid, entries);
            // Run blocks until the form is closed.
            Application.Run(form);
        }
    }
}
