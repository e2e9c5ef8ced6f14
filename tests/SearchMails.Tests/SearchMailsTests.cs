/*
 * Tests drive the SearchMails dialog through its public fields and its controls, found by name.
 * Dialog builds a fresh dialog from "name,address" strings and empties the browser log. Show runs
 * the dialog modally while a timer hands scripted steps to whichever window is on top. Press
 * records message-box text, and Pages reads the help pages that were logged. Test parallelization
 * is off because the Messages list, the browser log file and Application.OpenForms are shared by
 * every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.PersonalInfo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MILAVO.Tests
{
    /// <summary>
    /// Runs under Mono with the browser stand-in on PATH (stubs/with-browser.sh), which appends each
    /// help page that the dialog opens to the file in SEARCHMAILS_BROWSER_LOG.
    /// </summary>
    public class SearchMailsTests
    {
        /// <summary>
        /// Page expected in the browser log whenever the dialog warns that no accounts were found.
        /// </summary>
        const string HelpFAQ = "http://support.example/mailarchive/HelpFAQ";
        /// <summary>
        /// One temporary file serves the whole run; Dialog empties it, so Pages sees only pages
        /// opened since the current dialog was built.
        /// </summary>
        static readonly string BrowserLog = Path.GetTempFileName();
        /// <summary>
        /// Filled by Press steps and cleared at the start of each Show.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        static SearchMailsTests()
        {
            // Set once, before any dialog exists, so a browser process started later inherits the
            // variable and knows where to log.
            Environment.SetEnvironmentVariable("SEARCHMAILS_BROWSER_LOG", BrowserLog);
        }

        static SearchMails Dialog(int listIndex, params string[] contacts)
        {
            File.WriteAllText(BrowserLog, "");
            // Splits on every comma, unlike the example program: every field after the first
            // becomes an address, so "NoAddress" yields a contact with an empty address list.
            Contact[] list = contacts.Select(c => c.Split(',')).Select(parts => new Contact
            {
                DisplayName = parts[0],
                EmailAddresses = parts.Skip(1).Select(a => new EmailAddress { Address = a }).ToList()
            }).ToArray();
            return new SearchMails(list, listIndex) { strMessageBoxCaption = "Mail Archive" };
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls as well; an unknown name makes indexing [0] throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string[] Rows(SearchMails dialog)
        {
            return Find<ListView>(dialog, "listViewUsers").Items.Cast<ListViewItem>()
                .Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth-first, with each control listed before its own children, so buttons inside
            // panels are reached too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>A step that presses a button of the top window, noting a message box's text first.</summary>
        static Action<Form> Press(string button)
        {
            return form =>
            {
                // Only a form with a private msgbox_text field has its text recorded; for the
                // dialog itself or the file dialog the lookup is null and nothing is added.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                    Messages.Add((string)text.GetValue(form));
                // Ampersands are mnemonic markers, so "&Yes" matches "Yes"; if no button matches,
                // First throws and Show reports the step as failed.
                All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
        }

        /// <summary>
        /// Shows the dialog modally and, one timer tick apart, hands the top window (the dialog, a
        /// message box or the file dialog) to each step. After the last step it closes whatever is
        /// still open, and returns whether the dialog was; a step that throws or a run past the time
        /// limit fails the test.
        /// </summary>
        static bool Show(SearchMails dialog, params Action<Form>[] steps)
        {
            Messages.Clear();
            int next = 0;
            bool stayedOpen = false;
            Exception failure = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while ShowDialog
            // and any nested message-box loop pump messages.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 400 };
            timer.Tick += (s, e) =>
            {
                // The most recently opened form is taken to be the top window.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (next < steps.Length && failure == null && DateTime.Now < deadline)
                {
                    Action<Form> step = steps[next++];
                    // The step is queued rather than run here, so a step that opens a modal window
                    // does not keep this tick handler open. An exception thrown inside the message
                    // loop is stored and rethrown after ShowDialog returns.
                    top.BeginInvoke((Action)(() => { try { step(top); } catch (Exception ex) { failure = ex; } }));
                    return;
                }
                timer.Stop();
                // Visibility is read before the cleanup below closes every form.
                stayedOpen = dialog.Visible;
                // Closes from the newest form down, so message boxes go before the dialog that
                // owns them.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    Application.OpenForms[i].Close();
            };
            timer.Start();
            dialog.ShowDialog();
            timer.Stop();
            if (failure != null)
                throw new Exception("step failed", failure);
            // With three steps, next must reach 3; if the deadline passes, the remaining steps are
            // skipped and this assertion fails.
            Assert.True(next == steps.Length && DateTime.Now < deadline, "the dialog did not finish its steps in time");
            return stayedOpen;
        }

        /// <summary>The help pages that the browser stand-in was asked to open, waiting briefly for them.</summary>
        static string[] Pages()
        {
            // Polls up to 50 × 100 ms, about 5 s, for the browser to write; it stops early once
            // the file has content and returns no lines if nothing came.
            for (int i = 0; i < 50 && new FileInfo(BrowserLog).Length == 0; i++)
                Thread.Sleep(100);
            return File.ReadAllLines(BrowserLog);
        }

        [Fact]
        public void ContactsAreListedInOrderAndOneWithoutAddressIsSkipped()
        {
            // The contact without an address gets no row, and the others keep their input order.
            Assert.Equal(new[] { "Alice alice@example.org", "Bob bob@example.org" },
                Rows(Dialog(0, "Alice,alice@example.org", "NoAddress", "Bob,bob@example.org")));
        }

        [Fact]
        public void ListIndex23And24SwitchToImportWording()
        {
            // Index 0 is the normal search wording; both 23 and 24 must switch to the import
            // wording.
            foreach (int index in new[] { 0, 23, 24 })
            {
                SearchMails dialog = Dialog(index, "Alice,alice@example.org");
                bool import = index != 0;
                Assert.Equal(import, Find<TabPage>(dialog, "tabPageMailbox").Text.StartsWith("Import"));
                Assert.Equal(import, Find<Label>(dialog, "labelSelectAccounts").Text.StartsWith("Following Files"));
            }
        }

        [Fact]
        public void OpenedWithNoContactsWarnsAndOpensHelpFAQ()
        {
            // True means the dialog is still open after the warning is dismissed.
            Assert.True(Show(Dialog(0), Press("OK")));
            Assert.StartsWith("No mailbox accounts have been detected", Assert.Single(Messages));
            Assert.Equal(new[] { HelpFAQ }, Pages());
        }

        static void Browse(Form dialog)
        {
            // The browse button sits on the second tab, which is selected first.
            Find<TabControl>(dialog, "tabControlSearch").SelectedIndex = 1;
            Find<Button>(dialog, "buttonBrowse").PerformClick();
        }

        /// <summary>A step that opens the given file in the file dialog.</summary>
        static Action<Form> Open(string path)
        {
            return fileDialog =>
            {
                // The first editable (DropDown-style) combo box is taken as the file-name field of
                // the open-file dialog.
                All(fileDialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press("Open")(fileDialog);
            };
        }

        [Fact]
        public void BrowseImportsTwoFieldLinesOrWarnsAndOpensHelpFAQ()
        {
            string good = Path.GetTempFileName(), unusable = Path.GetTempFileName();
            // Only two-field lines should become rows: "no comma" has one field and "a,b,c" has
            // three, so Carol and Dan remain.
            File.WriteAllLines(good, new[] { "Carol,carol@example.org", "no comma", "a,b,c", "Dan,dan@example.org" });
            File.WriteAllLines(unusable, new[] { "no comma" });
            SearchMails dialog = Dialog(0, "Alice,alice@example.org");
            TabControl tabs = Find<TabControl>(dialog, "tabControlSearch");
            Show(dialog, Browse, Open(good), d =>
            {
                Assert.Equal(new[] { "Carol carol@example.org", "Dan dan@example.org" }, Rows(dialog));
                // A successful import switches back to the first tab.
                Assert.Equal(0, tabs.SelectedIndex);
                Browse(d);
            }, Open(unusable), Press("OK"));
            // The failed import leaves the list empty and stays on the browse tab.
            Assert.Empty(Rows(dialog));
            Assert.Equal(1, tabs.SelectedIndex);
            Assert.StartsWith("No mailbox account has been detected via the CSV file", Assert.Single(Messages));
            Assert.Equal(new[] { HelpFAQ }, Pages());
        }

        [Fact]
        public void SelectAllChecksAndUnchecksEveryRow()
        {
            SearchMails dialog = Dialog(0, "Alice,alice@example.org", "Bob,bob@example.org");
            ListView list = Find<ListView>(dialog, "listViewUsers");
            CheckBox selectAll = Find<CheckBox>(dialog, "checkBoxSelectAll");
            selectAll.Checked = true;
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            selectAll.Checked = false;
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.False(i.Checked));
        }

        [Fact]
        public void OkReturnsCheckedAccountsInListOrderAndCloses()
        {
            SearchMails dialog = Dialog(0, "Alice,alice@example.org", "Bob,bob@example.org", "Carol,carol@example.org");
            Assert.False(Show(dialog, d =>
            {
                ListView list = Find<ListView>(d, "listViewUsers");
                // Checked out of order, yet the results below follow list order.
                list.Items[2].Checked = true;
                list.Items[0].Checked = true;
                Find<Button>(d, "buttonOK").PerformClick();
            }));
            Assert.Equal(new[] { "Alice", "Carol" }, dialog.strUserName);
            Assert.Equal(new[] { "alice@example.org", "carol@example.org" }, dialog.strAccountsSelected);
            // Pressing OK gives code 2; Cancel confirmed with Yes gives 1, and -1 means neither
            // completed.
            Assert.Equal(2, dialog.iButtonPressed);
        }

        [Fact]
        public void OkWithNothingCheckedWarnsInTheDialogsWordingAndStaysOpen()
        {
            foreach (int index in new[] { 0, 23 })
            {
                SearchMails dialog = Dialog(index, "Alice,alice@example.org");
                Assert.True(Show(dialog, d => Find<Button>(d, "buttonOK").PerformClick(), Press("OK")));
                Assert.Equal(index == 0 ? "Minimum one mail account has to be selected for the search."
                    : "Minimum one file has to be selected for the import.", Assert.Single(Messages));
                Assert.Equal(-1, dialog.iButtonPressed);
                Assert.Empty(dialog.strAccountsSelected);
            }
        }

        [Fact]
        public void CancelAsksFirstAndClosesOnYes()
        {
            SearchMails dialog = Dialog(0, "Alice,alice@example.org");
            // Answering No keeps the dialog open and leaves the code at -1.
            Assert.True(Show(dialog, d => Find<Button>(d, "buttonCancel").PerformClick(), Press("No")));
            Assert.Equal(-1, dialog.iButtonPressed);
            dialog = Dialog(0, "Alice,alice@example.org");
            Assert.False(Show(dialog, d => Find<Button>(d, "buttonCancel").PerformClick(), Press("Yes")));
            Assert.Equal(1, dialog.iButtonPressed);
        }

        [Fact]
        public void HelpLinkOpensTheUsingAppPage()
        {
            Label link = Find<Label>(Dialog(0, "Alice,alice@example.org"), "labelHelpLink");
            // OnClick is protected, so reflection raises the label's Click without showing any
            // window.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "http://support.example/mailarchive/Using-APP-to-proceed-with-users" }, Pages());
        }

        [Fact]
        public void BuildListMakesARowForAMessage()
        {
            SearchMails dialog = Dialog(0);
            DateTime delivered = new DateTime(2026, 3, 4, 5, 6, 7);
            MapiMessage mail = new MapiMessage { DeliveryTime = delivered, SenderName = "Alice", DisplayTo = "Bob; Carol", Subject = "Report" };
            mail.Attachments.Add("report.pdf");
            ListViewItem row = dialog.BuildList(mail);
            // Image 0 marks a message with attachments and image 1 one without.
            Assert.Equal(0, row.ImageIndex);
            // The first column is empty, then the long date and long time, sender, recipients and
            // subject.
            Assert.Equal(new[] { "", delivered.ToLongDateString() + " " + delivered.ToLongTimeString(), "Alice", "Bob; Carol", "Report" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
            mail.Attachments.Clear();
            mail.DisplayTo = null;
            row = dialog.BuildList(mail);
            Assert.Equal(1, row.ImageIndex);
            // With no recipients the row stops after the sender: an empty column, the date and the
            // sender, with no recipient or subject column.
            Assert.Equal(3, row.SubItems.Count);
        }
    }
}
