namespace ConfigWizard
{
    partial class Welcome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_BrowseIP = new System.Windows.Forms.Button();
            this.IPlst = new System.Windows.Forms.ListBox();
            this.radio_FromNet = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.ipEditBox_IP = new IPEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Path = new System.Windows.Forms.TextBox();
            this.radio_Edit = new System.Windows.Forms.RadioButton();
            this.btn_browse = new System.Windows.Forms.Button();
            this.label_ConfigPath = new System.Windows.Forms.Label();
            this.radio_New = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_BrowseIP);
            this.groupBox2.Controls.Add(this.IPlst);
            this.groupBox2.Controls.Add(this.radio_FromNet);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.textBox_Path);
            this.groupBox2.Controls.Add(this.radio_Edit);
            this.groupBox2.Controls.Add(this.btn_browse);
            this.groupBox2.Controls.Add(this.label_ConfigPath);
            this.groupBox2.Controls.Add(this.radio_New);
            this.groupBox2.Location = new System.Drawing.Point(27, 18);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(751, 341);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // btn_BrowseIP
            // 
            this.btn_BrowseIP.Location = new System.Drawing.Point(623, 305);
            this.btn_BrowseIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_BrowseIP.Name = "btn_BrowseIP";
            this.btn_BrowseIP.Size = new System.Drawing.Size(121, 30);
            this.btn_BrowseIP.TabIndex = 10;
            this.btn_BrowseIP.Text = "查找模块";
            this.btn_BrowseIP.UseVisualStyleBackColor = true;
            this.btn_BrowseIP.Click += new System.EventHandler(this.btn_BrowseIP_Click);
            // 
            // IPlst
            // 
            this.IPlst.FormattingEnabled = true;
            this.IPlst.ItemHeight = 16;
            this.IPlst.Location = new System.Drawing.Point(529, 34);
            this.IPlst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IPlst.Name = "IPlst";
            this.IPlst.Size = new System.Drawing.Size(213, 260);
            this.IPlst.TabIndex = 9;
            this.IPlst.SelectedIndexChanged += new System.EventHandler(this.IPlst_SelectedIndexChanged);
            // 
            // radio_FromNet
            // 
            this.radio_FromNet.AutoSize = true;
            this.radio_FromNet.Location = new System.Drawing.Point(27, 185);
            this.radio_FromNet.Margin = new System.Windows.Forms.Padding(4);
            this.radio_FromNet.Name = "radio_FromNet";
            this.radio_FromNet.Size = new System.Drawing.Size(136, 17);
            this.radio_FromNet.TabIndex = 8;
            this.radio_FromNet.TabStop = true;
            this.radio_FromNet.Text = "修改在线模块的配置.";
            this.radio_FromNet.UseVisualStyleBackColor = true;
            this.radio_FromNet.CheckedChanged += new System.EventHandler(this.radio_FromNet_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_Stop);
            this.groupBox1.Controls.Add(this.btn_Start);
            this.groupBox1.Controls.Add(this.btn_Connect);
            this.groupBox1.Controls.Add(this.lbl_Status);
            this.groupBox1.Controls.Add(this.ipEditBox_IP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(27, 25);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(487, 127);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // btn_Stop
            // 
            this.btn_Stop.Enabled = false;
            this.btn_Stop.Location = new System.Drawing.Point(367, 84);
            this.btn_Stop.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(100, 28);
            this.btn_Stop.TabIndex = 11;
            this.btn_Stop.Text = "配置";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.Enabled = false;
            this.btn_Start.Location = new System.Drawing.Point(259, 84);
            this.btn_Start.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(100, 28);
            this.btn_Start.TabIndex = 10;
            this.btn_Start.Text = "运行";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(17, 49);
            this.btn_Connect.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(100, 28);
            this.btn_Connect.TabIndex = 9;
            this.btn_Connect.Text = "Find";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Visible = false;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Location = new System.Drawing.Point(363, 33);
            this.lbl_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(35, 13);
            this.lbl_Status.TabIndex = 8;
            // 
            // ipEditBox_IP
            // 
            this.ipEditBox_IP.Enabled = false;
            this.ipEditBox_IP.Location = new System.Drawing.Point(137, 26);
            this.ipEditBox_IP.Margin = new System.Windows.Forms.Padding(4);
            this.ipEditBox_IP.Name = "ipEditBox_IP";
            this.ipEditBox_IP.ReadOnly = true;
            this.ipEditBox_IP.Size = new System.Drawing.Size(215, 20);
            this.ipEditBox_IP.TabIndex = 7;
            this.ipEditBox_IP.Text = "0.0.0.0";
            this.ipEditBox_IP.TextChanged += new System.EventHandler(this.ipEditBox_IP_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "模块IP地址:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_Path
            // 
            this.textBox_Path.Location = new System.Drawing.Point(25, 258);
            this.textBox_Path.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Path.Name = "textBox_Path";
            this.textBox_Path.Size = new System.Drawing.Size(436, 20);
            this.textBox_Path.TabIndex = 3;
            // 
            // radio_Edit
            // 
            this.radio_Edit.AutoSize = true;
            this.radio_Edit.Location = new System.Drawing.Point(27, 213);
            this.radio_Edit.Margin = new System.Windows.Forms.Padding(4);
            this.radio_Edit.Name = "radio_Edit";
            this.radio_Edit.Size = new System.Drawing.Size(168, 17);
            this.radio_Edit.TabIndex = 1;
            this.radio_Edit.TabStop = true;
            this.radio_Edit.Text = "Modify Exist Configuration File.";
            this.radio_Edit.UseVisualStyleBackColor = true;
            this.radio_Edit.CheckedChanged += new System.EventHandler(this.radio_Edit_CheckedChanged);
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(466, 257);
            this.btn_browse.Margin = new System.Windows.Forms.Padding(4);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(35, 25);
            this.btn_browse.TabIndex = 4;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // label_ConfigPath
            // 
            this.label_ConfigPath.AutoSize = true;
            this.label_ConfigPath.Location = new System.Drawing.Point(23, 239);
            this.label_ConfigPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ConfigPath.Name = "label_ConfigPath";
            this.label_ConfigPath.Size = new System.Drawing.Size(91, 13);
            this.label_ConfigPath.TabIndex = 5;
            this.label_ConfigPath.Text = "Configuration File:";
            // 
            // radio_New
            // 
            this.radio_New.AutoSize = true;
            this.radio_New.Location = new System.Drawing.Point(27, 286);
            this.radio_New.Margin = new System.Windows.Forms.Padding(4);
            this.radio_New.Name = "radio_New";
            this.radio_New.Size = new System.Drawing.Size(162, 17);
            this.radio_New.TabIndex = 0;
            this.radio_New.TabStop = true;
            this.radio_New.Text = "Create New Configration File.";
            this.radio_New.UseVisualStyleBackColor = true;
            this.radio_New.CheckedChanged += new System.EventHandler(this.radio_New_CheckedChanged);
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Welcome";
            this.Size = new System.Drawing.Size(800, 382);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton radio_New;
        private System.Windows.Forms.RadioButton radio_Edit;
        private System.Windows.Forms.TextBox textBox_Path;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_ConfigPath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radio_FromNet;
        private IPEditBox ipEditBox_IP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Button btn_BrowseIP;
        private System.Windows.Forms.ListBox IPlst;
    }
}
