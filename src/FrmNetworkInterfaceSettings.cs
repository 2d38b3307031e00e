/*
 * Lists every network interface with the kilobytes it has received, and lets the user edit a row's
 * rate in a numeric box laid over the clicked cell. A mouse-up stores the row in lvItem and shows
 * the box; Escape or Enter hides it, and leaving the box writes its value into the stored row.
 * Column widths are locked.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PowerSave
{
    public partial class FrmNetworkInterfaceSettings : Form
    {
        public FrmNetworkInterfaceSettings()
        {
            InitializeComponent();
        }

        private void EnumerateNetworkAdapters()
        {
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            ListViewItem item;

            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                item = new ListViewItem();

                item.Text = networkInterface.Name;
                // BytesReceived is divided as a whole number, so 3000 bytes shows as "2".
                item.SubItems.Add((networkInterface.GetIPv4Statistics().BytesReceived/1024).ToString());

                lstConfiguredInterfaces.Items.Add(item);

                item = null;
            }
        }

        private void FrmNetworkInterfaceSettings_Load(object sender, EventArgs e)
        {
            this.EnumerateNetworkAdapters();
        }

        /// <summary>
        /// Row under the last mouse-up, or null after a click on empty space; the key and Leave
        /// handlers read it.
        /// </summary>
        ListViewItem lvItem;

        private void lstConfiguredInterfaces_MouseUp(object sender, MouseEventArgs e)
        {
            lvItem = lstConfiguredInterfaces.GetItemAt(e.X, e.Y);
            if (lvItem != null)
            {
                // Cell bounds are in list view coordinates, so the fixed offsets move the box onto
                // the cell: a cell at (293, 20) puts it at (316, 43).
                Rectangle bounds = lvItem.SubItems[1].Bounds;
                bounds.Height -= 14;
                bounds.X += 23;
                bounds.Y += 23;

                numBandwidthSet.Bounds = bounds;
                numBandwidthSet.Value = Convert.ToDecimal(lvItem.SubItems[1].Text);
                numBandwidthSet.Visible = true;
                numBandwidthSet.BringToFront();
                numBandwidthSet.Focus();
            }
        }

        private void lstConfiguredInterfaces_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch(e.KeyChar)
            {
                case (char)Keys.Escape:
                    // No row is held before the first click on one, or after a click on empty space.
                    if (lvItem != null)
                        numBandwidthSet.Value = Convert.ToDecimal(lvItem.SubItems[1].Text);
                    numBandwidthSet.Visible = false;
                    break;

                // Enter keeps the edited value, which Leave later copies into the row.
                case (char)Keys.Enter:
                    numBandwidthSet.Visible = false;
                    break;
            }
        }

        private void numBandwidthSet_Leave(object sender, EventArgs e)
        {
            lvItem.SubItems[1].Text = numBandwidthSet.Value.ToString();
            numBandwidthSet.Visible = false;
        }

        private void lstConfiguredInterfaces_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling and restoring the old width keeps both columns at their set widths.
            e.Cancel = true;
            e.NewWidth = lstConfiguredInterfaces.Columns[e.ColumnIndex].Width;
        }
    }
}
