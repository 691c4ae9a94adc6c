// Stand-in for the framework's page base class (PageBase): lifecycle, toolbar hooks and the toolbar Save over the page's grids.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;

namespace Selneza.Asp.Windows.Forms
{
    public class PageBase : UserControl
    {
        private readonly Panel _mainArea = new Panel();
        private readonly ButtonVSCollection _customButtons = new ButtonVSCollection();
        private Control[] _grids = new Control[0];
        private FlexGrid _focusedGrid;

        public PageBase()
        {
            CreatedInstance = true;
            _mainArea.Name = "_MainArea";
            _mainArea.Dock = DockStyle.Fill;
            Controls.Add(_mainArea);
        }

        public class MergeSort : global::Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.MergeSort
        {
        }

        protected static GlobalConfigInfo GlobalConfig { get { return IGlobal.GlobalConfig; } }
        protected static IMFrameInfo IMFrame { get { return IGlobal.IMFrame; } }
        protected static InfoCompanyInfo InfoCompany { get { return IGlobal.InfoCompany; } }
        protected static InfoConfigInfo InfoConfig { get { return IGlobal.InfoConfig; } }

        public Panel _MainArea { get { return _mainArea; } }
        public ButtonVSCollection CustomButtonItems { get { return _customButtons; } }
        public bool CreatedInstance { get; set; }
        public Control FocusedGrid2 { get { return _focusedGrid; } }

        public string CL(string columnName)
        {
            return IGlobal.GlobalConfig.CApplication.CL(columnName);
        }

        public void SetGrid(params Control[] grids)
        {
            _grids = grids;
            foreach (Control grid in grids)
            {
                grid.Enter += delegate(object sender, EventArgs e) { _focusedGrid = sender as FlexGrid; };
            }
        }

        protected internal virtual void StartInitControl() { }
        protected internal virtual void StartInitData() { }
        protected internal virtual void OnToolBarSelect() { }
        protected internal virtual void OnToolBarInsert() { }
        protected internal virtual void OnToolBarDelete() { }
        protected internal virtual void OnToolBarPrint() { }
        protected internal virtual void OnToolBarCustom(object sender, EventArgs e) { }
        protected internal virtual void OnUIKeyDown(UIKeyEventArgs key) { }

        public virtual bool OnToolBarClose()
        {
            return true;
        }

        public virtual object ExecuteCall(PageCallArgs args)
        {
            return null;
        }

        protected internal virtual void OnToolBarSave()
        {
            SaveGrids();
        }

        private bool SaveGrids()
        {
            List<FlexGrid> grids = _grids.OfType<FlexGrid>().ToList();
            FlexGrid header = null;
            FlexGrid detail = null;
            foreach (OneGrid oneGrid in _grids.OfType<OneGrid>())
            {
                List<FlexGrid> related = (oneGrid.RelationControls ?? new Control[0]).OfType<FlexGrid>().ToList();
                if (related.Count >= 2)
                {
                    header = related[0];
                    detail = related[1];
                    grids.Remove(header);
                    grids.Remove(detail);
                    grids.InsertRange(0, new[] { header, detail });
                    break;
                }
            }

            foreach (FlexGrid grid in grids)
            {
                if (!grid.IsNotNullOk())
                {
                    IMFrame.ShowMsg("필수 입력 항목이 비어 있어 저장할 수 없습니다.", MessageBoxButtons.OK, Msg.IconType.Warning);
                    return false;
                }
            }

            for (int i = grids.Count - 1; i >= 0; i--)
            {
                foreach (DataRow removed in grids[i].RemovedRows.ToList())
                {
                    FlexGridDBEvents e = new FlexGridDBEvents(DBAction.Delete, removed, CHECK_STATE.CHECK);
                    grids[i].RaiseDBHandler(e);
                    if (!e.Success)
                    {
                        return false;
                    }
                    grids[i].ForgetRemoved(removed);
                }
            }

            foreach (FlexGrid grid in grids)
            {
                foreach (int row in grid.PendingRows.ToList())
                {
                    DataRow dataRow = grid.GetDataRow(row);
                    CHECK_STATE state = grid.GetCheckState(row);
                    DBAction action = state == CHECK_STATE.Inserted ? DBAction.Insert : DBAction.Update;
                    object[] before = dataRow.ItemArray;
                    FlexGridDBEvents e = new FlexGridDBEvents(action, dataRow, state);
                    grid.RaiseDBHandler(e);
                    if (!e.Success)
                    {
                        return false;
                    }
                    if (grid == header && action == DBAction.Insert && row == header.Row)
                    {
                        CopyToLines(dataRow, before, detail);
                    }
                    grid.AcceptSaved(row);
                }
            }
            return true;
        }

        private static void CopyToLines(DataRow headerRow, object[] before, FlexGrid detail)
        {
            foreach (DataColumn column in headerRow.Table.Columns)
            {
                if (Equals(before[column.Ordinal], headerRow[column]) || detail.DataTable == null || !detail.DataTable.Columns.Contains(column.ColumnName))
                {
                    continue;
                }
                for (int row = detail.Rows.Fixed; row < detail.Rows.Fixed + detail.RowCount; row++)
                {
                    detail[row, column.ColumnName] = headerRow[column];
                }
            }
        }
    }
}
