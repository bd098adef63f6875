/*
 * Checks that the main window opens with the assembly version in its title, in profile mode, with
 * the profile combo enabled and the manual options disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace CyraVex.Tests
{
    [Collection("Alnelio")]
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithVersionTitleAndProfileMode()
        {
            using (var form = Ui.Open())
            {
                Assert.Equal("Alnelio QR Code Printer " + typeof(Form1).Assembly.GetName().Version, form.Text);
                Assert.True(Ui.Find<RadioButton>(form, "_useProfileRad").Checked);
                Assert.True(Ui.Find<ComboBox>(form, "_profilesCmb").Enabled);
                Assert.False(Ui.Find<CheckBox>(form, "_includeTxtChk").Enabled);
                Assert.False(Ui.Find<CheckBox>(form, "_storeSerialQRChk").Enabled);
            }
        }
    }
}
