/*
 * Exercises GridStyle against a shown Windows Forms DataGrid bound to a five-column send_keywords
 * table; one column is Hidden and one is mapped as an Attribute. Each test gets a fresh form, grid
 * and table from the constructor, and Dispose disposes the form together with the controls added
 * to it. The cases cover building column styles with and without field entries and finding the
 * current row through a grid, a DataView or a text binding. They also cover filling a TextBox from
 * a DataSet and deciding when a row counts as null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalbeto.DataType;
using Xunit;

namespace BackEnd.Tests
{
    public class GridTests : IDisposable
    {
        readonly Form form = new Form();
        readonly DataGrid grid = new DataGrid();
        readonly DataSet ds = new DataSet();
        readonly DataTable table;

        public GridTests()
        {
            table = ds.Tables.Add("send_keywords");
            table.Columns.Add("IsChecked", typeof(bool));
            table.Columns.Add("Title").MaxLength = 50;
            // The Hidden column is expected to get no column style, so only four of the five
            // columns are styled.
            table.Columns.Add("Secret").ColumnMapping = MappingType.Hidden;
            table.Columns.Add("Ranking", typeof(int));
            // Url is Attribute-mapped yet still gets a style; when styled from field entries its
            // expected width is 0.
            table.Columns.Add("Url").ColumnMapping = MappingType.Attribute;
            table.Rows.Add(true, "A", "x", 1, "http://a/");
            table.Rows.Add(false, "B", "y", 2, "http://b/");
            form.Controls.Add(grid);
            grid.SetDataBinding(ds, "send_keywords");
            // Showing the form creates the controls' handles before any test runs.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void InitGridStyleMakesColumnStyles()
        {
            GridStyle.InitGridStyle(grid);

            GridColumnStylesCollection cs = grid.TableStyles[0].GridColumnStyles;
            // Without entries, styles come from the bound table: the bool column becomes a
            // check-box column, Title's MaxLength 50 becomes its width, and the grid turns
            // read-only.
            Assert.Equal(4, cs.Count);
            Assert.IsType<DataGridBoolColumn>(cs[0]);
            Assert.IsType<DataGridTextBoxColumn>(cs[1]);
            Assert.Equal(50, cs[1].Width);
            Assert.Null(cs["Secret"]);
            Assert.Equal(Color.SandyBrown, grid.TableStyles[0].HeaderBackColor);
            Assert.True(grid.ReadOnly);
        }

        [Fact]
        public void InitGridStyleFormatUsesFieldTypes()
        {
            GridStyle.InitGridStyleFormat(grid, ZalbetoFieldType.getFieldTypes(table));

            Assert.Same(ds, grid.DataSource);
            Assert.Equal("send_keywords", grid.DataMember);
            Assert.Equal("send_keywords", grid.TableStyles[0].MappingName);
            GridColumnStylesCollection cs = grid.TableStyles[0].GridColumnStyles;
            Assert.Equal(4, cs.Count);
            Assert.IsType<DataGridBoolColumn>(cs["IsChecked"]);
            Assert.Equal("选择", cs["IsChecked"].HeaderText);
            // Title's MaxLength of 50 is used as the width as-is: it isn't scaled by GridCharWidth
            // and isn't the looked-up width of 24.
            Assert.Equal(50, cs["Title"].Width);
            Assert.Equal(HorizontalAlignment.Right, cs["Ranking"].Alignment);
            // 8 is the width in characters that StringFormat gives the "Int" type; the grid scales
            // it by GridCharWidth.
            Assert.Equal(8 * GridStyle.GridCharWidth, cs["Ranking"].Width);
            Assert.Equal(0, cs["Url"].Width);
            Assert.Null(cs["Secret"]);
        }

        [Fact]
        public void MovingTheCellSelectsAndGivesItsRow()
        {
            GridStyle.InitGridStyleFormat(grid, ZalbetoFieldType.getFieldTypes(table));
            // DataGridCell takes the row first, so this moves to the second row, and only that row
            // must become selected.
            grid.CurrentCell = new DataGridCell(1, 0);

            Assert.Same(table.Rows[1], GridStyle.getCurrentRow(grid));
            Assert.True(grid.IsSelected(1));
            Assert.False(grid.IsSelected(0));
            // A grid with no data source yields null.
            Assert.Null(GridStyle.getCurrentRow(new DataGrid()));

            KeywordSet typed = new KeywordSet();
            typed.Merge(table);
            DataGrid typedGrid = new DataGrid();
            form.Controls.Add(typedGrid);
            // Merge copies the rows into the DataSet subclass, so the expected row is the copy in
            // typed, not the original in table.
            typedGrid.SetDataBinding(typed, "send_keywords");
            typedGrid.CurrentRowIndex = 1;
            Assert.Same(typed.Tables[0].Rows[1], GridStyle.getCurrentRow(typedGrid));
        }

        class KeywordSet : DataSet { }

        [Fact]
        public void ViewsAndTextBindingsFollowTheirRow()
        {
            DataGrid viewGrid = new DataGrid();
            form.Controls.Add(viewGrid);
            // Bound straight to a DataView, the grid at position 1 must give the underlying
            // DataRow.
            viewGrid.DataSource = table.DefaultView;
            viewGrid.CurrentRowIndex = 1;
            Assert.Same(table.Rows[1], GridStyle.getCurrentRowByView(viewGrid));

            TextBox box = new TextBox();
            form.Controls.Add(box);
            box.DataBindings.Add("Text", table.DefaultView, "Title");
            // DefaultView is one instance, and the box and viewGrid share the form's
            // BindingContext, so the box sees the same position 1 that viewGrid set.
            Assert.Same(table.Rows[1], GridStyle.getCurrentRowByView(box, table.DefaultView));

            TextBox text = new TextBox();
            form.Controls.Add(text);
            GridStyle.BuildText(text, "Title", ds);
            Assert.Equal("A", text.Text);
        }

        [Fact]
        public void RowIsNullOnlyForNoRowOrAllDBNull()
        {
            Assert.True(GridStyle.RowIsNull(null));
            // A fresh row from NewRow has every column DBNull and counts as null; row 0 holds
            // values and doesn't.
            Assert.True(GridStyle.RowIsNull(table.NewRow()));
            Assert.False(GridStyle.RowIsNull(table.Rows[0]));
        }
    }
}
