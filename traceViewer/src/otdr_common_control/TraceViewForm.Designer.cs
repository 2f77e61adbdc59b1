namespace otdr_common_control
{
    partial class TraceViewForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // Its items merge into the MDI parent's menu; shown, the empty strip would cover the chart's tool buttons.
            this.menuStrip1.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSorToolStripMenuItem,
            this.saveSorToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadSorToolStripMenuItem
            // 
            this.loadSorToolStripMenuItem.Name = "loadSorToolStripMenuItem";
            this.loadSorToolStripMenuItem.Text = "Load SOR...";
            this.loadSorToolStripMenuItem.Click += new System.EventHandler(this.loadSorToolStripMenuItem_Click);
            // 
            // saveSorToolStripMenuItem
            // 
            this.saveSorToolStripMenuItem.Name = "saveSorToolStripMenuItem";
            this.saveSorToolStripMenuItem.Text = "Save SOR...";
            this.saveSorToolStripMenuItem.Click += new System.EventHandler(this.saveSorToolStripMenuItem_Click);
            // 
            // TraceViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TraceViewForm";
            this.Text = "TraceViewForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TraceViewForm_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TraceViewForm_MouseDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSorToolStripMenuItem;
    }
}
