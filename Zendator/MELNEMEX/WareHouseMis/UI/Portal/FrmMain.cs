using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;

namespace MELNEMEX.WareHouseMis.UI.Portal
{
    /// <summary>
    /// 主窗体：菜单来自权限模块的菜单表（T_ACL_Menu），菜单项的 WinformType 为窗体类全名，
    /// 按名称在已加载的程序集中反射创建：BaseDock 窗体作为 MDI 子窗体（上方标签切换），其余窗体作为对话框
    /// </summary>
    public class FrmMain : Form
    {
        // 登录时显示的窗体（在 001 的 Zendator.LMS.UI 中）：找不到该类型（尚未编译进来）时跳过
        private const string HomePageType = "Zendator.LMS.UI.HomePage";
        private const string PopupTicketType = "Zendator.LMS.UI.FrmPopupTicket";

        private static List<Assembly> formAssemblies;

        private readonly MenuStrip menuStrip;
        private readonly TabControl tabForms;
        private readonly ToolStripStatusLabel lblStatus;

        public FrmMain()
        {
            LoginUserInfo user = gc.LoginUserInfo;
            Text = "物流管理系统 - " + user.StationName + " " + user.FullName;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Size = new Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;

            // Flow: the menu wraps into a second row when the business areas do not fit
            menuStrip = new MenuStrip { Name = "menuStrip", LayoutStyle = ToolStripLayoutStyle.Flow };
            tabForms = new TabControl { Name = "tabForms", Dock = DockStyle.Top, Height = 24, Visible = false };
            tabForms.SelectedIndexChanged += tabForms_SelectedIndexChanged;
            StatusStrip statusStrip = new StatusStrip { Name = "statusStrip" };
            lblStatus = new ToolStripStatusLabel
            {
                Spring = true,
                TextAlign = ContentAlignment.MiddleLeft,
                Text = "用户：" + user.FullName + "（" + user.Name + "）  部门：" + user.DeptName + "  网点：" + user.StationName + "  " + DateTime.Now.ToString("yyyy-MM-dd")
            };
            statusStrip.Items.Add(lblStatus);

            Controls.Add(tabForms);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;
            MdiChildActivate += FrmMain_MdiChildActivate;

            BuildMenu();
        }

        /// <summary>
        /// 按菜单树生成菜单：没有权限（FunctionId 不在用户功能中）的菜单项不显示
        /// </summary>
        private void BuildMenu()
        {
            List<MenuNodeInfo> tree;
            try
            {
                tree = CallerFactory<IMenuService>.Instance.GetTree(gc.SystemType);
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError("读取菜单失败：" + ex.Message);
                tree = new List<MenuNodeInfo>();
            }

            foreach (MenuNodeInfo node in tree)
            {
                ToolStripMenuItem item = CreateMenuItem(node);
                if (item != null) menuStrip.Items.Add(item);
            }

            ToolStripMenuItem window = new ToolStripMenuItem("窗口(&W)");
            window.DropDownItems.Add("层叠", null, (s, e) => LayoutMdi(MdiLayout.Cascade));
            window.DropDownItems.Add("关闭全部", null, (s, e) => { foreach (Form f in MdiChildren) f.Close(); });
            menuStrip.MdiWindowListItem = window;
            menuStrip.Items.Add(window);

            ToolStripMenuItem system = new ToolStripMenuItem("系统(&S)");
            system.DropDownItems.Add("退出", null, (s, e) => Close());
            menuStrip.Items.Add(system);
        }

        private ToolStripMenuItem CreateMenuItem(MenuNodeInfo node)
        {
            if (!string.IsNullOrEmpty(node.FunctionId) && !HasFunction(node.FunctionId)) return null;

            ToolStripMenuItem item = new ToolStripMenuItem(node.Name) { Tag = node };
            foreach (MenuNodeInfo child in node.Children)
            {
                ToolStripMenuItem childItem = CreateMenuItem(child);
                if (childItem != null) item.DropDownItems.Add(childItem);
            }
            if (!string.IsNullOrEmpty(node.WinformType))
            {
                item.Click += (s, e) => OpenForm(node.WinformType, node.Name);
            }
            else if (item.DropDownItems.Count == 0)
            {
                return null;
            }
            return item;
        }

