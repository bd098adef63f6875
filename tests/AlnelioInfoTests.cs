/*
 * Checks how the main window loads QR profiles and custom fields from the stub server that the
 * Alnelio collection shares. It also checks which controls the profile and manual modes enable.
 * Each test opens a window through Ui.Open and clicks controls by name. A Dialogs object, created
 * before the click, answers each modal dialog the click opens in turn, so the blocked click can
 * return. An empty Unexpected list proves no other dialog opened.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraVex.Tests
{
    [Collection("Alnelio")]
    public class AlnelioInfoTests
    {
        private readonly AlnelioStub _server;

        public AlnelioInfoTests(AlnelioStub server)
        {
            _server = server;
        }

        [Fact]
        public void GetInformationListsQrProfilesAndCustomFields()
        {
            using (var form = Ui.Open(_server))
            using (var dialogs = new Dialogs())
            {
                Ui.Click(form, "_getD42InfoBtn");

                Assert.Empty(dialogs.Unexpected);
                // Both lists show each item's name, so this compares the names the stub sends.
                Assert.Equal(new[] { "Rack Label", "Link Only" },
                    Ui.Find<ComboBox>(form, "_profilesCmb").Items.Cast<object>().Select(p => p.ToString()));
                Assert.Equal(new[] { "Owner", "Warranty" },
                    Ui.Find<CheckedListBox>(form, "_customFieldsLst").Items.Cast<object>().Select(f => f.ToString()));
            }
        }

        [Fact]
        public void WrongPasswordShowsAnErrorForEachLoad()
        {
            // One slot for each error dialog: the profile load and the custom field load each
            // fail, and Read stores each dialog's text by its index.
            string[] messages = new string[2], details = new string[2];
            // A password that differs from the stub's makes both requests fail with 401.
            using (var form = Ui.Open(_server, "wrong"))
            using (var dialogs = new Dialogs(
                dialog => Read(dialog, 0, messages, details),
                dialog => Read(dialog, 1, messages, details)))
            {
                Ui.Click(form, "_getD42InfoBtn");

                Assert.Empty(dialogs.Unexpected);
                Assert.Equal(new[] { "Unexpected error getting QR profiles", "Unexpected error getting device custom fields" }, messages);
                Assert.All(details, text => Assert.Contains("(401) Unauthorized", text));
                // A failed profile load leaves the combo with no items.
                Assert.Empty(Ui.Find<ComboBox>(form, "_profilesCmb").Items);
            }
        }

        [Fact]
        public void ErrorDialogCopiesDetailsAndCloses()
        {
            string details = null, copied = null;
            Form error = null;
            using (var form = Ui.Open(_server, "wrong"))
            using (var dialogs = new Dialogs(
                dialog =>
                {
                    error = dialog;
                    details = Ui.Find<RichTextBox>(dialog, "_detailsTxt").Text;
                    // Clearing first means the text compared below can only come from the Copy
                    // button.
                    Clipboard.Clear();
                    Ui.Press(dialog, "Copy to Clipboard");
                    copied = Clipboard.GetText();
                    Ui.Press(dialog, "Close");
                },
                dialog => Ui.Press(dialog, "Close")))
            {
                Ui.Click(form, "_getD42InfoBtn");

                Assert.Empty(dialogs.Unexpected);
                Assert.False(string.IsNullOrEmpty(details));
                Assert.Equal(details, copied);
                // The Close button hides the dialog, so Visible is false afterwards.
                Assert.False(error.Visible);
            }
        }

        [Fact]
        public void ManualSettingsAndProfileSwitchWhichControlsAreEnabled()
        {
            // This test needs no server, since switching modes only enables and disables controls.
            using (var form = Ui.Open())
            {
                var manualControls = new Control[]
                {
                    Ui.Find<CheckBox>(form, "_deviceModelQRChk"), Ui.Find<CheckBox>(form, "_storeAssetQRChk"),
                    Ui.Find<CheckBox>(form, "_includeNameTxtChk"), Ui.Find<CheckedListBox>(form, "_customFieldsLst")
                };

                Ui.Click(form, "_useManualRad");
                Assert.All(manualControls, c => Assert.True(c.Enabled));
                Assert.False(Ui.Find<ComboBox>(form, "_profilesCmb").Enabled);

                Ui.Click(form, "_useProfileRad");
                Assert.All(manualControls, c => Assert.False(c.Enabled));
                Assert.True(Ui.Find<ComboBox>(form, "_profilesCmb").Enabled);
            }
        }

        /// <summary>
        /// Keeps the message and details of the dialog answered at this index, then closes it so
        /// the next load can go on.
        /// </summary>
        private static void Read(Form dialog, int index, string[] messages, string[] details)
        {
            messages[index] = Ui.Message(dialog);
            details[index] = Ui.Find<RichTextBox>(dialog, "_detailsTxt").Text;
            Ui.Press(dialog, "Close");
        }
    }
}
