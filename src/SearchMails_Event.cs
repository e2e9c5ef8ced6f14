/*
 * Handles the events of the account-selection dialog: it loads display names and IDs from a CSV
 * file, checks or unchecks every entry, and hands the checked entries back to the caller.
 * buttonBrowse_Click fills listViewUsers and the parallel lists _arrDisplayNames and _arrMAPIIDs
 * in the same order. buttonOK_Click reads those lists by item position, so all three must stay
 * aligned. The outcome is passed back through iButtonPressed (2 after a valid OK, 1 after a
 * confirmed cancel), and OK also fills strUserName and strAccountsSelected. When the list is empty
 * on Shown or after browsing, the user gets a warning and a help page is launched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace MILAVO
{
    public partial class SearchMails
    {
        /// <summary>
        /// Replaces the list contents with the chosen CSV file, then goes back to the first tab if
        /// any account was loaded.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result;

            String[] arrCsvLines;
            ListViewItem lsItemUser;
            String[] strFieldArray;

            try
            {
                result = openFileDialogCsv.ShowDialog();
                // Any result other than Cancel is treated as a chosen file.
                if (result != DialogResult.Cancel)
                {
                    textBoxFilePath.Text = openFileDialogCsv.FileName;
                    //Reading file
                    try
                    {
                        arrCsvLines = File.ReadAllLines(textBoxFilePath.Text);
                        // The view and both lists are cleared together, so a second browse
                        // replaces the earlier entries instead of adding to them.
                        listViewUsers.Items.Clear();
                        _arrMAPIIDs.Clear();
                        _arrDisplayNames.Clear();
                        foreach (String strLine in arrCsvLines)
                        {
                            lsItemUser = new ListViewItem();
                            strFieldArray = strLine.Split(',');
                            // Only lines with exactly two comma-separated fields are kept. For
                            // example, "Sales,ID-7" yields name "Sales" and ID "ID-7", while
                            // "a,b,c" (three fields) and a blank line (one field) are skipped.
                            if (strFieldArray.Length == 2)
                            {
                                _arrDisplayNames.Add(strFieldArray[0]);
                                _arrMAPIIDs.Add(strFieldArray[1]);
                                lsItemUser.Text = strFieldArray[0];
                                lsItemUser.SubItems.Add(strFieldArray[1]);
                                // A newly created item is not yet in the collection, so every
                                // accepted line reaches the view and keeps the item index equal to
                                // the list index.
                                if (!listViewUsers.Items.Contains(lsItemUser))
                                {
                                    listViewUsers.Items.Add(lsItemUser).ImageIndex = 2;
                                }
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        // A read failure such as a missing or locked file is reported to the user,
                        // and the list stays cleared.
                        MessageBox.Show(e1.Message, strMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch { }

            // This check also runs when the dialog was cancelled or threw, so an empty list still
            // gives the warning and launches the help page.
            if (listViewUsers.Items.Count == 0)
            {
                if ((iListViewSelectedIndex == 23) || (iListViewSelectedIndex == 24))
                {
                    MessageBox.Show("No mailbox account has been detected via the CSV file. The manual information required to fill out this form will now be displayed in the help file. \"Chapter 13 I am not able to find my list of mailbox users in the mail archive verification process to allow me to select\"", "Warning Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("No mailbox account has been detected via the CSV file. The manual information required to fill out this form will now be displayed in the help file. \"Chapter 13 I am not able to find my list of mailbox users in the mail archive verification process to allow me to select\"", "Warning Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning here leaves the current tab selected.
                Process.Start(new ProcessStartInfo("http://support.example/mailarchive/HelpFAQ"));
                return;
            }
            tabControlSearch.SelectedIndex = 0;
        }
        /// <summary>
        /// Asks for confirmation. Nothing changes on No.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            String strMessageVerifyClose = "Closing this window will now abort this action. Please note that the action will be carried out till the last step. You have to manually delete the backup of archived files that you have created in a specific path, if you want to stop now. There may be archived files that have been successfully archived prior to clicking this button. Do you want to close this window now?";
            DialogResult result = MessageBox.Show(strMessageVerifyClose, strMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Close();
                iButtonPressed = 1;
            }
        }
        /// <summary>
        /// Collects every checked row and closes only when at least one is checked.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // action on checked item
            strAccountsSelected.Clear();
            strUserName.Clear();
            for (int iCount = 0; iCount < listViewUsers.Items.Count; iCount++)
            {
                if (listViewUsers.Items[iCount].Checked == true)
                {
                    // Reads the parallel lists by the same index as the view row, which relies on
                    // the alignment that buttonBrowse_Click keeps.
                    strUserName.Add(_arrDisplayNames[iCount]);
                    strAccountsSelected.Add(_arrMAPIIDs[iCount]);
                }
            }
            if (strAccountsSelected.Count > 0)
            {
                iButtonPressed = 2;
                Close();
            }
            else
            {
                String strMessageSelectionRequired = string.Empty;
                // The wording of the prompt depends on iListViewSelectedIndex. Both branches still
                // require at least one checked entry.
                if ((iListViewSelectedIndex == 23) || (iListViewSelectedIndex == 24))
                    strMessageSelectionRequired = "Minimum one file has to be selected for the import.";
                else
                    strMessageSelectionRequired = "Minimum one mail account has to be selected for the search.";
                MessageBox.Show(strMessageSelectionRequired, strMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the box state to every row. This replaces any checks the user made by hand.
            if (checkBoxSelectAll.Checked == true)
            {
                for (int iCount = 0; iCount < listViewUsers.Items.Count; iCount++)
                {
                    listViewUsers.Items[iCount].Checked = true;
                }
            }
            else
            {
                for (int iCount = 0; iCount < listViewUsers.Items.Count; iCount++)
                {
                    listViewUsers.Items[iCount].Checked = false;
                }
            }
        }
        private void labelHelpLink_Click(object sender, EventArgs e)
        {
            Process.Start(new ProcessStartInfo("http://support.example/mailarchive/Using-APP-to-proceed-with-users"));
        }

        private void SearchMails_Load(object sender, EventArgs e)
        {

        }
        private void listViewUsers_ItemActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shown runs after the caller has had a chance to fill the list, so an empty list here
        /// means no accounts were supplied. The help page is launched, but the dialog stays open.
        /// </summary>
        private void SearchMails_Shown(object sender, EventArgs e)
        {
            if (listViewUsers.Items.Count == 0)
            {
                if ((iListViewSelectedIndex == 23) || (iListViewSelectedIndex == 24))
                {
                    MessageBox.Show("No files or mailbox accounts have been detected via the vendor software generated XML files. Please check the space to ensure that space has available memory. Otherwise, alternatively you can use the manual information required to fill out this form will now be displayed in the help file. \"Chapter 13 I am not able to find my list of mailbox users in the mail archive verification process to allow me to select\"", "Warning Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No mailbox accounts have been detected via the vendor software generated XML files. The manual information required to fill out this form will now be displayed in the help file. \"Chapter 13 I am not able to find my list of mailbox users in the mail archive verification process to allow me to select\"", "Warning Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Process.Start(new ProcessStartInfo("http://support.example/mailarchive/HelpFAQ"));
            }
        }
    }
}
