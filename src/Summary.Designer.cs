namespace ConfigWizard
{
    partial class Summary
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lstvw_Summary = new System.Windows.Forms.ListView();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.ipEditBox_Import = new IPEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // lstvw_Summary
            // 
            this.lstvw_Summary.GridLines = true;
            this.lstvw_Summary.Location = new System.Drawing.Point(4, 36);
            this.lstvw_Summary.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lstvw_Summary.Name = "lstvw_Summary";
            this.lstvw_Summary.Size = new System.Drawing.Size(791, 341);
            this.lstvw_Summary.TabIndex = 2;
            this.lstvw_Summary.UseCompatibleStateImageBehavior = false;
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(295, 382);
            this.richTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(101, 18);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.Visible = false;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Location = new System.Drawing.Point(3, 16);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(35, 13);
            this.lbl_title.TabIndex = 3;
            this.lbl_title.Text = "label1";
            this.lbl_title.Visible = false;
            // 
            // ipEditBox_Import
            // 
            this.ipEditBox_Import.Location = new System.Drawing.Point(657, 7);
            this.ipEditBox_Import.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ipEditBox_Import.Name = "ipEditBox_Import";
            this.ipEditBox_Import.Size = new System.Drawing.Size(132, 20);
            this.ipEditBox_Import.TabIndex = 7;
            this.ipEditBox_Import.Text = "0.0.0.0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(511, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "模块IP地址:";
            // 
            // Summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ipEditBox_Import);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lstvw_Summary);
            this.Controls.Add(this.richTextBox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Summary";
            this.Size = new System.Drawing.Size(800, 382);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ListView lstvw_Summary;
        private System.Windows.Forms.Label lbl_title;
        private IPEditBox ipEditBox_Import;
        private System.Windows.Forms.Label label2;
    }
}
