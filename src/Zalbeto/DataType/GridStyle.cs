/*
 * Builds WinForms DataGrid column styles for a bound DataSet table and applies one fixed colour
 * and font scheme. The column styles come either straight from each DataColumn or from an array of
 * ZalbetoFieldTypeEntry descriptors. Both builders clear the grid's TableStyles, add a single new
 * table style mapped to the DataMember, and only then call InitGridLayOut, which reads
 * TableStyles[0] and wires GridMoveCell so the current row stays highlighted. The other helpers
 * read the current row through a BindingContext, bind a control's Text to a column of a DataSet's
 * first table, and test whether a row holds only DBNull.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Zalbeto.DataType
{
	public class GridStyle
	{
        /// <summary>
        /// Pixels per character unit: entry widths are multiplied by it when drawn and MaxLength is
        /// divided by it in ZalbetoFieldType.getFieldTypes, so 80 becomes 10 and back to 80.
        /// </summary>
        public static int GridCharWidth = 8;
		public GridStyle()
		{
		}

		#region "Grid 初始化"
		/// <summary>
		/// Needs a table style already at index 0, so it runs after the builders add theirs. Each
		/// call subscribes GridMoveCell again, so styling the same grid twice leaves two
		/// subscriptions per event.
		/// </summary>
		private  static void InitGridLayOut(DataGrid grid1)
        {
            grid1.TableStyles[0].AllowSorting = grid1.AllowSorting;
            grid1.TableStyles[0].AlternatingBackColor = System.Drawing.Color.FromArgb(247, 246, 240);
            grid1.TableStyles[0].BackColor = System.Drawing.Color.FromArgb(237, 236, 230);
            grid1.BackgroundColor = System.Drawing.Color.FromArgb(255, 254, 249);
            grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grid1.CaptionBackColor = System.Drawing.Color.LightGoldenrodYellow;
            grid1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            grid1.CaptionForeColor = System.Drawing.Color.DarkSlateBlue;
            grid1.CaptionVisible = false;
            grid1.FlatMode = true;
            grid1.Font = new System.Drawing.Font("Tahoma", 9F);
            grid1.ReadOnly = true;
            grid1.TableStyles[0].ForeColor = System.Drawing.Color.DarkSlateBlue;
            grid1.TableStyles[0].GridLineColor = System.Drawing.Color.FromArgb(255, 254, 249);
            grid1.TableStyles[0].HeaderBackColor = System.Drawing.Color.SandyBrown;
            grid1.TableStyles[0].HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            grid1.TableStyles[0].HeaderForeColor = System.Drawing.Color.LightGoldenrodYellow;
            grid1.TableStyles[0].RowHeaderWidth = 7;
            grid1.RowHeaderWidth = 7;
            grid1.TableStyles[0].SelectionBackColor = System.Drawing.Color.MidnightBlue;
            grid1.TableStyles[0].SelectionForeColor = System.Drawing.Color.White;
            grid1.Leave += new EventHandler(GridMoveCell);
            grid1.CurrentCellChanged += new EventHandler(GridMoveCell);
		}
        /// <summary>
        /// InitGridStyle負責初始化某一個DataGrid的顯示樣式
        /// </summary>
        /// <param name="grid1">你要set layout的Grid</param>
        public static void InitGridStyle(DataGrid grid1)
        {            
            // With a factor of 1 a column's width equals its MaxLength, e.g. MaxLength 120 gives
            // 120; columns without a MaxLength keep the default width.
            int colwidth = 1;
            
            grid1.BeginInit();
            grid1.TableStyles.Clear();//準備建立新的TableStyle
            DataGridTableStyle ts1 = new DataGridTableStyle();            


            // The grid must be bound to a DataSet whose table is named by DataMember; any other
            // source fails this cast.
            DataSet ds = (DataSet)grid1.DataSource;
            DataTable dt = ds.Tables[grid1.DataMember];
            //自動設定每個Grid Column的長度
            for (int i = 0; i < dt.Columns.Count; i++)
            {                
                DataColumn dc = dt.Columns[i];
               
                if (!dc.ColumnMapping.Equals(System.Data.MappingType.Hidden))
                {
                    
                    if (dc.DataType == Type.GetType("System.Boolean"))
                    {
                        DataGridBoolColumn ts = new DataGridBoolColumn();

                        ts.HeaderText = dc.Caption;
                        ts.MappingName = dc.ColumnName;
                        ts.NullText = "(空)";                        
                        if (dc.MaxLength > 0)
                            ts.Width = (dc.MaxLength) * colwidth;

                        ts1.GridColumnStyles.Add(ts);

                    }
                    else
                    {
                        DataGridTextBoxColumn ts = new DataGridTextBoxColumn();

                        ts.HeaderText = dc.Caption;
                        ts.MappingName = dc.ColumnName;
                        ts.NullText = "(空)";
                        if (dc.MaxLength > 0)
                            ts.Width = (dc.MaxLength) * colwidth;

                        ts1.GridColumnStyles.Add(ts);
                    }
                }
            }
            // The style only applies when its MappingName matches the grid's DataMember.
            ts1.MappingName = grid1.DataMember;
            grid1.TableStyles.Add(ts1);
            InitGridLayOut(grid1);
            grid1.EndInit();
        }
        #endregion
        
        public static void InitGridStyleFormat(DataGrid grid1, ZalbetoFieldTypeEntry[] fldtype)
        {
            DataSet vdst = (DataSet)grid1.DataSource;
            DataTable dt = vdst.Tables[grid1.DataMember];
            InitGridStyleFormat(grid1, fldtype, vdst, dt, true);
        }
        /// <summary>
        /// 初始化資料格的樣式
        /// </summary>
        /// <param name="grid1">資料格</param>
        /// <param name="fldtype">格式</param>
        public static void InitGridStyleFormat(DataGrid grid1, ZalbetoFieldTypeEntry[] fldtype, DataSet da,DataTable dt,bool isReadonly)
        {
           //遮蔽自動綁定，改成手動。
            object vdt = grid1.DataSource;
            // The current source and member are saved here and restored by SetDataBinding at the
            // end, so da and dt.TableName are bound only while the styles are built.
            string vmember = grid1.DataMember;
            grid1.BeginInit();
            grid1.DataSource = da; //暫時隔離綁定。
            grid1.DataMember = dt.TableName;

            #region "Setting TableStyle"
            
            DataGridTableStyle ts1 = new DataGridTableStyle();
            grid1.TableStyles.Clear();//準備建立新的TableStyle
            
            #endregion

            #region "Create GridColumn"
            // fldtype is indexed by column position, so it needs an entry for every column of dt
            // in the same order, as getFieldTypes returns them; each style maps to the entry's
            // FieldName.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn dc = dt.Columns[i];
                
                if (!dc.ColumnMapping.Equals(System.Data.MappingType.Hidden))
                {


                    DataGridColumnStyle dcst;
                    // Type and Align are compared case-sensitively; only "Bool" gets a check box,
                    // and alignment stays at the default for anything but "Center" or "Right".
                    if (fldtype[i].Type.Equals("Bool"))
                    {
                        dcst = new DataGridBoolColumn();

                    }
                    else
                    {
                        dcst = new DataGridTextBoxColumn();
                        if (fldtype[i].Align.Equals("Center"))
                        {
                            dcst.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
                        }
                        if (fldtype[i].Align.Equals("Right"))
                        {
                            dcst.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
                        }
                    }
                    dcst.HeaderText = fldtype[i].Caption;
                    dcst.MappingName = fldtype[i].FieldName;
                    dcst.NullText = "(空)";
                    // Width rules run in order and the last wins: entry Width times GridCharWidth,
                    // then MaxLength if set, then 0 for non-Element mappings. E.g. Width 10 gives
                    // 80, MaxLength 50 makes it 50, and an Attribute column ends at 0, hiding it.
                    if (fldtype[i].Width > 0)
                    {
                        dcst.Width = fldtype[i].Width * GridCharWidth;
                    }
                    if (dc.MaxLength > 0)
                    {
                        dcst.Width = dc.MaxLength;
                    }
                    // Per-column read-only comes from the entry, while InitGridLayOut later sets
                    // the whole grid ReadOnly.
                    dcst.ReadOnly = fldtype[i].Readonly;
                    if (!dc.ColumnMapping.Equals(System.Data.MappingType.Element))
                    {
                        dcst.Width = 0;
                    }
                    ts1.GridColumnStyles.Add(dcst);


                }
            }

            ts1.MappingName = grid1.DataMember;
            grid1.TableStyles.Add(ts1);

            #endregion

            InitGridLayOut(grid1);
            
            grid1.EndInit();
            grid1.SetDataBinding(vdt, vmember);
        }
        

        #region "Grid 事件處理"

        /// <summary>
        /// Selects the whole current row when the current cell changes or the grid loses focus. The
        /// range check uses the DataSet's first table, not the DataMember table, and any failure is
        /// ignored.
        /// </summary>
        public static void GridMoveCell(Object sender, EventArgs e)
        {
            try
            {
                DataGrid g = (DataGrid)sender;
                DataSet ds = (DataSet)g.DataSource;
                if (g.CurrentRowIndex >= 0 && g.CurrentRowIndex < ds.Tables[0].Rows.Count)
                    try
                    {
                        g.Select(g.CurrentRowIndex);
                    }
                    catch
                    {
                    }
            }
            catch
            {
            }

        }

        #endregion
        /// <summary>
        /// A DataSet source is keyed by source and member, anything else (e.g. a DataView) by
        /// source alone. Returns null when Current cannot be read or is not a DataRowView, such as
        /// on an empty list.
        /// </summary>
        public static DataRow getCurrentRow(DataGrid vGrid)
        {
            try
            {
                if (vGrid.DataSource is DataSet)
                {
                    DataRowView drv1 =
                        (DataRowView)vGrid.BindingContext[vGrid.DataSource, vGrid.DataMember].Current;

                    return drv1.Row;

                }
                else
                {

                    DataRowView drv1 =
                        (DataRowView)vGrid.BindingContext[vGrid.DataSource].Current;

                    return drv1.Row;
                }
            }
            catch
            {
                return null;
            } 
            
        }
        /// <summary>
        /// Looks up the currency manager by data source only, so it suits grids bound directly to a
        /// view or table.
        /// </summary>
        public static DataRow getCurrentRowByView(DataGrid vGrid)
        {
            try
            {
                
                DataRowView drv1 =
                    (DataRowView)vGrid.BindingContext[vGrid.DataSource].Current;

                return drv1.Row;
            }
            catch
            {
                return null;
            } 
            
        }
        /// <summary>
        /// Uses the text box's BindingContext, so it returns the row at the position shared by the
        /// controls in that context bound to dv; null on any failure.
        /// </summary>
        public static DataRow getCurrentRowByView(TextBox vText, DataView dv)
        {
            try
            {
                DataRowView drv1 =
                    (DataRowView)vText.BindingContext[dv].Current;                
                    

                return drv1.Row;
            }
            catch
            {
                return null;
            } 
            
        }
        /// <summary>
        /// Always binds to the first table; e.g. table Orders and Field Qty give the path
        /// "Orders.Qty".
        /// </summary>
        public static void BuildText(Control ctl, string Field, DataSet vds)
        {
            ctl.DataBindings.Add(new Binding("Text",vds,vds.Tables[0].TableName+"."+Field));
        }

        /// <summary>
        /// Null rows and rows whose every column is DBNull count as empty; the scan stops at the
        /// first non-null value, and a table with no columns also yields true.
        /// </summary>
        public static bool RowIsNull(DataRow d1)
        {
            if (d1 == null)
                return true;

            bool IsAllNull = true;
            for (int i = 0; i < d1.Table.Columns.Count; i++)
            {
                if (!d1[i].Equals(System.DBNull.Value))
                {
                    IsAllNull = false;
                    break;
                }

            }
            return IsAllNull;
        }
    }
}
