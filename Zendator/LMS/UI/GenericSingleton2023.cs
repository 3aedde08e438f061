/*
 * Keeps a single FrmFreightBillDirects window open as an MDI child of a given main form, creating
 * and showing it on first use or after it was closed, otherwise reusing it with the new bill id. A
 * second method does the same for any form type by searching the main form's current MDI children.
 * Either way the window is brought to the front and activated.
 */
using System.Windows.Forms;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 单例模式
    /// </summary>
    public class GenericSingleton2023<T> where T : Form, new()
    {
        /// <summary>
        /// Static fields of a generic class are separate for each type argument T, so one cached
        /// window exists per T.
        /// </summary>
        private static FrmFreightBillDirects t = null;
        /// <summary>
        /// 单例模式生成器
        /// </summary>
        /// <returns></returns>
        public static FrmFreightBillDirects CreateInstance(string BillID,Form mainDialog)
        {
            // A closed form is disposed and cannot be shown again, so it is replaced.
            if (t == null || t.IsDisposed == true)
            {
                t = new FrmFreightBillDirects();
                t.MdiParent = mainDialog;
                t.billid = BillID;

                t.Show();
            }
            else
            {
                t.billid = BillID;
            }

            t.BringToFront();
            t.Activate();
            return t;
        }


            /// <summary>
            /// 加载MDI子窗体，已存在则直接激活
            /// </summary>
            /// <param name="mainDialog"></param>
            /// <returns></returns>
        public static Form LoadMdiFreightDirect(Form mainDialog,System.Type formType,string BillID)
        {
            bool bExist = false;
            Form CurrentForm = null;

            // Only the first child of exactly formType is reused.
            foreach (Form exitingForm in mainDialog.MdiChildren)
            {
                if (exitingForm.GetType() == formType)
                {
                    bExist = true;
                    CurrentForm = exitingForm;
                    break;
                }
            }

            if (!bExist)
            {
                // formType needs a public parameterless constructor and must derive from Form, or
                // this line throws.
                CurrentForm = (System.Windows.Forms.Form)System.Activator.CreateInstance(formType);
                CurrentForm.MdiParent = mainDialog;
                if (CurrentForm is FrmFreightBillDirects)
                    ((FrmFreightBillDirects)CurrentForm).billid = BillID;
                CurrentForm.Show();
            }
            else if (CurrentForm is FrmFreightBillDirects)
            {
                ((FrmFreightBillDirects)CurrentForm).billid = BillID;
            }
            CurrentForm.BringToFront();
            CurrentForm.Activate();
            return CurrentForm;
        }

    }
}
