/*
 * Shows the settings held in a shared DataContainer as a two-column list, and lets the user print
 * them or edit the module IP address. InputData reads config into the IP box, the list view and a
 * hidden rich text box. OutputData writes the IP box back into config.OldLocalIP. PrintText sends
 * the rich text box's text to a printer through the PrintPage handler of printDocument1. The list
 * and the printed text match only after InputData has run.
 */
using System.Windows.Forms;
using System.Drawing;
using ConfigWizard.Properties;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using ConfigWizard.Native;
using System.Net;

namespace ConfigWizard
{
    public partial class Summary : MyUserControl
    {
        // Private Section.
        private DataContainer config;
        /// <summary>
        /// Guards the one-time column setup in InputData, which can be called many times; without
        /// it each call would add two more columns.
        /// </summary>
        private bool lstInited = false;

        // Public Section.
        public Summary(DataContainer Data)
        {
            InitializeComponent();
            config = Data;
        }

        public override string OutputData()
        {
            IPAddress ip=IPAddress.Parse(ipEditBox_Import.Text);
            byte[] addressBytes=ip.GetAddressBytes();
            config.OldLocalIP[0] = addressBytes[0];
            config.OldLocalIP[1] = addressBytes[1];
            config.OldLocalIP[2] = addressBytes[2];
            config.OldLocalIP[3] = addressBytes[3];
            return null;
        }

        public override void InputData()
        {
            // The IPAddress constructor takes the stored bytes and formats them in dotted form, so
            // the box shows the address currently held in OldLocalIP.
            IPAddress ip = new IPAddress(config.OldLocalIP);
            ipEditBox_Import.Text = ip.ToString();
            if (!lstInited)
            {
                lstInited = true;
                lstvw_Summary.View = View.Details;
                lstvw_Summary.GridLines = true;
                // Headers are hidden, so the column texts stay empty; the names given here are the
                // keys used to size the columns further down.
                lstvw_Summary.HeaderStyle = ColumnHeaderStyle.None;
                lstvw_Summary.Columns.Add("ConfigName", "");
                lstvw_Summary.Columns.Add("ConfigData", "");
            }
            // Rows are rebuilt from config on every call. Each row holds a resource-string name in
            // its first subitem and the value, with a unit where one applies, in the second; a
            // BaudRate of 9600 shows as "9600 bps".
            lstvw_Summary.Items.Clear();
            ListViewItem item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumBaud;
            item.SubItems.Add(config.BaudRate.ToString()+" bps");
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumDataLength;
            item.SubItems.Add(config.DataLength.ToString());
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumParity;
            item.SubItems.Add(config.DescriptionParity);
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumResponseTimeOut;
            item.SubItems.Add(config.RespTimeOut.ToString()+" 毫秒");
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumIP;
            item.SubItems.Add(config.strLocalIP);
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumMac;
            item.SubItems.Add(config.strMac);
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumGateWay;
            item.SubItems.Add(config.strGateWay);
            lstvw_Summary.Items.Add(item);

            item = new ListViewItem();
            item.SubItems[0].Text = Resources.SumMask;
            item.SubItems.Add(config.strSubMask);
            lstvw_Summary.Items.Add(item);

            // The hidden rich text box holds the same rows for printing, a name and its value on
            // each line.
            richTextBox.Clear();
            foreach (ListViewItem row in lstvw_Summary.Items)
            {
                richTextBox.AppendText(row.SubItems[0].Text + "  " + row.SubItems[1].Text + "\n");
            }

            // Widths are set after the rows are added. The name column is fixed at 200 pixels, and
            // -2 makes the last column fill the rest of the list's width.
            lstvw_Summary.Columns["ConfigName"].Width = 200;
            lstvw_Summary.Columns["ConfigData"].Width = -2;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Only the hidden rich text box is printed, not the list view; InputData fills it with
            // the rows that the list view shows.
            using (Font font = new Font("Arial", 10, FontStyle.Regular))
            {
                // One DrawString call at 50, 125, with HasMorePages left false, so the whole text
                // goes on a single page.
                e.Graphics.DrawString(richTextBox.Text
                    , font, Brushes.Black, 50, 125);
            }
        }

        public void PrintText()
        {
            PrintDialog printDialog1 = new PrintDialog();
            printDialog1.Document = printDocument1;

            // Printing happens only when the dialog returns OK; Print raises PrintPage, which
            // draws the rich text box.
            DialogResult result = printDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                printDocument1.Print();
            }
            // Only the dialog is disposed here; printDocument1 stays in place for later calls.
            printDialog1.Dispose();
        }

    }
}