        private static bool HasFunction(string controlId)
        {
            return gc.FunctionDict != null && gc.FunctionDict.ContainsKey(controlId);
        }

        /// <summary>
        /// 打开窗体：BaseDock 窗体为 MDI 子窗体（已打开的同类窗体直接激活），其余窗体为对话框
        /// </summary>
        public Form OpenForm(string typeName, string caption)
        {
            Type type = FindFormType(typeName);
            if (type == null)
            {
                MessageDxUtil.ShowTips("功能“" + caption + "”尚未提供（找不到窗体 " + typeName + "）。");
                return null;
            }

            if (typeof(BaseDock).IsAssignableFrom(type))
            {
                Form existing = MdiChildren.FirstOrDefault(f => f.GetType() == type);
                if (existing != null)
                {
                    existing.Activate();
                    return existing;
                }
            }

            Form form;
            try
            {
                form = (Form)Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageDxUtil.ShowError("打开“" + caption + "”失败：" + inner.Message);
                return null;
            }
            BaseForm baseForm = form as BaseForm;
            if (baseForm != null)
            {
                baseForm.InitFunction(gc.LoginUserInfo, gc.FunctionDict);
            }
            if (string.IsNullOrEmpty(form.Text)) form.Text = caption;

            if (form is BaseDock)
            {
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            else
            {
                using (form)
                {
                    if (form.StartPosition == FormStartPosition.WindowsDefaultLocation) form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog(this);
                }
            }
            return form;
        }

        /// <summary>
        /// 在已加载的程序集（及程序目录中的 Zendator*/MELNEMEX* 程序集）中按全名找窗体类型
        /// </summary>
        public static Type FindFormType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;
            typeName = typeName.Trim();
            if (formAssemblies == null)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    if (!name.StartsWith("Zendator", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("MELNEMEX", StringComparison.OrdinalIgnoreCase)) continue;
                    try
                    {
                        Assembly.Load(AssemblyName.GetAssemblyName(file));
                    }
                    catch (Exception)
                    {
                        // 不是 .NET 程序集或无法加载：跳过
                    }
                }
                formAssemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
            }
            foreach (Assembly assembly in formAssemblies)
            {
                Type type = assembly.GetType(typeName, false);
                if (type != null && typeof(Form).IsAssignableFrom(type) && !type.IsAbstract) return type;
            }
            return null;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // 登录时：首页作为第一个子窗体；考核罚单提示（“进入系统”关闭）作为对话框
            if (FindFormType(HomePageType) != null)
            {
                OpenForm(HomePageType, "首页");
            }
            Type popup = FindFormType(PopupTicketType);
            if (popup != null)
            {
                try
                {
                    using (Form form = (Form)Activator.CreateInstance(popup))
                    {
                        ((BaseForm)form).InitFunction(gc.LoginUserInfo, gc.FunctionDict);
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    MessageDxUtil.ShowError("打开考核罚单提示失败：" + inner.Message);
                }
            }
        }

        #region 子窗体标签

        private void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = ActiveMdiChild;
            if (child == null)
            {
                tabForms.Visible = tabForms.TabPages.Count > 0;
                return;
            }
            TabPage page = tabForms.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);
            if (page == null)
            {
                page = new TabPage(child.Text) { Tag = child };
                tabForms.TabPages.Add(page);
                child.FormClosed += (s, a) =>
                {
                    tabForms.TabPages.Remove(page);
                    tabForms.Visible = tabForms.TabPages.Count > 0;
                };
            }
            tabForms.Visible = true;
            if (tabForms.SelectedTab != page) tabForms.SelectedTab = page;
        }

        private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            Form child = tabForms.SelectedTab == null ? null : tabForms.SelectedTab.Tag as Form;
            if (child != null && child != ActiveMdiChild && !child.IsDisposed) child.Activate();
        }

        #endregion
    }
}
