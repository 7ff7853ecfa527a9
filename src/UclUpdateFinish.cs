/*
 * Final page of an update flow. InitializeComponent lays out a heading, a status line, a caption,
 * a closing hint and a read-only scrolling text box. ShowUclFinish then fills in the status line
 * and shows the version notes only when the update succeeded.
 */
namespace UpdateApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UclUpdateFinish : StepPanel
    {
        private Label lblUpdate;
        private Label lbllNote;
        private Label lblCurVerNote;
        private Label label1;
        private TextBox txtVerDesc;
        private Container components = null;

        public UclUpdateFinish()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUpdate = new Label();
            this.lbllNote = new Label();
            this.lblCurVerNote = new Label();
            this.label1 = new Label();
            this.txtVerDesc = new TextBox();
            base.SuspendLayout();
            this.lblUpdate.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblUpdate.Location = new Point(8, 0x18);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new Size(0x1c8, 40);
            this.lblUpdate.TabIndex = 0;
            this.lblUpdate.Text = "升级完成";
            this.lblUpdate.TextAlign = ContentAlignment.MiddleLeft;
            this.lbllNote.Location = new Point(8, 0x48);
            this.lbllNote.Name = "lbllNote";
            this.lbllNote.Size = new Size(400, 0x26);
            this.lbllNote.TabIndex = 1;
            this.lbllNote.Text = "应用程序已成功升级到最新版本。";
            this.lbllNote.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCurVerNote.Location = new Point(9, 0x66);
            this.lblCurVerNote.Name = "lblCurVerNote";
            this.lblCurVerNote.Size = new Size(400, 0x18);
            this.lblCurVerNote.TabIndex = 2;
            this.lblCurVerNote.Text = "当前版本更新内容如下：";
            this.lblCurVerNote.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(9, 0x17e);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 0x18);
            this.label1.TabIndex = 4;
            this.label1.Text = "请单击【完成】结束升级程序";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.txtVerDesc.BackColor = Color.White;
            this.txtVerDesc.Location = new Point(8, 0x7e);
            this.txtVerDesc.Multiline = true;
            this.txtVerDesc.Name = "txtVerDesc";
            this.txtVerDesc.ReadOnly = true;
            this.txtVerDesc.ScrollBars = ScrollBars.Vertical;
            this.txtVerDesc.Size = new Size(0x1dc, 0x100);
            this.txtVerDesc.TabIndex = 5;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.txtVerDesc);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lblCurVerNote);
            base.Controls.Add(this.lbllNote);
            base.Controls.Add(this.lblUpdate);
            base.Name = "UclUpdateFinish";
            base.Size = new Size(0x1e7, 0x19f);
            base.Load += new EventHandler(this.UclUpdateFinish_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The message and colour are applied in both cases. On failure, the notes box and its
        /// caption are hidden, but the box keeps whatever text it held before.
        /// </summary>
        public void ShowUclFinish(bool updateSuc, string message, string lastestVerDesc, Color color)
        {
            this.lbllNote.Text = message;
            this.lbllNote.ForeColor = color;
            if (updateSuc)
            {
                this.txtVerDesc.Visible = true;
                this.lblCurVerNote.Visible = true;
                this.txtVerDesc.Text = lastestVerDesc;
            }
            else
            {
                this.txtVerDesc.Visible = false;
                this.lblCurVerNote.Visible = false;
            }
        }

        private void UclUpdateFinish_Load(object sender, EventArgs e)
        {
        }
    }
}
