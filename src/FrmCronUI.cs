/*
 * Dialog that edits one schedule, stored as a tab-separated string of minute, hour, day-of-month,
 * month and weekday lists followed by an action name. The constructors fill five checked lists,
 * each with an "Any(*)" row at index 0 followed by the values. On Load, a non-empty CronString is
 * parsed into checks; otherwise every list is set to Any. Accept turns the checks back into the
 * same string, stores it and the name in CronString and ScheduleName, and closes with OK. Callers
 * therefore set these properties before showing the form and read them after it closes.
 */
using System;
using System.Windows.Forms;

namespace PowerSave
{
    public partial class FrmCronUI : Form
    {
        #region Class Members

        // schedule string
        private string sCronString = string.Empty;

        // schedule name
        private string sScheduleName = string.Empty;

        // edit mode
        private bool bEditMode = false;

        // static arrays for months and weekdays
        private string[] months = new[]
        {"*","January", "Feburary", "March", "April", "May", "June",
         "July", "August", "September", "October", "November", "December"};

        /// <summary>
        /// Index 0 here is Monday, so once the Any row is added, list index 1 is Monday and index 7
        /// is Sunday; that list index is the number written to the weekday field.
        /// </summary>
        private string[] weekDays = new[]
        {"Monday", "Tuesday", "Wednesday", "Thursday",
         "Friday", "Saturday", "Sunday"};

        #endregion

        #region Properties

        /// <summary>
        /// Read by Load when the form opens and overwritten only when Accept succeeds, so a
        /// cancelled dialog leaves the value that was passed in.
        /// </summary>
        public string CronString
        { 
            get { return sCronString; }
            set { sCronString = value; }
        }

        /// <summary>
        /// Shown in the name box only when CronString is non-empty; Accept replaces it with the box
        /// text.
        /// </summary>
        public string ScheduleName
        {
            get { return sScheduleName; }
            set { sScheduleName = value; }
        }

        #endregion
            
        #region Constructors

        // default constructor
        public FrmCronUI()
        {
            InitializeComponent();
            // Items can only be added after InitializeComponent has created the list boxes.
            DrawControls();
        }

        // overloaded constructor
        public FrmCronUI( bool bEdit )
        {
            // Stored here but only read in Load, where it decides whether the name box can be
            // edited.
            bEditMode = bEdit;
            InitializeComponent();
            DrawControls();
        }
        #endregion

        #region Private methods

        // private method to initialize the various control elements
        private void DrawControls()
        {
            FillCronMinutes();
            FillCronHours();
            FillCronDays();
            FillCronMonths();
            FillCronWeekdays();
        }

        // fill the cronlistbox with minutes
        private void FillCronMinutes()
        {
            // Row 0 is always Any, so minute m sits at index m+1: minute 0 at index 1, minute 59
            // at index 60.
            cbListCronMinutes.Items.Add("Any(*)");
            for (int i = 0; i <= 59; i++)
                cbListCronMinutes.Items.Add(i.ToString());

        }

        // fill cron listbox in with hours
        private void FillCronHours()
        {
            // Same layout as minutes: hour h sits at index h+1, so hour 23 is at index 24.
            cbListCronHours.Items.Add("Any(*)");
            for (int i = 0; i <= 23; i++)
                cbListCronHours.Items.Add(i.ToString());
        }

        // fill the cron lisbox with days
        private void FillCronDays()
        {
            cbListCronDays.Items.Add("Any(*)");
            // Days start at 1, so day d sits at index d with no offset; parsing and encoding use
            // the index unchanged.
            for (int i = 1; i <= 31; i++)
                cbListCronDays.Items.Add(i.ToString());
        }

        // fill the cron listbox with months
        private void FillCronMonths()
        {
            cbListCronMonths.Items.Add("Any(*)");
            // The leading "*" in months makes months[i] line up with month number i, so list index
            // i is month i (index 3 is March).
            for (int i = 1; i <= 12; i++)
                cbListCronMonths.Items.Add(months[i]);

        }

        // fill the cron listbox with weekdays
        private void FillCronWeekdays()
        {
            cbListCronWeekDays.Items.Add("Any(*)");
            for (int i = 0; i <= 6; i++)
                cbListCronWeekDays.Items.Add(weekDays[i]);

        }

        #endregion

        #region Events

