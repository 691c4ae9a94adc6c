/*
 * Opens the requisition page as the program does, after a sign-in. It then acts on the page as a
 * user would: toolbar clicks, protected click and key handlers reached by reflection, grid editing
 * and answers to dialogs. Get and Call walk the type hierarchy to reach private and protected
 * members of the page and its controls. Toolbar, Custom, Key and Edit pump the message queue
 * afterwards, so handlers posted by the action run before the test looks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selneza.Asp.Pages.PurchaseMaterial;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;

namespace Tests
{
    // Opens the page as the program does (sign-in, main window) and acts on it as a user would.
    static class PageHost
    {
        /// <summary>
        /// Instance members only, both public and non-public.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Fixes the day, signs in with 1000 and E001, and optionally sets the customer code. It
        /// then runs beforeOpen so the set-up changes exist when the page loads. Messages are
        /// cleared last, so a test sees only those raised after this point.
        /// </summary>
        public static MainFrame Open(string customer = null, Action beforeOpen = null)
        {
            // The seed data and the tests' dates belong to December 2026.
            Database.FixedToday = new DateTime(2026, 12, 13);
            IGlobal.SignIn("1000", "E001");
            if (customer != null)
                Database.SetCfg("SDB", "CUST_CD", "", customer);
            if (beforeOpen != null)
                beforeOpen();
            IGlobal.IMFrame.Messages.Clear();
            MainFrame frame = new MainFrame();
            frame.OpenPage(new PMA0510());
            frame.Show();
            // Lets the page's load handling run before the caller acts.
            Application.DoEvents();
            return frame;
        }

        public static T Get<T>(object target, string field)
        {
            // Walks the base types because private fields declared on a base class are not
            // returned for the derived type; a wrong T fails the cast.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                // Takes the first method with that name and arity whose parameters accept each
                // argument. A null argument fits any parameter, and a boxed int matches an int
                // parameter.
                MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static FlexGrid Grid(MainFrame frame, string name)
        {
            return Get<FlexGrid>(frame.Page, name);
        }

        public static void Toolbar(MainFrame frame, string name)
        {
            frame.ToolBar.Items[name].PerformClick();
            Application.DoEvents();
        }

        public static void Custom(MainFrame frame, string button)
        {
            // Raises Click through the protected OnClick rather than through a real mouse click.
            Call(Get<Control>(frame.Page, button), "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        public static void Key(Control control, Keys key)
        {
            Call(control, "OnKeyDown", new KeyEventArgs(key));
            Application.DoEvents();
        }

        // Types a value into a cell through the grid's editor (StartEdit, ValidateEdit, AfterEdit).
        public static void Edit(FlexGrid grid, int row, string col, string text)
        {
            grid.Select(row, col);
            Application.DoEvents();
            // Throws if the cell opened no editor.
            Assert(grid.StartEditing(row, grid.Cols[col].Index), "the cell " + col + " opened no editor");
            // When several items match, the first is taken; when none does, First throws.
            ComboBox combo = grid.Editor as ComboBox;   // a data-map cell: pick the item of that code or text
            if (combo != null)
                combo.SelectedItem = combo.Items.Cast<object>().First(i => text == i.ToString() || text == (string)i.GetType().GetField("Code", All).GetValue(i));
            else
                grid.Editor.Text = text;
            grid.FinishEditing();
            if (grid.Editor != null)
                grid.FinishEditing(true);   // a refused value: the user gives up on it (Escape)
            Application.DoEvents();
        }

        // A header on the search's blank row, as a user types it; returns its row.
        public static int EnterHeader(MainFrame frame, string type, string vendor, string requester)
        {
            // Searches first so the blank entry row exists; Enter on it starts the new header,
            // which fills defaults such as today's date. A null vendor leaves the vendor empty.
            Toolbar(frame, "Search");
            FlexGrid h = Grid(frame, "_flex_H");
            int r = h.Rows.Count - 1;
            h.Select(r, "REQR_DT");
            Key(h, Keys.Enter);
            Edit(h, r, "REQODR_FG", type);
            if (vendor != null)
                Edit(h, r, "ATTR_NM", vendor);
            Edit(h, r, "VAT_FG", "0");
            Edit(h, r, "REQEMP_NM", requester);
            Edit(h, r, "SUNGIN_YN", "0");
            return r;
        }

        public static void Answer(params DialogResult[] answers)
        {
            // Queue the answers in the order the page's messages will appear.
            foreach (DialogResult a in answers)
                IGlobal.IMFrame.QueueAnswer(a);
        }

        // Acts on the next modal form that opens (as a user answering a dialog), from a timer started before the call.
        public static void WhenDialog<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // A forms timer ticks on the UI thread, so it also runs inside a modal dialog's
            // message loop. Every 50 ms it looks for a visible T that passes match, and after 20 s
            // it stops without acting. It stops before act, so act runs at most once.
            Timer timer = new Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(20);
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null && DateTime.Now < end)
                    return;
                timer.Stop();
                timer.Dispose();
                if (form != null)
                    act(form);
            };
            timer.Start();
        }

        // Right-clicks a cell as a user does and returns the named entry of the context menu (searched in submenus too).
        public static ToolStripItem MenuItem(FlexGrid grid, int row, string col, string name)
        {
            grid.Select(row, col);
            // Raised at Point.Empty; the menu is closed again, but its items can still be
            // searched.
            Call(grid, "OnCellContextMenu", row, grid.Cols[col].Index, System.Drawing.Point.Empty);
            ContextMenuStrip menu = Get<ContextMenuStrip>(grid, "menu");
            menu.Close();
            return Find(menu.Items, name);
        }

        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem sub = item as ToolStripMenuItem;
                // Depth-first: an item's own name is checked before its submenu, and the result is
                // null when nothing matches.
                ToolStripItem found = item.Name == name ? item : sub != null ? Find(sub.DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void ClickButton(Control root, string name)
        {
            // Searches all descendants; unlike Custom, it does not pump the message queue
            // afterwards.
            Control button = root.Controls.Find(name, true).First();
            Call(button, "OnClick", EventArgs.Empty);
        }

        static void Assert(bool ok, string message)
        {
            if (!ok)
                throw new InvalidOperationException(message);
        }
    }
}
