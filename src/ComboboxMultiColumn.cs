/*
 * Draws a combo box whose drop-down shows every column of its bound data as a grid row, while the
 * edit portion shows only the display member. When the data source changes, OnDataSourceChanged
 * copies the bound list into a private DataTable. InitializeDropDownColumn then measures every
 * cell to build one column entry per index and a common row height. SetDropDownSize turns those
 * into the drop-down width and height. OnMeasureItem and OnDrawItem read the same table, column
 * list and row height while painting, so all three must stay in step with the current data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ParametrageZALMETIX5
{
    public class ComboboxMultiColumn : ComboBox
        {
            /// <summary>
            /// Column layout keyed by the table's column index. OnDrawItem and SetDropDownSize look
            /// entries up by key i for i from 0 upward, so every index in that range needs an
            /// entry.
            /// </summary>
            private SortedList<int, MultiColumnComboBoxDropDownListColumn> lstMyCol = new SortedList<int, MultiColumnComboBoxDropDownListColumn>();
            /// <summary>
            /// Start and end colours of the left-to-right gradient painted behind the selected
            /// drop-down row.
            /// </summary>
            private Color cComboBoxSelectedRowGradientColor1 = Color.FromArgb(121, 134, 203);
            private Color cComboBoxSelectedRowGradientColor2 = Color.FromArgb(250, 250, 250);
            /// <summary>
            /// Height of one drop-down row: the largest measured text height plus 2, or 0 when no
            /// row has been measured. It drives both OnMeasureItem and DropDownHeight.
            /// </summary>
            private float sngItemHeight;

            /// <summary>
            /// Horizontal pixel budget per visible column: 1 for the separator line, 2 before the
            /// text and 2 after it.
            /// </summary>
            private const int cstVerticalLineWidth = 1;
            private const int cstSpcBeforeStringText = 2;
            private const int cstSpcAfterStringText = 2;

            /// <summary>
            /// Snapshot of the bound items as rows and columns. It is rebuilt on each data source
            /// change and indexed by item index when drawing.
            /// </summary>
            private DataTable DropDownDataTable = new DataTable();

            private Font fFont;

            /// <summary>
            /// Read-only and hidden from the designer, so the owner-draw mode set in the
            /// constructor cannot be changed from outside.
            /// </summary>
            [Category("CustomProperty")]
            [Description("Colonnes de la dropdownlist")]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public new DrawMode DrawMode
            {
                get { return base.DrawMode; }
            }

            /// <summary>
            /// Exposes the column layout. The list currently held is cleared and rebuilt on each
            /// data source change, so entries set before binding do not survive it.
            /// </summary>
            [Category("CustomProperty")]
            [Description("Colonnes de la dropdownlist")]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public SortedList<int, MultiColumnComboBoxDropDownListColumn> DropDownListColumns
            {
                get { return lstMyCol; }
                set { lstMyCol = value; }
            }

            /// <summary>
            /// Called per item because DrawMode is OwnerDrawVariable. Every row gets the same
            /// height, sngItemHeight rounded to an int, e.g. 21.6 gives 22.
            /// </summary>
            protected override void OnMeasureItem(MeasureItemEventArgs e)
            {
                e.ItemHeight = Convert.ToInt32(sngItemHeight);
            }

            /// <summary>
            /// Upper bound in pixels for the computed drop-down width; 0 or less means no limit.
            /// </summary>
            public int MaximumDropDownWidth { get; set; }

            public ComboboxMultiColumn() : base()
            {
                base.DropDownStyle = ComboBoxStyle.DropDown;
                base.FlatStyle = FlatStyle.System;

                // Owner-draw with variable height is what makes Windows call OnMeasureItem and
                // OnDrawItem for each item.
                if (this.DesignMode == false)
                {
                    base.DrawMode = DrawMode.OwnerDrawVariable;
                }

                // Font     
                fFont = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }

            //paintitem, called for each row
            protected override void OnDrawItem(DrawItemEventArgs e)
            {
                // Windows passes index -1 when there is no item to paint, which would otherwise
                // index outside the table.
                if (e.Index < 0)
                {
                    return;
                }

                // ComboBoxEdit marks the closed box's own text area. Only the row's display member
                // is painted there, in white when selected and black otherwise.
                if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                {
                    Brush myBrush = null;

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        myBrush = Brushes.White;
                    }
                    else
                    {
                        myBrush = Brushes.Black;
                    }

                    e.DrawBackground();

                    // Looks up the row's DisplayMember column by name in the snapshot table, so
                    // DisplayMember must name a column of that table.
                    string strText = Convert.ToString(DropDownDataTable.Rows[e.Index][this.DisplayMember]);

                    e.Graphics.DrawString(strText, fFont, myBrush, new RectangleF(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height));
                }
                else
                {
                    // Drop-down rows: a horizontal gradient marks the selected row in place of the
                    // system highlight.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        using (System.Drawing.Drawing2D.LinearGradientBrush LGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, cComboBoxSelectedRowGradientColor1, cComboBoxSelectedRowGradientColor2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                            e.Graphics.FillRectangle(LGBrush, e.Bounds);
                    }
                    else
                    {
                        e.DrawBackground();
                    }

                    // Silver separator along the bottom pixel row of each item.
                    e.Graphics.DrawLine(Pens.Silver, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 1);

                    // The cell x starts at 0 and advances per visible column by 1 + 2 + width + 2.
                    // With widths 50 and 30, lines are drawn at 0 and 55 and the text starts at 3
                    // and 58.
                    float sngCellX = 0;
                    for (int i = 0; i <= DropDownDataTable.Columns.Count - 1; i++)
                    {
                        // Hidden columns take no space at all, so later columns shift left.
                        if (lstMyCol[i].Visible == true)
                        {
                            e.Graphics.DrawLine(Pens.Silver, sngCellX, e.Bounds.Y, sngCellX, e.Bounds.Y + e.Bounds.Height - 1);

                            sngCellX = sngCellX + cstVerticalLineWidth;
                            sngCellX += cstSpcBeforeStringText;

                            string strText = Convert.ToString(DropDownDataTable.Rows[e.Index][i]);

                            // Text is clipped to the column's measured width.
                            e.Graphics.DrawString(strText, fFont, Brushes.Black, new RectangleF(sngCellX, e.Bounds.Y + 1, lstMyCol[i].Width, e.Bounds.Height));
                            sngCellX = sngCellX + lstMyCol[i].Width + cstSpcAfterStringText;
                        }
                    }
                }

                // The focus rectangle is drawn for both the edit portion and drop-down rows.
                e.DrawFocusRectangle();
            }

            //data source from scratch - created by reflection
            private void LoadDropDownDataTable()
            {
                // Starts from an empty table on each call, so a null or empty source leaves no
                // rows and no columns.
                DropDownDataTable = new DataTable();

                if (this.DataManager == null || this.DataManager.List.Count == 0)
                {
                    return;
                }

                // Arrays become a single column named C holding each element's ToString text.
                if (this.DataManager.List is System.Array)
                {
                    DropDownDataTable.Columns.Add("C");
                    foreach (object obj in this.DataManager.List)
                    {
                        DataRow dr = DropDownDataTable.NewRow();
                        dr[0] = obj.ToString();
                        DropDownDataTable.Rows.Add(dr);
                    }
                }
                else if (this.DataManager.List.GetType() == typeof(System.Data.DataView))
                {
                    // A DataView is copied with ToTable, which keeps the rows its filter and sort
                    // currently expose.
                    DropDownDataTable = ((DataView)this.DataManager.List).ToTable();
                }
                else
                {
                    // Any other list is flattened by reflection. The public properties of the
                    // first item's type become the columns, and every item is read through those
                    // same PropertyInfo objects.
                    PropertyInfo[] piDataTable = this.DataManager.List[0].GetType().GetProperties();

                    foreach (PropertyInfo myProp in piDataTable)
                    {
                        DropDownDataTable.Columns.Add(myProp.Name);
                    }

                    foreach (object myObj in this.DataManager.List)
                    {
                        DataRow dr = DropDownDataTable.NewRow();
                        foreach (PropertyInfo myProp in piDataTable)
                        {
                            dr[myProp.Name] = myProp.GetValue(myObj, null);
                        }

                        DropDownDataTable.Rows.Add(dr);
                    }
                }
            }

            //set the size in pixels of the dropdownlist
            private void SetDropDownSize()
            {
                // The width is the sum of 2 + width + 2 over the visible columns, plus 5. For
                // example, widths 50 and 30 give 54 + 34 + 5 = 93.
                float sngContentWidth = 0;

                for (var i = 0; i <= lstMyCol.Count - 1; i++)
                {
                    if (lstMyCol[i].Visible == true)
                    {
                        sngContentWidth = cstSpcBeforeStringText + sngContentWidth + lstMyCol[i].Width + cstSpcAfterStringText;
                    }
                }

                sngContentWidth = sngContentWidth + 5;

                // More rows than MaxDropDownItems means a scrollbar will show, so the system
                // scrollbar width is added.
                if (DropDownDataTable.Rows.Count > MaxDropDownItems)
                {
                    sngContentWidth = sngContentWidth + SystemInformation.VerticalScrollBarWidth;
                }

                int intDDLWidth = Convert.ToInt32(sngContentWidth);

                if (intDDLWidth <= 0)
                {
                    intDDLWidth = this.Width;
                }

                // The limit only applies when set. For example, 93 with a maximum of 80 becomes
                // 80.
                if (this.MaximumDropDownWidth > 0 && intDDLWidth > this.MaximumDropDownWidth)
                {
                    intDDLWidth = this.MaximumDropDownWidth;
                }

                this.DropDownWidth = intDDLWidth;

                // With no measured rows the drop-down is as tall as the control. Otherwise it
                // holds MaxDropDownItems rows, e.g. 22 × 8 = 176 pixels.
                if (sngItemHeight == 0)
                {
                    this.DropDownHeight = this.Height;
                }
                else
                {
                    DropDownHeight = (Convert.ToInt32(sngItemHeight) * MaxDropDownItems);
                }
            }

            //for each datatable rows + columns
            //- get the row with the most length
            private void InitializeDropDownColumn()
            {
                // Clearing drops any previous layout, including visibility set on earlier entries.
                lstMyCol.Clear();

                // A Graphics for the control is needed to measure text in fFont. It is disposed
                // after the loop.
                Graphics g = this.CreateGraphics();

                SizeF mySize = new SizeF();

                sngItemHeight = 0;

                foreach (DataRow row in DropDownDataTable.Rows)
                {
                    for (int i = 0; i <= DropDownDataTable.Columns.Count - 1; i++)
                    {
                        mySize = g.MeasureString(Convert.ToString(row[i]), fFont);

                        // The stored value already includes the +2, so it only grows when a cell
                        // is taller than that. For example, heights 20 then 21 leave 22.
                        if (sngItemHeight < mySize.Height)
                        {
                            sngItemHeight = mySize.Height + 2;
                        }

                        if (lstMyCol.ContainsKey(i))
                        {
                            // Each column keeps the widest cell plus 1 for the separator line.
                            // This setter raises the column's change event, which reruns
                            // SetDropDownSize.
                            if (lstMyCol[i].Width < mySize.Width)
                            {
                                lstMyCol[i].Width = mySize.Width + cstVerticalLineWidth;
                            }
                        }
                        else
                        {
                            // New entries get their width and visibility before the handler is
                            // attached, so creating them triggers no resize. Later changes to
                            // Width or Visible do trigger one.
                            var myC = new MultiColumnComboBoxDropDownListColumn();
                            myC.Width = mySize.Width + cstVerticalLineWidth;
                            myC.Visible = true;

                            lstMyCol.Add(i, myC);

                            myC.MultiColumnComboBoxDropDownListColumnChanged += SetDropDownSize;
                        }
                    }
                }
                g.Dispose();
                //get the max width for dropdownlist in pixels and also number of items to display before the scrollbar
                SetDropDownSize();
            }

            //bind on load/reload of the control
            protected override void OnDataSourceChanged(EventArgs e)
            {
                // The base call comes first so that DataManager reflects the new source before the
                // table is rebuilt. The table must be loaded before the columns are measured from
                // it.
                base.OnDataSourceChanged(e);

                LoadDropDownDataTable();

                InitializeDropDownColumn();
            }
        }
}