        // form load event
        private void FrmCronUI_Load(object sender, EventArgs e)
        {

            // setting developer configured schedule settings to
            // the form's various controls
            txtCronScheduleName.Enabled = bEditMode;
            // A non-empty string describes an existing schedule to show; an empty one gets the
            // defaults below.
            if (sCronString != String.Empty)
            {
                ParseAndUpdateUI(sCronString);
            }
            else // no input schedule string
            {
                txtCronScheduleName.Text = string.Empty;
                // FindString matches the start of an item and ignores case, so this selects "No
                // Action".
                cbAction.SelectedIndex = cbAction.FindString("no action");
                // With row 0 checked in every list, pressing Accept straight away yields "*" for
                // all five fields.
                cbListCronMinutes.SetItemCheckState(0, CheckState.Checked);
                cbListCronHours.SetItemCheckState(0, CheckState.Checked);
                cbListCronMonths.SetItemCheckState(0, CheckState.Checked);
                cbListCronDays.SetItemCheckState(0, CheckState.Checked);
                cbListCronWeekDays.SetItemCheckState(0, CheckState.Checked);
            }
        }

        // private method to parse the available string and update the relevant UI controls
        private void ParseAndUpdateUI(string sCronStr)
        {
            // Expects six tab-separated entries, e.g. "0,30\t*\t*\t*\t1,5\tLock".
            // RemoveEmptyEntries drops empty fields, so a missing field shifts the later ones
            // down, and fewer than six entries makes the indexing below throw. The action is
            // matched by prefix through FindString, so unmatched text leaves no action selected.
            string[] sPartitionCharArr = { "\t" }; //"\t" is the partition string between
            string[] sCommaSeperatedArr = { "," }; // seperator for comma seperated values

            // split the schedule into different fields
            string[] sStringArr = sCronStr.Split(sPartitionCharArr, StringSplitOptions.RemoveEmptyEntries);

            // get individual fields as comma seperated values
            string sFieldStr = sStringArr[0];
            // add to the corresponding string arrays

            // minutes
            string[] sMinutes = sFieldStr.Split(sCommaSeperatedArr, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in sMinutes)
            {
                int nVal = 0;
                // Minute values are shifted past the Any row: "15" checks index 16 and "*" checks
                // index 0. Any text other than "*" that is not a number throws from
                // Convert.ToInt32.
                if (str != "*")
                    nVal = Convert.ToInt32(str) + 1;
                cbListCronMinutes.SetItemCheckState(nVal, CheckState.Checked);
            }


            // hours
            sFieldStr = sStringArr[1];
            string[] sHours = sFieldStr.Split(sCommaSeperatedArr, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in sHours)
            {
                int nVal = 0;
                if (str != "*")
                    nVal = Convert.ToInt32(str) + 1;
                // Same +1 offset as minutes: "23" checks index 24.
                cbListCronHours.SetItemCheckState(nVal, CheckState.Checked);
            }


            // days
            sFieldStr = sStringArr[2];
            string[] sDays = sFieldStr.Split(sCommaSeperatedArr, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in sDays)
            {
                int nVal = 0;
                if (str != "*")
                    nVal = Convert.ToInt32(str);
                // Days, months and weekdays use the value as the index directly, so day "31"
                // checks index 31.
                cbListCronDays.SetItemCheckState(nVal, CheckState.Checked);
            }


            // months
            sFieldStr = sStringArr[3];
            string[] sMonths = sFieldStr.Split(sCommaSeperatedArr, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in sMonths)
            {
                int nVal = 0;
                if (str != "*")
                    nVal = Convert.ToInt32(str);
                // Month "12" checks index 12, December.
                cbListCronMonths.SetItemCheckState(nVal, CheckState.Checked);
            }


            // weekdays
            sFieldStr = sStringArr[4];
            string[] sWeekdays = sFieldStr.Split(sCommaSeperatedArr, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in sWeekdays)
            {
                int nVal = 0;
                if (str != "*")
                    nVal = Convert.ToInt32(str);
                // Weekday "7" checks index 7, Sunday.
                cbListCronWeekDays.SetItemCheckState(nVal, CheckState.Checked);
            }


            // action
            cbAction.SelectedIndex = cbAction.FindString(sStringArr[5]);

            // schedule name
            txtCronScheduleName.Text = sScheduleName;
        }

