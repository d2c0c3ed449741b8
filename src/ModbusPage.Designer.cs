using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ConfigWizard
{
    partial class ModbusPage
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ipEditBox_submask = new ConfigWizard.IPEditBox();
            this.textBox_Mac = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_Mac = new System.Windows.Forms.CheckBox();
            this.ipEditBox_Gateway = new ConfigWizard.IPEditBox();
            this.ipEdit_IP = new ConfigWizard.IPEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numeric_ResTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label_ResTimeOut = new System.Windows.Forms.Label();
            this.groupBox_SerialConfig = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataLength = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_StopBit = new System.Windows.Forms.Label();
            this.label_dataLength = new System.Windows.Forms.Label();
            this.label_Baud = new System.Windows.Forms.Label();
            this.label_TranMode = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).BeginInit();
            this.groupBox_SerialConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ipEditBox_submask);
            this.groupBox1.Controls.Add(this.textBox_Mac);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chk_Mac);
            this.groupBox1.Controls.Add(this.ipEditBox_Gateway);
            this.groupBox1.Controls.Add(this.ipEdit_IP);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(415, 22);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(381, 338);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EM-308模块配置";
            // 
            // ipEditBox_submask
            // 
            this.ipEditBox_submask.Location = new System.Drawing.Point(133, 283);
            this.ipEditBox_submask.Margin = new System.Windows.Forms.Padding(4);
            this.ipEditBox_submask.Name = "ipEditBox_submask";
            this.ipEditBox_submask.Size = new System.Drawing.Size(215, 20);
            this.ipEditBox_submask.TabIndex = 3;
            this.ipEditBox_submask.Text = "0.0.0.0";
            // 
            // textBox_Mac
            // 
            this.textBox_Mac.Location = new System.Drawing.Point(131, 118);
            this.textBox_Mac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Mac.Name = "textBox_Mac";
            this.textBox_Mac.Size = new System.Drawing.Size(215, 20);
            this.textBox_Mac.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 288);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "子网掩码:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_Mac
            // 
            this.chk_Mac.AutoSize = true;
            this.chk_Mac.Location = new System.Drawing.Point(13, 121);
            this.chk_Mac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_Mac.Name = "chk_Mac";
            this.chk_Mac.Size = new System.Drawing.Size(76, 17);
            this.chk_Mac.TabIndex = 11;
            this.chk_Mac.Text = "MAC地址:";
            this.chk_Mac.UseVisualStyleBackColor = true;
            this.chk_Mac.CheckedChanged += new System.EventHandler(this.chk_Mac_CheckedChanged);
            // 
            // ipEditBox_Gateway
            // 
            this.ipEditBox_Gateway.Location = new System.Drawing.Point(132, 203);
            this.ipEditBox_Gateway.Margin = new System.Windows.Forms.Padding(4);
            this.ipEditBox_Gateway.Name = "ipEditBox_Gateway";
            this.ipEditBox_Gateway.Size = new System.Drawing.Size(215, 20);
            this.ipEditBox_Gateway.TabIndex = 2;
            this.ipEditBox_Gateway.Text = "0.0.0.0";
            // 
            // ipEdit_IP
            // 
            this.ipEdit_IP.Location = new System.Drawing.Point(131, 34);
            this.ipEdit_IP.Margin = new System.Windows.Forms.Padding(4);
            this.ipEdit_IP.Name = "ipEdit_IP";
            this.ipEdit_IP.Size = new System.Drawing.Size(215, 20);
            this.ipEdit_IP.TabIndex = 10;
            this.ipEdit_IP.Text = "0.0.0.0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 207);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "默认网关:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 39);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "IP 地址:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(316, 292);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ms";
            // 
            // numeric_ResTimeOut
            // 
            this.numeric_ResTimeOut.Location = new System.Drawing.Point(169, 287);
            this.numeric_ResTimeOut.Margin = new System.Windows.Forms.Padding(4);
            this.numeric_ResTimeOut.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Name = "numeric_ResTimeOut";
            this.numeric_ResTimeOut.Size = new System.Drawing.Size(143, 20);
            this.numeric_ResTimeOut.TabIndex = 5;
            this.numeric_ResTimeOut.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label_ResTimeOut
            // 
            this.label_ResTimeOut.AutoSize = true;
            this.label_ResTimeOut.Location = new System.Drawing.Point(29, 287);
            this.label_ResTimeOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ResTimeOut.Name = "label_ResTimeOut";
            this.label_ResTimeOut.Size = new System.Drawing.Size(101, 13);
            this.label_ResTimeOut.TabIndex = 3;
            this.label_ResTimeOut.Text = "Response TimeOut:";
            // 
            // groupBox_SerialConfig
            // 
            this.groupBox_SerialConfig.Controls.Add(this.label2);
            this.groupBox_SerialConfig.Controls.Add(this.textBox2);
            this.groupBox_SerialConfig.Controls.Add(this.numeric_ResTimeOut);
            this.groupBox_SerialConfig.Controls.Add(this.label_ResTimeOut);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_DataLength);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.textBox1);
            this.groupBox_SerialConfig.Controls.Add(this.label_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.label_StopBit);
            this.groupBox_SerialConfig.Controls.Add(this.label_dataLength);
            this.groupBox_SerialConfig.Controls.Add(this.label_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.label_TranMode);
            this.groupBox_SerialConfig.Location = new System.Drawing.Point(4, 22);
            this.groupBox_SerialConfig.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_SerialConfig.Name = "groupBox_SerialConfig";
            this.groupBox_SerialConfig.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_SerialConfig.Size = new System.Drawing.Size(359, 338);
            this.groupBox_SerialConfig.TabIndex = 0;
            this.groupBox_SerialConfig.TabStop = false;
            this.groupBox_SerialConfig.Text = "Modbus Serial Port Configuration";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(169, 233);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(141, 20);
            this.textBox2.TabIndex = 9;
            this.textBox2.Text = "1";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "无 NONE",
            "奇 ODD",
            "偶 EVEN"});
            this.comboBox_Parity.Location = new System.Drawing.Point(169, 182);
            this.comboBox_Parity.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(141, 24);
            this.comboBox_Parity.TabIndex = 8;
            // 
            // comboBox_DataLength
            // 
            this.comboBox_DataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataLength.FormattingEnabled = true;
            this.comboBox_DataLength.Items.AddRange(new object[] {
            "8"});
            this.comboBox_DataLength.Location = new System.Drawing.Point(169, 132);
            this.comboBox_DataLength.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_DataLength.Name = "comboBox_DataLength";
            this.comboBox_DataLength.Size = new System.Drawing.Size(141, 24);
            this.comboBox_DataLength.TabIndex = 7;
            // 
            // comboBox_Baud
            // 
            this.comboBox_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud.FormattingEnabled = true;
            this.comboBox_Baud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.comboBox_Baud.Location = new System.Drawing.Point(169, 81);
            this.comboBox_Baud.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Baud.Name = "comboBox_Baud";
            this.comboBox_Baud.Size = new System.Drawing.Size(141, 24);
            this.comboBox_Baud.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(169, 30);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(141, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "RTU";
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(29, 186);
            this.label_Parity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(36, 13);
            this.label_Parity.TabIndex = 4;
            this.label_Parity.Text = "Parity:";
            // 
            // label_StopBit
            // 
            this.label_StopBit.AutoSize = true;
            this.label_StopBit.Location = new System.Drawing.Point(29, 236);
            this.label_StopBit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_StopBit.Name = "label_StopBit";
            this.label_StopBit.Size = new System.Drawing.Size(47, 13);
            this.label_StopBit.TabIndex = 3;
            this.label_StopBit.Text = "Stop Bit:";
            // 
            // label_dataLength
            // 
            this.label_dataLength.AutoSize = true;
            this.label_dataLength.Location = new System.Drawing.Point(29, 135);
            this.label_dataLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_dataLength.Name = "label_dataLength";
            this.label_dataLength.Size = new System.Drawing.Size(69, 13);
            this.label_dataLength.TabIndex = 2;
            this.label_dataLength.Text = "Data Length:";
            // 
            // label_Baud
            // 
            this.label_Baud.AutoSize = true;
            this.label_Baud.Location = new System.Drawing.Point(29, 85);
            this.label_Baud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Baud.Name = "label_Baud";
            this.label_Baud.Size = new System.Drawing.Size(61, 13);
            this.label_Baud.TabIndex = 1;
            this.label_Baud.Text = "Baud Rate:";
            // 
            // label_TranMode
            // 
            this.label_TranMode.AutoSize = true;
            this.label_TranMode.Location = new System.Drawing.Point(29, 34);
            this.label_TranMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_TranMode.Name = "label_TranMode";
            this.label_TranMode.Size = new System.Drawing.Size(101, 13);
            this.label_TranMode.TabIndex = 0;
            this.label_TranMode.Text = "Transmission Mode:";
            // 
            // ModbusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_SerialConfig);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ModbusPage";
            this.Size = new System.Drawing.Size(800, 382);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).EndInit();
            this.groupBox_SerialConfig.ResumeLayout(false);
            this.groupBox_SerialConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_SerialConfig;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_DataLength;
        private System.Windows.Forms.ComboBox comboBox_Baud;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_StopBit;
        private System.Windows.Forms.Label label_dataLength;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.Label label_TranMode;
        private System.Windows.Forms.Label label_ResTimeOut;
        private System.Windows.Forms.NumericUpDown numeric_ResTimeOut;
        private System.Windows.Forms.Label label2;


        private IPEditBox ipEditBox_submask;
        private System.Windows.Forms.Label label3;
        private IPEditBox ipEditBox_Gateway;
        private System.Windows.Forms.Label label7;
        private IPEditBox ipEdit_IP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_Mac;
        private System.Windows.Forms.CheckBox chk_Mac;
    }
}
