// Stand-in for the framework's search and line panels (OneGrid, OneGridItem): items in order, Tab/Enter moves, grid binding.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public enum ItemSizeMode { OneColumnOneItem, Percent, Custom, FixedSizeMode, Single, Middle, Default, ItemHeight, GridDefault, Fill }

    public enum SizeMode { Fixed, AutoSize, AbsoluteWithMax, Auto, Percent, Large, GridDefault, Flexible }

    public enum RelationOption { RelationChange }

    public class OneGridItem : Panel
    {
        private bool stretch;

        public ItemSizeMode ItemSizeMode { get; set; }
        public SizeMode SizeMode { get; set; }

        // The panel places its items itself; a right anchor means "as wide as the panel".
        public override AnchorStyles Anchor
        {
            // Reading Anchor back gives Top|Left whatever was assigned, unlike a WinForms Panel,
            // which returns the value that was set. Only the Right bit of the assigned value is
            // kept, as Stretch.
            get { return base.Anchor; }
            set
            {
                stretch = (value & AnchorStyles.Right) != 0;
                base.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
        }

        internal bool Stretch { get { return stretch; } }

        public void RemoveMeFromParent()
        {
            OneGrid grid = Parent as OneGrid;
            if (grid != null)
                grid.ItemCollection.Remove(this);
            else if (Parent != null)
                Parent.Controls.Remove(this);
        }
    }

    public class OneGridItemCollection : Collection<OneGridItem>
    {
        private readonly OneGrid owner;

        internal OneGridItemCollection(OneGrid owner)
        {
            this.owner = owner;
        }

        public void AddRange(OneGridItem[] items)
        {
            foreach (OneGridItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, OneGridItem item)
        {
            base.InsertItem(index, item);
            owner.Controls.Add(item);
            owner.PerformLayout();
        }

        protected override void RemoveItem(int index)
        {
            OneGridItem item = this[index];
            base.RemoveItem(index);
            owner.Controls.Remove(item);
            owner.PerformLayout();
        }
    }

    public class OneGridBase : Panel
    {
        public string UniqueID { get; set; }
        public bool UseCustomLayout { get; set; }
        public bool CustomLayoutControlSizePreset { get; set; }
    }

    public class OneGrid : OneGridBase
    {
        private readonly OneGridItemCollection itemCollection;
        private readonly List<Control> customLayoutControls = new List<Control>();
        private FlexGrid boundGrid;
        private bool writingBack;

        public OneGrid()
        {
            itemCollection = new OneGridItemCollection(this);
            AutoScroll = true;
            RelationControls = new Control[0];
        }

        public event ItemFocusEventHandler BeforeItemFocusChange;

        public OneGridItemCollection ItemCollection { get { return itemCollection; } }

        public Control[] RelationControls { get; private set; }

        public void SetRelationGrid(RelationOption option, params Control[] grids)
        {
            RelationControls = grids ?? new Control[0];
        }

        public void CustomLayoutAddSetItemControl(Control[] controls)
        {
            customLayoutControls.AddRange(controls);
        }

        // The registered controls are put side by side, from where the first one stands.
        public void InitCustomLayout()
        {
            if (!UseCustomLayout || customLayoutControls.Count == 0)
                return;
            int x = customLayoutControls[0].Left;
            foreach (Control control in customLayoutControls)
            {
                if (!CustomLayoutControlSizePreset)
                    control.Width = control.PreferredSize.Width;
                control.Left = x;
                x += control.Width + 2;
            }
        }

        public Control GetEnabledFirstControl()
        {
            return EnabledControls().FirstOrDefault();
        }

        public Control GetEnabledLastControl()
        {
            return EnabledControls().LastOrDefault();
        }

        public void SetFocusEnabledFirstControl()
        {
            Control first = GetEnabledFirstControl();
            if (first != null)
                FocusControl(first);
        }

        public void BindGrid(FlexGrid grid)
        {
            if (boundGrid != null)
                boundGrid.BindingRefresh -= OnBindingRefresh;
            boundGrid = grid;
            grid.BindingRefresh += OnBindingRefresh;
            foreach (L_Base control in BoundControls())
            {
                control.UserCommitted -= OnBoundCommitted;
                control.UserCommitted += OnBoundCommitted;
            }
            RefreshBound();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int width = ClientSize.Width;
            int x = 0, y = 0, rowHeight = 0;
            Point origin = AutoScrollPosition;
            foreach (OneGridItem item in itemCollection)
            {
                int itemWidth = item.Stretch ? width : item.Width;
                if (x > 0 && x + itemWidth > width)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                if (item.Stretch)
                    itemWidth = Math.Max(width - x, 0);
                item.SetBounds(x + origin.X, y + origin.Y, itemWidth, item.Height);
                x += itemWidth;
                rowHeight = Math.Max(rowHeight, item.Height);
            }
            base.OnLayout(levent);
        }

        // Tab and Enter in a control of the panel commit its typed text, then raise BeforeItemFocusChange; unless cancelled,
        // focus goes to the next control.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if ((key == Keys.Tab || key == Keys.Enter) && (keyData & Keys.Modifiers) == Keys.None)
            {
                Control focused = FocusedLeaf();
                Control current = ItemControlOf(focused);
                TextBox text = focused as TextBox;
                if (current != null && !(key == Keys.Enter && text != null && text.Multiline))
                {
                    if (current is L_Base)
                        ((L_Base)current).CommitEdit();
                    ItemFocusEventArgs args = new ItemFocusEventArgs(current, key == Keys.Tab ? KeyDirectionEnums.Tab : KeyDirectionEnums.Next);
                    if (BeforeItemFocusChange != null)
                        BeforeItemFocusChange(this, args);
                    if (!args.Cancel)
                        MoveNext(current);
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        private List<Control> EnabledControls()
        {
            List<Control> controls = new List<Control>();
            foreach (OneGridItem item in itemCollection)
            {
                controls.AddRange(item.Controls.Cast<Control>()
                    .Where(c => c.Enabled && (c.Visible || !Visible) && (c is L_Base ? ((L_Base)c).CanTakeFocus : c.TabStop))
                    .OrderBy(c => c.TabIndex).ThenBy(c => c.Left));
            }
            return controls;
        }

        private void MoveNext(Control current)
        {
            List<Control> controls = EnabledControls();
            if (controls.Count == 0)
                return;
            int index = controls.IndexOf(current);
            FocusControl(controls[(index + 1) % controls.Count]);
        }

        private static void FocusControl(Control control)
        {
            L_Base item = control as L_Base;
            Control target = item != null ? item.FocusTarget : control;
            if (target != null)
                target.Focus();
        }

        private Control FocusedLeaf()
        {
            Control control = this;
            while (true)
            {
                Control next = control.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus);
                if (next == null)
                    return control == this ? null : control;
                control = next;
            }
        }

        private Control ItemControlOf(Control control)
        {
            while (control != null && control.Parent != null)
            {
                OneGridItem item = control.Parent as OneGridItem;
                if (item != null && item.Parent == this)
                    return control;
                control = control.Parent;
            }
            return null;
        }

        private IEnumerable<L_Base> BoundControls()
        {
            return itemCollection.SelectMany(i => i.Controls.OfType<L_Base>())
                .Where(c => c.BindingColumnName != null && c.BindingColumnName.Length > 0);
        }

        private bool HasCurrentRow
        {
            get { return boundGrid != null && boundGrid.Row >= boundGrid.Rows.Fixed && boundGrid.Row < boundGrid.Rows.Count; }
        }

        private void OnBindingRefresh(object sender, EventArgs e)
        {
            if (!writingBack)
                RefreshBound();
        }

        private void RefreshBound()
        {
            bool hasRow = HasCurrentRow;
            foreach (L_Base control in BoundControls())
            {
                if (control.IsEditing)
                    continue;
                string[] columns = control.BindingColumnName;
                string second = columns.Length > 1 ? (hasRow ? Cell(columns[1]) : "") : null;
                control.ShowBoundValues(hasRow ? Cell(columns[0]) : "", second);
            }
        }

        private void OnBoundCommitted(object sender, EventArgs e)
        {
            L_Base control = (L_Base)sender;
            if (!HasCurrentRow || control.BindingColumnName == null || control.BindingColumnName.Length == 0)
                return;
            string[] columns = control.BindingColumnName;
            writingBack = true;
            try
            {
                WriteCell(columns[0], control.AControlText);
                if (columns.Length > 1 && control.SecondText != null)
                    WriteCell(columns[1], control.SecondText);
            }
            finally
            {
                writingBack = false;
            }
        }

        // A bound column may be missing from the grid's data; it then shows empty.
        private string Cell(string column)
        {
            try
            {
                object value = boundGrid[boundGrid.Row, column];
                return value == null ? "" : value.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void WriteCell(string column, string value)
        {
            if (Cell(column) != value)
                boundGrid[boundGrid.Row, column] = value;
        }
    }
}
