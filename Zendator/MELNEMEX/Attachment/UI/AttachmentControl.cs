/*
 * Link-style control that shows how many files sit in a record's attachment folder and opens a
 * modal attachment editor on click. RefreshTips recounts the files on disk whenever the GUID or
 * the text changes, and again after the dialog closes, so the count follows edits made in the
 * dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Zendator.LMS;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 附件按钮：显示一条记录（AttachmentGUID）的附件个数（TipsContent，{0}为个数），
    /// 单击打开附件窗口（文件存放在附件根目录\AttachmentGUID 下，见 BizAttachment）。
    /// </summary>
    public class AttachmentControl : UserControl
    {
        private readonly LinkLabel lnkTips;
        private string attachmentGUID;
        private string tipsContent = "共有【{0}】个附件";

        public AttachmentControl()
        {
            lnkTips = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            lnkTips.LinkClicked += lnkTips_LinkClicked;
            this.Controls.Add(lnkTips);
            this.Size = new Size(180, 25);
            RefreshTips();
        }

        /// <summary>附件所属记录的GUID</summary>
        public string AttachmentGUID
        {
            get { return attachmentGUID; }
            set { attachmentGUID = value; RefreshTips(); }
        }

        /// <summary>提示文字，{0}为附件个数</summary>
        public string TipsContent
        {
            get { return tipsContent; }
            set { tipsContent = value; RefreshTips(); }
        }

        private void RefreshTips()
        {
            string folder = BizAttachment.GetFolder("", attachmentGUID);
            // A null folder, or one not yet created, counts as zero attachments instead of
            // throwing.
            int count = folder != null && Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            // A null template falls back to showing the bare number.
            lnkTips.Text = string.Format(tipsContent ?? "{0}", count);
        }

        private void lnkTips_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Form form = new Form { Text = "附件", Size = new Size(420, 300), StartPosition = FormStartPosition.CenterParent })
            {
                // The editor takes this control's Enabled state, so a disabled control opens a
                // disabled editor.
                BizAttachment attachment = new BizAttachment { Dock = DockStyle.Fill, AttachmentDirectory = "", AttachmentGUID = attachmentGUID, Enabled = this.Enabled };
                form.Controls.Add(attachment);
                form.ShowDialog(this);
            }
            RefreshTips();
        }
    }
}
