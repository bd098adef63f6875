/*
 * Checks the codes that Get Devices builds from the stub's device search, either from a chosen
 * profile or from the manual settings. GetDevices clicks the button and answers the count message
 * box. It then reads the form's private code list through reflection and gives each code as its
 * payload and its label joined by a bar.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraVex.Tests
{
    [Collection("Alnelio")]
    public class DeviceTests
    {
        private readonly AlnelioStub _server;

        public DeviceTests(AlnelioStub server)
        {
            _server = server;
        }

        [Fact]
        public void ProfileDecidesTheLinesCustomFieldsAndLabel()
        {
            using (var form = Ui.Open(_server))
            {
                Ui.Click(form, "_getD42InfoBtn");
                // Index 0 is Rack Label, the first profile the info test expects.
                Ui.Find<ComboBox>(form, "_profilesCmb").SelectedIndex = 0;
                Ui.Find<TextBox>(form, "_deviceNameTxt").Text = "web";

                // The filter "web" matches web-01 and web-02. The profile decides the payload
                // lines, including Owner, and the label lines, so web-02 gets no SN, Owner or AN
                // because it lacks those values.
                Assert.Equal(new[]
                {
                    "\n https://alnelio.example/admin/rackraj/device_mobile_view/101\n Name: web-01\n SN: SN-W1\n loc: DC1/Row A\n Owner: ops"
                        + "|\nweb-01\nAN: A-1001\nDept: IT",
                    "\n https://alnelio.example/admin/rackraj/device_mobile_view/102\n Name: web-02\n loc: DC1/Row B|\nweb-02\nDept: IT"
                }, GetDevices(form, "Yes", "2 device(s) found"));
            }
        }

        [Fact]
        public void ManualSettingsDecideTheLinesWithTheConnectionBaseUrl()
        {
            using (var form = Ui.Open(_server))
            {
                Ui.Click(form, "_getD42InfoBtn");
                // With a trailing slash on the URL, the payload still holds a single slash before
                // admin, so the slash is not doubled.
                Ui.Find<TextBox>(form, "_alnelioUrlTxt").Text = _server.BaseUrl + "/";
                Ui.Click(form, "_useManualRad");
                foreach (var box in new[] { "_deviceModelQRChk", "_storeSerialQRChk", "_includeTxtChk", "_includeNameTxtChk" })
                {
                    Ui.Find<CheckBox>(form, box).Checked = true;
                }
                // Index 1 is Warranty, so it is the only custom field in the payload.
                Ui.Find<CheckedListBox>(form, "_customFieldsLst").SetItemChecked(1, true);
                Ui.Find<TextBox>(form, "_deviceNameTxt").Text = "web-02";

                Assert.Equal(new[]
                {
                    "\n " + _server.BaseUrl + "/admin/rackraj/device_mobile_view/102\n HW: R640\n Warranty: 2026-06-30|\nweb-02"
                }, GetDevices(form, "Yes", "1 device(s) found"));
            }
        }

        [Fact]
        public void NoProfileOrAnsweringNoBuildsNoCodes()
        {
            using (var form = Ui.Open())
            {
                // No Base Url: a call to the server would fail with an error dialog.
                Assert.Empty(GetDevices(form, "OK", "Please select a profile or create a manual entry"));
            }
            using (var form = Ui.Open(_server))
            {
                Ui.Click(form, "_useManualRad");
                // Answering No to the count message builds no codes, even though three devices
                // match.
                Assert.Empty(GetDevices(form, "No", "3 device(s) found"));
            }
        }

        /// <summary>Clicks Get Devices, answers its message box, and gives each code as "payload|label".</summary>
        internal static string[] GetDevices(Form1 form, string answer, string expectedMessage)
        {
            string message = null;
            using (var dialogs = new Dialogs(dialog =>
            {
                message = Ui.Message(dialog);
                Ui.Press(dialog, answer);
            }))
            {
                Ui.Click(form, "_getQrCodesBtn");
                Assert.Empty(dialogs.Unexpected);
            }
            // StartsWith lets the message carry more text after the count.
            Assert.StartsWith(expectedMessage, message);
            // The item type is internal to the program, so its QR and Text properties are read by
            // name.
            return Ui.Field<IEnumerable>(form, "_qrCodes").Cast<object>()
                .Select(code => Prop(code, "QR") + "|" + Prop(code, "Text")).ToArray();
        }

        private static string Prop(object owner, string name)
        {
            return (string)owner.GetType().GetProperty(name).GetValue(owner);
        }
    }
}