        // set a schedule
        private void btnCronSet_Click(object sender, EventArgs e)
        {
            // every list needs at least one checked entry, "Any(*)" included
            if (cbListCronMinutes.CheckedIndices.Count == 0 || cbListCronHours.CheckedIndices.Count == 0 ||
                cbListCronDays.CheckedIndices.Count == 0 || cbListCronMonths.CheckedIndices.Count == 0 ||
                cbListCronWeekDays.CheckedIndices.Count == 0)
            {
                // Returns before any field is written, so CronString and ScheduleName keep their
                // previous values.
                MessageBox.Show("Specify at least one value in each list");
                return;
            }
            // schedule name cannot be empty
            if (txtCronScheduleName.Text != string.Empty)
            {
                // The name is copied only when the box is non-empty; with an empty box the dialog
                // stays open and nothing is stored.
                sScheduleName = txtCronScheduleName.Text;
                // Rebuilt from scratch on each Accept. CheckedIndices enumerates in ascending
                // order, so checking minute 30 and then minute 0 still gives "0,30".
                sCronString = string.Empty;
                foreach (int i in cbListCronMinutes.CheckedIndices)
                {
                    // Index 0 becomes "*", and any other index i becomes minute i-1, which undoes
                    // the +1 applied in ParseAndUpdateUI.
                    if (i == 0)
                        sCronString += "*" + ",";
                    else
                        sCronString += (i - 1).ToString() + ",";
                }
                // Drops the trailing comma; the check above leaves at least one entry checked in
                // each list.
                sCronString = sCronString.Remove(sCronString.Length - 1, 1);
                // A tab separates the fields, matching the split in ParseAndUpdateUI.
                sCronString += "\t";

                foreach (int i in cbListCronHours.CheckedIndices)
                {
                    if (i == 0)
                        sCronString += "*" + ",";
                    else
                        sCronString += (i - 1).ToString() + ",";
                }
                sCronString = sCronString.Remove(sCronString.Length - 1, 1);
                sCronString += "\t";

                foreach (int i in cbListCronDays.CheckedIndices)
                {
                    // The day index equals the day number, so it is written without the -1 used
                    // for minutes and hours.
                    if (i == 0)
                        sCronString += "*" + ",";
                    else
                        sCronString += i + ",";
                }
                sCronString = sCronString.Remove(sCronString.Length - 1, 1);
                sCronString += "\t";

                foreach (int i in cbListCronMonths.CheckedIndices)
                {
                    if (i == 0)
                        sCronString += "*" + ",";
                    else
                        sCronString += i + ",";
                }
                sCronString = sCronString.Remove(sCronString.Length - 1, 1);
                sCronString += "\t";

                foreach (int i in cbListCronWeekDays.CheckedIndices)
                {
                    if (i == 0)
                        sCronString += "*" + ",";
                    else
                        sCronString += i + ",";
                }
                sCronString = sCronString.Remove(sCronString.Length - 1, 1);
                // The weekday field is followed by a tab and then the action's display text, which
                // ParseAndUpdateUI reads back as the sixth entry.
                sCronString += "\t";

                // update the action setting
                sCronString += cbAction.Text;

                // control has been set!!!
                DialogResult = DialogResult.OK;
                // The OK result tells a ShowDialog caller to read CronString; the Cancel button,
                // through its designer DialogResult, closes the form without touching it.
                Close();
            }
            else
                MessageBox.Show("Specify a schedule name");
        }

        // checked listbox seleted index changed event
        private void cbListCron_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves all five lists, so the sender identifies which list to adjust.
            CheckedListBox cbListBox = (CheckedListBox) sender;
            // Keeps Any and specific values exclusive: choosing row 0 clears every check and
            // leaves only Any checked, and choosing any other row unchecks Any.
            if (cbListBox.SelectedIndex == 0)
            {
                // A copy, because unchecking changes CheckedIndices while it is enumerated.
                foreach (int i in new System.Collections.ArrayList(cbListBox.CheckedIndices))
                {
                    cbListBox.SetItemChecked(i, false);
                }
                cbListBox.SetItemCheckState(0, CheckState.Checked);
            }
            else
                cbListBox.SetItemCheckState(0, CheckState.Unchecked);
        }

        #endregion
    }
}
