/*
 * Confirmation dialog for an import. The user confirms or cancels and may untick the run option,
 * and the caller reads Yes and GotoRun after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// 读取配置窗口
    /// </summary>
    public class DownLoad:Form
    {
        /// <summary>
        /// 确认读取
        /// </summary>
        public bool Yes;
        /// <summary>
        /// 读取成功后运行
        /// </summary>
        public bool GotoRun;
        /// <summary>
        /// 类初始化
        /// </summary>
        public DownLoad()
        {
            // GotoRun starts true to match the checkbox, which the designer code sets to Checked.
            this.InitializeComponent();
            this.Yes = false;
            this.GotoRun = true;
        }


        /// <summary>
        /// 确认读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            // Yes is set before Close, so it is already true when the caller checks it after the
            // form closes.
            this.Yes = true;
            this.Close();
        }
        /// <summary>
        /// 放弃读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_No_Click(object sender, EventArgs e)
        {
            // With ControlBox off, this button and the confirm button are the dialog's own ways to
            // close.
            this.Yes = false;
            this.Close();
        }
        /// <summary>
        /// 读成功后进入运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_run_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps GotoRun in step with the checkbox on every toggle, so the caller never has to
            // read the control.
            this.GotoRun = this.checkBox_run.Checked;
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // Form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_run = new System.Windows.Forms.CheckBox();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.btn_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_run
            // 
            this.checkBox_run.AutoSize = true;
            this.checkBox_run.Checked = true;
            this.checkBox_run.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_run.Location = new System.Drawing.Point(17, 15);
            this.checkBox_run.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_run.Name = "checkBox_run";
            this.checkBox_run.Size = new System.Drawing.Size(110, 17);
            this.checkBox_run.TabIndex = 0;
            this.checkBox_run.Text = "进入运行模式？";
            this.checkBox_run.UseVisualStyleBackColor = true;
            this.checkBox_run.CheckedChanged += new System.EventHandler(this.checkBox_run_CheckedChanged);
            // 
            // btn_Yes
            // 
            this.btn_Yes.Location = new System.Drawing.Point(16, 43);
            this.btn_Yes.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(100, 28);
            this.btn_Yes.TabIndex = 1;
            this.btn_Yes.Text = "确认";
            this.btn_Yes.UseVisualStyleBackColor = true;
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // btn_No
            // 
            this.btn_No.Location = new System.Drawing.Point(263, 43);
            this.btn_No.Margin = new System.Windows.Forms.Padding(4);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(100, 28);
            this.btn_No.TabIndex = 2;
            this.btn_No.Text = "取消";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // DownLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(379, 81);
            this.ControlBox = false;
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.checkBox_run);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DownLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_run;
        private System.Windows.Forms.Button btn_Yes;
        private System.Windows.Forms.Button btn_No;

        #endregion
    }
}
