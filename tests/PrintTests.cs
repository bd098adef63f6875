/*
 * Checks the print preview, page setup, font choice and printing of codes for the stub's three
 * devices. ThreeDevices builds the codes in manual mode at a chosen pixel size and lets the
 * preview draw. Each test then works the page selector, the dialogs or the print button. Private
 * components such as the print document are read through Ui.Field.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CyraVex.Tests
{
    [Collection("Alnelio")]
    public class PrintTests
    {
        private readonly AlnelioStub _server;

        public PrintTests(AlnelioStub server)
        {
            _server = server;
        }

        [Fact]
        public void EachCodeFillingAPageGetsItsOwnPreviewPage()
        {
            // At 1000 pixels each code fills a page, so the three devices give three pages.
            using (var form = ThreeDevices(1000))
            {
                var pageCtrl = Ui.Find<NumericUpDown>(form, "_pageCtrl");
                var preview = Ui.Find<PrintPreviewControl>(form, "_printPreviewCtrl");
                Assert.Equal(3, pageCtrl.Maximum);
                // The preview opens on the first page, and the selector's page n is StartPage n - 1.
                Assert.Equal(0, preview.StartPage);
                for (int page = 1; page <= 3; page++)
                {
                    pageCtrl.Value = page;
                    Assert.Equal(page - 1, preview.StartPage);
                }
            }
        }

        [Fact]
        public void PageSettingsOkRedrawsTheCodes()
        {
            using (var form = ThreeDevices(1000))
            {
                int pages = 0;
                // Counts the pages drawn after this point, so only the redraw that follows the
                // settings dialog adds to the count.
                Ui.Field<PrintDocument>(form, "_printDocument").PrintPage += (sender, e) => pages++;
                using (var dialogs = new Dialogs(dialog => Ui.Press(dialog, "OK")))
                {
                    Ui.Click(form, "_pageSettingsBtn");
                    Ui.Settle();
                    Assert.Empty(dialogs.Unexpected);
                }
                // Three pages means that OK redrew every code.
                Assert.Equal(3, pages);
            }
        }

        [Fact]
        public void FontPickedInTheDialogDrawsTheLabels()
        {
            // The monospace family must differ from the starting print font, as asserted below.
            string family = FontFamily.GenericMonospace.Name;
            using (var form = Ui.Open())
            using (var dialogs = new Dialogs(dialog =>
            {
                // Finds the font dialog's family list as the list box that holds this family.
                Ui.All(dialog).OfType<ListBox>().First(list => list.Items.Contains(family)).SelectedItem = family;
                Ui.Press(dialog, "OK");
            }))
            {
                Assert.NotEqual(family, Ui.Field<Font>(form, "_printFont").FontFamily.Name);
                Ui.Click(form, "_fontBtn");
                Assert.Empty(dialogs.Unexpected);
                Assert.Equal(family, Ui.Field<Font>(form, "_printFont").FontFamily.Name);
            }
        }

        [Fact]
        public void PrintSendsTheCodesToTheDefaultPrinter()
        {
            // The printer stand-in, cups-pdf, writes each job as a PDF in the printing user's ~/PDF.
            var output = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Gives 0 while the PDF folder does not exist yet.
            Func<int> count = () => Directory.Exists(output) ? Directory.GetFiles(output, "*.pdf").Length : 0;
            int before = count();
            using (var form = ThreeDevices(300))
            {
                Ui.Click(form, "_printBtn");
            }
            // Waits up to 300 × 100 ms, about 30 s, for a new PDF to appear.
            for (int i = 0; i < 300 && count() == before; i++)
            {
                Thread.Sleep(100);
            }
            // Exactly one new file means the three codes went out as one job.
            Assert.Equal(before + 1, count());
        }

        /// <summary>Opens the program with codes and name labels for the stand-in's three devices, drawn at this size.</summary>
        private Form1 ThreeDevices(int pixels)
        {
            // Ui.Open fills in the stub's URL and credentials, so Get Devices can search.
            var form = Ui.Open(_server);
            Ui.Click(form, "_useManualRad");
            Ui.Find<CheckBox>(form, "_includeTxtChk").Checked = true;
            Ui.Find<CheckBox>(form, "_includeNameTxtChk").Checked = true;
            Ui.Find<NumericUpDown>(form, "_qrPixelCtrl").Value = pixels;
            Assert.Equal(3, DeviceTests.GetDevices(form, "Yes", "3 device(s) found").Length);
            // Lets the preview draw its pages before the caller inspects them.
            Ui.Settle();
            return form;
        }
    }
}
