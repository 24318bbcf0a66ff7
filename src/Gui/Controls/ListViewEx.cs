/*
 * A ListView subclass that sorts its rows by a clicked column and draws a sort arrow on that
 * column's header through Win32 messages. Its constructor, the Order and SortColumn setters and
 * the click handler all read or write one ListViewColumnSorter. Clicking the current sort column
 * flips the direction, clicking another column switches to it ascending, and a Ctrl-click
 * recreates the handle instead of sorting. Callers that change the properties directly must then
 * call the public SetSortIcon to bring the header arrows in line.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Cysarix.Android.Localization.Gui.Controls
{
    internal sealed class ListViewEx : ListView
    {
        #region Constructors

        public ListViewEx()
        {
            // The field initializer runs before this body, so the sorter exists here, and Sort()
            // will use it.
            ListViewItemSorter = _mLvwColumnSorter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only; it changes only the sorter, so the rows and header arrows stay as they are
        /// until Sort() and SetSortIcon run.
        /// </summary>
        public SortOrder Order
        {
            set
            {
                _mLvwColumnSorter.Order = value;
            }
        }

        public int SortColumn
        {
            set
            {
                _mLvwColumnSorter.SortColumn = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the header control with LVM_GETHEADER. For each column it reads the format with
        /// HDM_GETITEM, where the HDI_FORMAT mask limits the read to fmt. It then changes the arrow
        /// bits and writes them back with HDM_SETITEM.
        /// </summary>
        private static void SetSortIcon(ListView listView, int columnIndex, SortOrder order)
        {
            var handle = SendMessage(listView.Handle, LvmGetheader, IntPtr.Zero, IntPtr.Zero);
            for (var i = 0; i <= listView.Columns.Count - 1; ++i)
            {
                var columnIntPtr = new IntPtr(i);
                var lvcolumn = new Lvcolumn { mask = HdiFormat };
                SendMessageLVCOLUMN(handle, HdmGetitem, columnIntPtr, ref lvcolumn);
                if (order != SortOrder.None && i == columnIndex)
                {
                    switch (order)
                    {
                        case SortOrder.Ascending:
                            // The opposite arrow bit is cleared first so a column never shows both
                            // arrows. For example, fmt 0x1200 (down, bitmap on right) becomes
                            // 0x1400 after switching to ascending.
                            lvcolumn.fmt &= ~HdfSortdown;
                            lvcolumn.fmt |= HdfSortup;
                            lvcolumn.fmt |= HdfBitmapOnRight;
                            break;
                        case SortOrder.Descending:
                            lvcolumn.fmt &= ~HdfSortup;
                            lvcolumn.fmt |= HdfSortdown;
                            lvcolumn.fmt |= HdfBitmapOnRight;
                            break;
                        case SortOrder.None:
                            lvcolumn.fmt |= HdfBitmapOnRight;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("order", order, null);
                    }
                }
                else
                {
                    // Clearing every other column removes the arrow left on the previous sort
                    // column.
                    lvcolumn.fmt &= ~HdfSortup & ~HdfSortdown & ~HdfBitmapOnRight;
                }
                SendMessageLVCOLUMN(handle, HdmSetitem, columnIntPtr, ref lvcolumn);
            }
        }

        public void SetSortIcon()
        {
            SetSortIcon(this, _mLvwColumnSorter.SortColumn, _mLvwColumnSorter.Order);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            // A null argument returns at once, without the base call, so no ColumnClick event is
            // raised.
            if (e == null) return;
            else if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                RecreateHandle();
            }
            else
            {
                // Grouping is switched off only when groups exist and are shown, before the sort
                // runs.
                if (ShowGroups && Groups.Count > 0)
                {
                    ShowGroups = false;
                }

                // Determine if clicked column is already the column that is being sorted.
                if (e.Column == _mLvwColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    _mLvwColumnSorter.Order =
                        _mLvwColumnSorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                }
                else
                {
                    // Invalidate(true) repaints the control and its child windows, which include
                    // the header.
                    Invalidate(true);

                    // Set the column number that is to be sorted; default to ascending.
                    _mLvwColumnSorter.SortColumn = e.Column;
                    _mLvwColumnSorter.Order = SortOrder.Ascending;
                }

                // Perform the sort with these new sort options.
                Sort();
                SetSortIcon(this, _mLvwColumnSorter.SortColumn, _mLvwColumnSorter.Order);
            }
            // Runs after sorting and after a Ctrl-click, so ColumnClick subscribers see the new
            // sort state.
            base.OnColumnClick(e);
        }

        #endregion

        #region API Methods

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessageLVCOLUMN(IntPtr hWnd, int msg, IntPtr wParam, ref Lvcolumn lPlvcolumn);

        #endregion

        #region API Structures

        /// <summary>
        /// Only mask and fmt are set or read. The other fields place fmt at its offset in the
        /// marshalled layout, so reordering or removing them would move it.
        /// </summary>
        private struct Lvcolumn
        {
            public int mask;
            private readonly int cx;

            [MarshalAs(UnmanagedType.LPTStr)]
            private readonly string pszText;

            private readonly IntPtr hbm;
            private readonly int cchTextMax;
            public int fmt;
            private readonly int iSubItem;
            private readonly int iImage;
            private readonly int iOrder;
        }

        #endregion

        #region Constants

        /// <summary>
        /// The header item messages are offsets from the header base, and the get-header message is
        /// an offset from the list-view base.
        /// </summary>
        private const int HdmFirst = 0x1200;
        private const int LvmFirst = 0x1000;
        private const int HdiFormat = 0x4;
        private const int HdmGetitem = HdmFirst + 11;
        private const int HdmSetitem = HdmFirst + 12;
        private const int LvmGetheader = LvmFirst + 31;
        private const int HdfLeft = 0;
        private const int HdfSortup = 0x400;
        private const int HdfSortdown = 0x200;
        private const int HdfBitmapOnRight = 0x1000;

        #endregion

        /// <summary>
        /// Readonly, so the instance set as ListViewItemSorter is the same one the properties and
        /// the click handler change.
        /// </summary>
        private readonly ListViewColumnSorter _mLvwColumnSorter = new ListViewColumnSorter();
    }
}
