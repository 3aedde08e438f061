/*
 * Shows one notice in a fixed-size dialog by building an HTML page and handing it to an embedded
 * browser. The caller sets noticeid before the form loads. The Load handler then queries the
 * notice table for that ID through the notice service, writes a header plus one bordered table per
 * returned row, and assigns the finished markup to the browser. The close button only closes the
 * form.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.XtraEditors;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.CommonUtil;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Framework.Commons;

    public class FrmNoticeSearchDetail : BaseForm
    {
        private SimpleButton btnClose;
        private WebBrowser webBrowser1;
        /// <summary>
        /// Assign this before showing the form, because it is read only in the Load handler. A null
        /// value is treated as an empty ID.
        /// </summary>
        public string noticeid = "";
        private IContainer components = null;

        public FrmNoticeSearchDetail()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void FrmNoticeSearchDetail_Load(object sender, EventArgs e)
        {
            // These repeat the designer settings at load time, so the window stays fixed-size and
            // non-resizable.
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;

            string html = "";
            string Detail = "";
            html = "<html><style type=\"text/css\">\r\n"
                 + "                .td-label\t\t\t \r\n"
                 + "                {\r\n"
                 + "\t                text-align:right;\r\n"
                 + "\t                font-size:14pt;\r\n"
                 + "\t                vertical-align:middle;\r\n"
                 + "\t                background-color:#E9F3FF;\t\r\n"
                 + "                }\r\n"
                 + "                .td-labelCenter\t\t \r\n"
                 + "                {\r\n"
                 + "\t                text-align:center;\r\n"
                 + "\t                font-size:16pt;\r\n"
                 + "\t                vertical-align:middle;\r\n"
                 + "\t                background-color:#E9F3FF;\t\r\n"
                 + "                }\r\n"
                 + "                </style>\r\n"
                 + "            <body>";
            html += "<table style=\"width:900px\"><tr >"
                  + "<td height=\"30\" align=\"center\" ><span id=\"Label1\" style=\"font-size:X-Large;font-weight:bold;\">远航货运公司公告</span></td>"
                  + "</tr></table>";
            
            // Single quotes in the ID are doubled so they stay inside the SQL string literal; for
            // example, O'Hara becomes O''Hara.
            DataTable t = CallerFactory<INoticeService>
                .Instance
                .SqlTable("select * from TO_Notice where ID='" + (noticeid ?? "").Replace("'", "''") + "'");
            // With no matching row, the page keeps only the header and the closing tags, so the
            // browser shows an empty notice.
            if (t.Rows.Count > 0)
            {
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    #region 宣布结果html格式
                    Detail = t.Rows[i]["Content"].ToString();
                    // Content is HTML, so its body tags are stripped before it is nested in a
                    // table cell, and it is added as markup. Title and OperDate are HTML-encoded
                    // so they display as plain text.
                    Detail = Detail.Replace("<BODY scroll=auto>", "").Replace("</BODY>", "");


                    html += " <br /><table border=1 style=\"width:900px\"><tr>";
                    html += "<td width=\"100px\" class=\"td-label\"><b>标题</b></td>";
                    html +="<td width=\"500px\" class=\"td-labelCenter\"><b>"+System.Net.WebUtility.HtmlEncode(t.Rows[i]["Title"].ToString())+"</b></td>";
                    html += "<td width=\"100px\" class=\"td-label\"><b>发布时间</b></td>";
                    html += "<td  width=\"200px\" class=\"td-labelCenter\">";
                    html += "<b>"+System.Net.WebUtility.HtmlEncode(t.Rows[i]["OperDate"].ToString())+"</td></b>";
                    html += "</tr><tr><td class=\"td-label\" ><b>公告内容</b></td>";
                    html += "<td  colspan=3 >"+Detail+"</td></tr></table>";
                   #endregion
                }
            }
            
                // Closes the document after the loop, whether or not any rows were found.
                html += "</body></html>";
                
                webBrowser1.Parent = this;
                // The browser renders the page from this string, and Focus then gives it keyboard
                // input so the page can be scrolled at once.
                webBrowser1.DocumentText = html;
                webBrowser1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser docks to the top at 632 px high in a 680 px client area, which leaves the
        /// strip below it for the close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new SimpleButton();
            this.webBrowser1 = new WebBrowser();
            base.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(512, 638);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Top;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1094, 632);
            this.webBrowser1.TabIndex = 1;
            // 
            // FrmNoticeSearchDetail
            // 
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1094, 680);
            base.Controls.Add(this.webBrowser1);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmNoticeSearchDetail";
            this.Text = "公告内容";
            this.Load += new EventHandler(this.FrmNoticeSearchDetail_Load);
            base.ResumeLayout(false);
        }
    }
}
