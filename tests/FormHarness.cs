using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;

namespace Zendator.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: one STA thread (started once) logs admin in, shows FrmMain and runs
    /// the message loop; every call here is marshalled onto it. Forms open through FrmMain.OpenForm (dialogs keep the
    /// loop pumping, so the test goes on driving them). Message boxes are answered as they come up (queue Answers, else
    /// the first button) and their texts kept in Messages. Dispose closes what the test left open.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        private static Control ui;
        private static FrmMain main;
        private static Exception uiError;
        private static int pending;
        private static readonly List<string> messages = new List<string>();
        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private readonly HashSet<Form> before;

        public FormHarness()
        {
            gc.KeepAppConfig(); // the App.config settings, also after a stand-in hosted in this process served a request
            lock (messages)
            {
                if (ui == null) Boot();
                messages.Clear();
                answers.Clear();
                uiError = null;
            }
            before = new HashSet<Form>(Ui(() => Application.OpenForms.Cast<Form>().ToList()));
        }

        public FrmMain Main { get { return main; } }
        /// <summary>Texts of the message boxes shown so far in this test (answered automatically).</summary>
        public List<string> Messages { get { lock (messages) return messages.ToList(); } }
        /// <summary>Answers for the next message boxes (e.g. DialogResult.No); when empty the first button is pressed.</summary>
        public Queue<DialogResult> Answers { get { return answers; } }

        private static void Boot()
        {
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                Application.ThreadException += (s, e) => uiError = e.Exception;
                gc.ReadConfig();
                var admin = CallerFactory<IUserService>.Instance.VerifyUser("admin", "admin");
                if (admin == null) { ready.Set(); return; } // the database is not up (or reloading): the test fails, the next one retries
                gc.Login(admin);
                ui = new Control();
                ui.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerMessageBoxes();
                timer.Start();
                main = new FrmMain();
                ready.Set();
                Application.Run(main);
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            if (ui == null) throw new InvalidOperationException("admin/admin does not log in (is the database up?)");
            // FrmMain shows HomePage and the modal FrmPopupTicket at login: close the popup as the user does ("进入系统")
            for (int i = 0; i < 300 && FrmMain.FindFormType("Zendator.LMS.UI.FrmPopupTicket") != null; i++, Thread.Sleep(50))
            {
                Form popup = (Form)ui.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmPopupTicket")));
                if (popup != null) { ui.Invoke((MethodInvoker)popup.Close); break; }
            }
        }

        private static void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                var buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                lock (messages) messages.Add(text);
                // Mono's message box stays up when only DialogResult is set from outside, and its buttons' own DialogResult
                // is not the answer (Yes has None, No has Cancel): a queued answer is set and the box closed, else its
                // first button is clicked
                if (answers.Count > 0) { box.DialogResult = answers.Dequeue(); box.Close(); }
                else buttons.First(b => b != null).PerformClick();
            }
        }

        /// <summary>Runs f on the UI thread and returns its result (exceptions come back to the test).</summary>
        public T Ui<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ui.Invoke((MethodInvoker)(() => { try { result = f(); } catch (Exception ex) { error = ex; } }));
            if (error != null) throw new Exception(error.Message + " [messages: " + string.Join(" | ", Messages) + "]", error);
            return result;
        }

        public void Ui(Action a) { Ui(() => { a(); return 0; }); }

        /// <summary>
        /// Starts a on the UI thread and returns when the thread is idle again (a and what it let go on, e.g. the click that
        /// opened the dialog a closes, have finished), or when a new dialog has come up (then returns that dialog; message boxes are
        /// answered meanwhile). Used for menu clicks and buttons that may open a modal dialog.
        /// </summary>
        public Form Start(Action a, int timeoutMs = 30000)
        {
            var open = new HashSet<Form>(Ui(() => Application.OpenForms.Cast<Form>().ToList()));
            Interlocked.Increment(ref pending);
            ui.BeginInvoke((MethodInvoker)(() => { try { a(); } catch (Exception ex) { uiError = ex; } finally { Interlocked.Decrement(ref pending); } }));
            for (int waited = 0; ; waited += 20)
            {
                Thread.Sleep(20);
                if (uiError != null) { var e = uiError; uiError = null; throw new Exception(e.Message + " [messages: " + string.Join(" | ", Messages) + "]", e); }
                // busy while more actions run than modal dialogs are open (each open dialog holds the action that showed it)
                int dialogs = 0;
                Form dialog = Ui(() =>
                {
                    var shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.GetType().Name != "MessageBoxForm").ToList();
                    dialogs = shown.Count;
                    return shown.FirstOrDefault(f => !open.Contains(f));
                });
                if (dialog != null) return dialog;
                if (pending <= dialogs) return null;
                if (waited > timeoutMs) throw new TimeoutException("still busy after " + timeoutMs + " ms [messages: " + string.Join(" | ", Messages) + "]");
            }
        }

        /// <summary>Opens a form as the menu does (FrmMain.OpenForm): an MDI child, or the dialog it shows.</summary>
        public Form Open(string typeName, string caption = "test")
        {
            Form opened = null;
            Form dialog = Start(() => opened = main.OpenForm(typeName, caption));
            Form form = dialog ?? opened;
            if (form == null) throw new Exception("not opened: " + typeName + " [messages: " + string.Join(" | ", Messages) + "]");
            DoEvents();
            return form;
        }

        /// <summary>Clicks the named button (SimpleButton/Button/ToolStripItem…); returns the dialog it opens, if any.</summary>
        public Form Click(Control root, string name)
        {
            object c = Ui(() => (object)Find(root, name) ?? FindItem(root, name));
            if (c == null) throw new Exception("no control " + name);
            Form dialog = Start(() =>
            {
                // a button on a tab page: the user brings its page forward first
                for (Control p = (c as Control)?.Parent; p != null; p = p.Parent) if (p is TabPage && p.Parent is TabControl) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
                if (c is IButtonControl) ((IButtonControl)c).PerformClick();
                else if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
                else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            });
            DoEvents();
            return dialog;
        }

        /// <summary>Answers a file dialog (Save/OpenFileDialog) with path, as typed and confirmed; returns the next dialog, if any.</summary>
        public Form ChooseFile(Form fileDialog, string path)
        {
            return Start(() =>
            {
                object owner = fileDialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
            });
        }

        /// <summary>Finds a control by name anywhere below root (layout controls, tab pages, panels).</summary>
        public static Control Find(Control root, string name)
        {
            if (root.Name == name) return root;
            foreach (Control c in root.Controls)
            {
                Control found = Find(c, name);
                if (found != null) return found;
            }
            FieldInfo field = root.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return field != null ? field.GetValue(root) as Control : null;
        }

        private static ToolStripItem FindItem(Control root, string name)
        {
            FieldInfo field = root.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return field != null ? field.GetValue(root) as ToolStripItem : null;
        }

        public T Get<T>(Control root, string name) where T : Control { return Ui(() => (T)Find(root, name)); }

        /// <summary>Sets an editor's value: Checked for check boxes (bool), EditValue for DevExpress editors, the station code
        /// for station pickers (UserStation.CustomStationValue), else Text.</summary>
        public void Set(Control root, string name, object value)
        {
            Ui(() =>
            {
                Control c = Find(root, name);
                if (c == null) throw new Exception("no control " + name);
                if (value is bool && c is CheckEdit) ((CheckEdit)c).Checked = (bool)value;
                else if (value is bool && c is CheckBox) ((CheckBox)c).Checked = (bool)value;
                else if (c is BaseEdit) ((BaseEdit)c).EditValue = value;
                else if (c is Zendator.LMS.UI.UserStation) ((Zendator.LMS.UI.UserStation)c).CustomStationValue = Convert.ToString(value);
                else c.Text = Convert.ToString(value);
            });
        }

        private static Control GridControlOf(Control root, string name)
        {
            return name == null ? All(root).First(x => x is WinGridView || x is DevExpress.XtraGrid.GridControl) : Find(root, name);
        }

        /// <summary>Double-clicks a cell of the row (pointer moved onto it, as the user does); returns the dialog it opens, if any.</summary>
        public Form DoubleClickRow(Control root, int row, string gridName = null)
        {
            DoEvents();
            Form dialog = Start(() =>
            {
                DataGridView g = All(GridControlOf(root, gridName)).OfType<DataGridView>().First();
                var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                g.CurrentCell = g[cols[cols.Count > 1 ? 1 : 0].Index, row];
                System.Drawing.Rectangle r = g.GetCellDisplayRectangle(g.CurrentCell.ColumnIndex, row, true);
                var p = new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                Cursor.Position = g.PointToScreen(p);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) });
            });
            DoEvents();
            return dialog;
        }

        private static ColumnView ViewOf(Control root, string gridName)
        {
            Control c = GridControlOf(root, gridName);
            return c is WinGridView ? ((WinGridView)c).gridView1 : (ColumnView)((DevExpress.XtraGrid.GridControl)c).MainView;
        }

        /// <summary>Focuses a row of a grid (as a click on it does).</summary>
        public void FocusRow(Control root, int row, string gridName = null)
        {
            Ui(() => ViewOf(root, gridName).FocusedRowHandle = row);
            DoEvents();
        }

        /// <summary>Ticks the check-mark cell (选择, GridCheckMarksSelection) of a row.</summary>
        public void CheckRow(Control root, int row, string gridName = null)
        {
            Ui(() => ViewOf(root, gridName).SetRowCellValue(row, GridCheckMarksSelection.CheckFieldName, true));
            DoEvents();
        }

        /// <summary>The rows a grid shows (a WinGridView/WinGridViewPager or GridControl by name; null = the first grid).</summary>
        public DataTable Grid(Control root, string name = null)
        {
            return Ui(() =>
            {
                ColumnView view = ViewOf(root, name);
                var t = new DataTable();
                foreach (var col in view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()) if (!t.Columns.Contains(col.FieldName)) t.Columns.Add(col.FieldName, typeof(object));
                for (int i = 0; i < view.RowCount; i++) t.Rows.Add(t.Columns.Cast<DataColumn>().Select(dc => view.GetRowCellValue(i, dc.ColumnName) ?? DBNull.Value).ToArray());
                return t;
            });
        }

        /// <summary>
        /// 高级查询 of a form whose designer has no button for it: runs its btnAdvanceSearch_Click as the button would, fills the
        /// field with that caption and clicks 查询 (the dialog's ConditionChanged reloads the form).
        /// </summary>
        public void AdvanceSearch(Form form, string caption, string text)
        {
            Form search = Start(() => form.GetType().GetMethod("btnAdvanceSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
            Ui(() => { var fields = All(search).OfType<TableLayoutPanel>().First().Controls; fields[fields.IndexOf(fields.Cast<Control>().First(c => c is Label && c.Text == caption)) + 1].Text = text; });
            Start(() => All(search).OfType<SimpleButton>().First(b => b.Text.StartsWith("查询")).PerformClick());
            DoEvents();
        }

        /// <summary>Logs in as another seeded user (password admin); disposing logs admin in again.</summary>
        public IDisposable As(string user)
        {
            Ui(() => gc.Login(CallerFactory<IUserService>.Instance.VerifyUser(user, "admin")));
            return new Relogin { H = this };
        }

        private class Relogin : IDisposable
        {
            public FormHarness H;
            public void Dispose() { H.Ui(() => gc.Login(CallerFactory<IUserService>.Instance.VerifyUser("admin", "admin"))); }
        }

        /// <summary>The index of the first grid row that the filter selects.</summary>
        public static int RowOf(DataTable grid, string filter)
        {
            return grid.Rows.IndexOf(grid.Select(filter)[0]);
        }

        /// <summary>The index of the grid row whose column has the value.</summary>
        public static int Row(DataTable grid, string column, object value)
        {
            for (int i = 0; i < grid.Rows.Count; i++) if (Convert.ToString(grid.Rows[i][column]) == Convert.ToString(value)) return i;
            throw new Exception("no row " + value + " in the grid");
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls) { yield return c; foreach (Control d in All(c)) yield return d; }
        }

        /// <summary>Lets the UI thread handle what is queued (layout, paint, timers).</summary>
        public void DoEvents() { Ui(() => Application.DoEvents()); Thread.Sleep(50); Ui(() => Application.DoEvents()); }

        /// <summary>Closes the forms this test opened (dialogs with Cancel, newest first).</summary>
        public void Dispose()
        {
            for (int i = 0; i < 10; i++)
            {
                Form f = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(x => x != main && !before.Contains(x) && x.GetType().Name != "MessageBoxForm" && !x.IsDisposed));
                if (f == null) break;
                Start(() => { if (f.Modal) f.DialogResult = DialogResult.Cancel; f.Close(); });
            }
        }
    }
}
