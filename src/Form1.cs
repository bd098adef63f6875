/*
 * Builds QR-code labels for devices fetched from a web API, then previews and prints them. The
 * user loads QR profiles and device custom-field names, picks a profile or manual settings, and
 * fetches devices. _getQrCodesBtn_Click turns each device into a QrCodeContent holding a QR
 * payload and caption text, stored in _qrCodes. _printDocument_PrintPage draws those entries top
 * to bottom, one per row, with _currentImage and _currentY acting as a cursor shared across page
 * events, so each new preview or print run must reset both to 0 first. The page selector's range
 * grows as preview pages render and drives the preview's StartPage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CyraVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Caption font drawn beside each code; the font dialog can replace it.
        /// </summary>
        private Font _printFont = new Font(FontFamily.GenericSerif, 10);
        /// <summary>
        /// Index into _qrCodes of the next code to draw; it persists across PrintPage calls so a
        /// run continues on the next page.
        /// </summary>
        private int _currentImage;
        /// <summary>
        /// Vertical offset on the current page for the next code; 0 means the top of a page.
        /// </summary>
        private int _currentY;
        private List<QrCodeContent> _qrCodes = new List<QrCodeContent>();
        /// <summary>
        /// Settings used by the last fetch, built by SetCurrentProfile; null when nothing was
        /// selected.
        /// </summary>
        private D42Profile _currentProfile;



        public Form1()
        {
            InitializeComponent();

            System.Net.ServicePointManager.CheckCertificateRevocationList = false;
            // These process-wide ServicePointManager settings apply to connections opened
            // afterwards: up to 100 connections per endpoint, and idle connections are dropped
            // after 2000 ms.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            System.Net.ServicePointManager.MaxServicePointIdleTime = 2000;

            // Starts in profile mode to match _useProfileRad being checked in the designer, so the
            // manual controls start disabled.
            EnableDisableProfile(true);

            // Linking the document lets the preview control render its pages through PrintPage.
            _printPreviewCtrl.Document = _printDocument;
            _printDocument.PrintPage += _printDocument_PrintPage;
        }

        private void _printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Nothing is left to draw. This is also the case on the first preview, before any
            // fetch, when _qrCodes is empty.
            if (_qrCodes == null || _currentImage >= _qrCodes.Count) 
            {
                e.HasMorePages = false;
                return;
            }

            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            
            bool moreImages = true;
            // Side length of each code, used directly as width and height in the page's drawing
            // units; the control allows 1 to 1000 and defaults to 86.
            int pixels = Convert.ToInt32(_qrPixelCtrl.Value);

            // One generator per page event, reused for every code on that page.
            QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();

            while (moreImages && _currentImage < _qrCodes.Count)
            {
                var qrCode = generator.CreateQrCode(_qrCodes[_currentImage].QR, QRCoder.QRCodeGenerator.ECCLevel.H);
                // The code is created with the highest error-correction level and rendered at 20
                // pixels per module. DrawImage then scales the bitmap into the square of size
                // pixels.
                var image = new QRCoder.QRCode(qrCode).GetGraphic(20);

                // A code is placed if it is the first on the page or fits fully above the bottom.
                // The first-on-page case stops a code taller than the page from never being drawn,
                // which would leave HasMorePages true forever. Example: with a page height of 1100
                // and pixels of 86, codes land at Y = 0, 86 … 946 (946+86=1032<1100), which is 12
                // codes. At 1032, 1032+86=1118 fails, so the page ends.
                if (_currentY == 0 || _currentY + pixels < e.PageBounds.Height)
                {
                    e.Graphics.DrawImage(image, new Rectangle(0, _currentY, pixels, pixels));

                    if (!string.IsNullOrWhiteSpace(_qrCodes[_currentImage].Text))
                    {
                        // The caption starts just right of the code at the same Y and spans the
                        // rest of the page width. Its height is the full page height, so long text
                        // is not limited to the code's row.
                        Rectangle rectangle = new Rectangle(pixels, _currentY, e.PageBounds.Size.Width - pixels, e.PageBounds.Height);
                        e.Graphics.DrawString(_qrCodes[_currentImage].Text, _printFont, Brushes.Black, rectangle, StringFormat.GenericDefault);
                    }

                    // Rows are exactly one code tall, with no gap between them.
                    _currentY += pixels;
                    _currentImage ++;
                }
                else
                {
                    moreImages = false;
                }

                // Disposed on every pass, including the pass whose code did not fit; that code is
                // generated again on the next page.
                image.Dispose();
                qrCode.Dispose();
            }

            // The next page starts at its top.
            _currentY = 0;
            // Each page rendered for the preview raises the page selector's upper bound by one;
            // printing leaves it. _getQrCodesBtn_Click and _pageSettingsBtn_Click set it back to 0
            // before the preview is redrawn.
            if (_printDocument.PrintController.IsPreview)
            {
                _pageCtrl.Maximum += 1;
            }
            // _currentImage is left at its end value, which is why every new run resets it.
            e.HasMorePages = _currentImage < _qrCodes.Count;
        }
        
        private void _pageSettingsBtn_Click(object sender, EventArgs e)
        {
            // The dialog edits the document's default page settings directly. After OK, the
            // preview is redrawn from the first code.
            _pageSetupDlg.PageSettings = _printDocument.DefaultPageSettings;
            if (_pageSetupDlg.ShowDialog(this) == DialogResult.OK)
            {
                _currentImage = 0;
                _currentY = 0;
                _pageCtrl.Maximum = 0;
                _printPreviewCtrl.InvalidatePreview();
            }
        }

        /// <summary>
        /// Fetches in two steps. The first call, with empty include_cols, only supplies total_count
        /// for the confirmation. The second requests just the columns the profile needs. If the
        /// user answers No, _qrCodes keeps its previous contents, but the preview is still reset
        /// and redrawn.
        /// </summary>
        private void _getQrCodesBtn_Click(object sender, EventArgs e)
        {
            string raw = null;
            var cursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The profile is captured once here; later checkbox changes do not affect this
                // fetch.
                SetCurrentProfile();

                if (_currentProfile == null)
                {
                    MessageBox.Show(this, "Please select a profile or create a manual entry", "Attention");
                    return;
                }

                // The device-name filter is URL-escaped, and limit=1000 caps the devices returned.
                var queryUrl = string.Format("api/1.0/devices/all/?name={0}&limit=1000&include_cols=", Uri.EscapeDataString(_deviceNameTxt.Text));
                var response = GetApiCall(queryUrl, out raw);

                if (MessageBox.Show(this, string.Format("{0} device(s) found. Proceed to generate QR codes?", response["total_count"]), "Attention", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    StringBuilder columns = new StringBuilder();
                    // device_id is always requested because every payload begins with a link built
                    // from it.
                    columns.Append("device_id");

                    if (_currentProfile.IncludeModelInQR)
                    {
                        columns.Append(",hw_model");
                    }
                    if (_currentProfile.IncludeSerialInQR)
                    {
                        columns.Append(",serial_no");
                    }
                    // && binds tighter than ||, so name is fetched when wanted in the QR, or when
                    // text and name text are both on.
                    if (_currentProfile.IncludeNameInQR || _currentProfile.IncludeText && _currentProfile.IncludeNameText)
                    {
                        columns.Append(",name");
                    }
                    if (_currentProfile.IncludeLocationInQR)
                    {
                        columns.Append(",calculated_location");
                    }
                    if (_currentProfile.IncludeAssetInQR || _currentProfile.IncludeText && _currentProfile.IncludeAssetText)
                    {
                        columns.Append(",asset_no");
                    }
                    if (_currentProfile.IncludeText && _currentProfile.IncludeAssetText)
                    {
                        columns.Append(",asset_no");
                    }
                    // custom_fields is requested only when the profile lists keys to look for.
                    if (_currentProfile.DeviceCustomKeys.Length != 0)
                    {
                        columns.Append(",custom_fields");
                    }

                    queryUrl = string.Format("api/1.0/devices/all/?name={0}&limit=1000&include_cols={1}", Uri.EscapeDataString(_deviceNameTxt.Text), columns);
                    response = GetApiCall(queryUrl, out raw);

                    _qrCodes.Clear();

                    // Each device arrives as a dictionary; any other shape throws and reaches the
                    // catch, which shows the raw response.
                    foreach (Dictionary<string, object> device in (object[]) response["Devices"])
                    {
                        StringBuilder qr = new StringBuilder();
                        // The payload opens with a newline and the device's mobile-view link.
                        // Trailing slashes and backslashes are trimmed from the base, so a base
                        // ending in "/" still yields a single "/" before admin.
                        qr.AppendFormat("\n {0}/admin/rackraj/device_mobile_view/{1}", _currentProfile.BaseUrl.TrimEnd(new char[]{'\\', '/'}), device["device_id"]);

                        // A field that fails ContainsValidItem is left out of the payload rather
                        // than printed empty.
                        if (_currentProfile.IncludeNameInQR && D42Extensions.ContainsValidItem(device, "name"))
                        {
                            qr.AppendFormat("\n Name: {0}", device["name"]);
                        }
                        if (_currentProfile.IncludeSerialInQR && D42Extensions.ContainsValidItem(device, "serial_no"))
                        {
                            qr.AppendFormat("\n SN: {0}", device["serial_no"]);
                        }
                        if (_currentProfile.IncludeLocationInQR && D42Extensions.ContainsValidItem(device, "calculated_location"))
                        {
                            qr.AppendFormat("\n loc: {0}", device["calculated_location"]);
                        }
                        if (_currentProfile.IncludeModelInQR && D42Extensions.ContainsValidItem(device, "hw_model"))
                        {
                            qr.AppendFormat("\n HW: {0}", device["hw_model"]);
                        }
                        if (_currentProfile.IncludeAssetInQR && D42Extensions.ContainsValidItem(device, "asset_no"))
                        {
                            qr.AppendFormat("\n AN: {0}", device["asset_no"]);
                        }

                        // A custom field is kept only if both its key and value are non-blank
                        // strings (the as casts make other types null) and its key is in
                        // DeviceCustomKeys.
                        if (_currentProfile.DeviceCustomKeys.Length != 0 && device.ContainsKey("custom_fields"))
                        {
                            foreach (Dictionary<string, object> field in (object[]) device["custom_fields"])
                            {
                                string key = field["key"] as string;
                                string value = field["value"] as string;

                                if (!string.IsNullOrWhiteSpace(key) && !string.IsNullOrWhiteSpace(value) && _currentProfile.DeviceCustomKeys.Contains(key))
                                {
                                    qr.AppendFormat("\n {0}: {1}", key, value);
                                }
                            }
                        }

                        StringBuilder text = new StringBuilder();

                        // Each caption line begins with a newline, so a non-empty caption starts
                        // with a blank line; an empty caption skips DrawString at print time.
                        if (_currentProfile.IncludeText)
                        {
                            if (_currentProfile.IncludeNameText || _currentProfile.IncludeAssetText || _currentProfile.CustomText.Length > 0)
                            {
                                if (_currentProfile.IncludeNameText && D42Extensions.ContainsValidItem(device, "name"))
                                {
                                    text.AppendFormat("\n{0}", device["name"]);
                                }
                                if (_currentProfile.IncludeAssetText && D42Extensions.ContainsValidItem(device, "asset_no"))
                                {
                                    text.AppendFormat("\nAN: {0}", device["asset_no"]);
                                }
                                if (_currentProfile.CustomText.Length > 0)
                                {
                                    // CustomText is read as a two-row array: row 0 holds labels
                                    // and row 1 holds values, one column per entry. A 2×3 array
                                    // gives three "label: value" lines.
                                    for (int index = 0; index < _currentProfile.CustomText.GetLength(1); index++)
                                    {
                                        text.AppendFormat("\n{0}: {1}", _currentProfile.CustomText[0, index], _currentProfile.CustomText[1, index]);
                                    }
                                }
                            }
                        }

                        _qrCodes.Add(new QrCodeContent(qr.ToString(), text.ToString()));
                    }
                }

                // The print cursor and the preview start are reset, and the selector range is
                // rebuilt as the preview renders pages.
                _currentImage = 0;
                _currentY = 0;
                _pageCtrl.Minimum = 1;
                _pageCtrl.Maximum = 0;
                _printPreviewCtrl.StartPage = 0;
                _printPreviewCtrl.InvalidatePreview();
            }
            catch (Exception ex)
            {
                // raw carries the last response body; it is null if the failure came before any
                // call returned.
                D42Error.Show(this, "Unexpected error processing QA codes", ex, raw);
            }
            finally
            {
                // Restored on every exit, including the early return when no profile is selected.
                Cursor.Current = cursor;
            }

        }

        /// <summary>
        /// Radio buttons pick the source. Profile mode takes the combo selection, which is null if
        /// nothing is selected; manual mode builds a profile from the checkboxes. If neither is
        /// checked, the profile stays null.
        /// </summary>
        private void SetCurrentProfile()
        {
            _currentProfile = null;
        
            if (_useProfileRad.Checked) {
                _currentProfile = _profilesCmb.SelectedItem as D42Profile;
                
            }
            else if (_useManualRad.Checked) {
                List<string> customKeys = new List<string>();
                // In manual mode, the profile's custom keys are the ToString() text of each
                // checked SimpleItem.
                foreach (SimpleItem item in _customFieldsLst.CheckedItems) {
                    customKeys.Add(item.ToString());
                }
            _currentProfile = new D42Profile(_alnelioUrlTxt.Text.TrimEnd(new char[]{'\\', '/'}), _deviceModelQRChk.Checked, _storeSerialQRChk.Checked, _storeHostNameQRChk.Checked, _storeLocationQRChk.Checked, _storeAssetQRChk.Checked, _includeTxtChk.Checked, _includeNameTxtChk.Checked, _includeAssetTxtChk.Checked, customKeys.ToArray());
            }

        }

        private void _pageCtrl_ValueChanged(object sender, EventArgs e)
        {
            // The selector counts pages from 1 and the preview's StartPage from 0. Setting Maximum
            // to 0 also lowers Minimum to 0, and that value shows the first page as well.
            _printPreviewCtrl.StartPage = Math.Max(0, Convert.ToInt32(_pageCtrl.Value) - 1);
        }

        /// <summary>
        /// Printing always restarts from the first code and outputs the whole list, whatever page
        /// the preview shows.
        /// </summary>
        private void _printBtn_Click(object sender, EventArgs e)
        {
            _currentImage = 0;
            _currentY = 0;
            // The preview leaves its own controller on the document; it puts it back when it next draws.
            _printDocument.PrintController = new StandardPrintController();
            _printDocument.Print();
        }

        private Dictionary<string, object> GetApiCall(string queryUrl, out string raw)
        {
            // Every call uses the current text-box values for the base URL and credentials, while
            // QR links use the profile's BaseUrl.
            return D42WebClient.GetApi(_alnelioUrlTxt.Text, queryUrl, _userNameTxt.Text, _passwordTxt.Text, out raw);
        }

        private void _fontBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font, and Cancel keeps it. Nothing is redrawn here,
            // so a new font appears on the next render.
            _fontDialog.Font = _printFont;
            if (_fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                _printFont = _fontDialog.Font;
            }
        }

        /// <summary>
        /// Profiles and custom fields load in separate try blocks, so a failure in the first still
        /// lets the second run.
        /// </summary>
        private void _getD42InfoBtn_Click(object sender, EventArgs e)
        {
            var cursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string raw = null;

                try
                {
                    var response = GetApiCall("api/1.0/qr_profiles/", out raw);

                    _profilesCmb.Items.Clear();

                    foreach (object item in (object[]) response["qr_profiles"])
                    {
                        var profile = new D42Profile(item as Dictionary<string, object>);

                        // Only profiles whose CodeType is "QR", in any letter case, are offered.
                        if (profile.CodeType.Equals("QR", StringComparison.InvariantCultureIgnoreCase)) {
                            _profilesCmb.Items.Add(profile);
                        }

                    }
                }
                catch (Exception ex)
                {
                    D42Error.Show(this, "Unexpected error getting QR profiles", ex, raw);
                }
        
                // Cleared so an error in the second call does not show the first call's body.
                raw = null;
                try
                {
                    var response = GetApiCall("internal/ajax/custompairs/?device&get_names", out raw);

                    _customFieldsLst.Items.Clear();

                    foreach (Dictionary<string, object> item in (object[])  response["fields"])
                    {
                        // The key is unboxed as an int, then stored in the SimpleItem as text.
                        int key = (int) item["key"];
                        string value = item["name"] as string;

                        _customFieldsLst.Items.Add(new SimpleItem(key.ToString(), value));
                    }

                }
                catch (Exception ex)
                {
                    D42Error.Show(this, "Unexpected error getting device custom fields", ex, raw);
                }
            
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        

        /// <summary>
        /// Passing true enables the profile combo and disables every manual control; passing false
        /// does the reverse.
        /// </summary>
        private void EnableDisableProfile(bool enableProfile)
        {
            _profilesCmb.Enabled = enableProfile;
            _includeTxtChk.Enabled = !enableProfile;
            _includeNameTxtChk.Enabled = !enableProfile;
            _includeAssetTxtChk.Enabled = !enableProfile;
            _deviceModelQRChk.Enabled = !enableProfile;
            _storeSerialQRChk.Enabled = !enableProfile;
            _storeHostNameQRChk.Enabled = !enableProfile;
            _storeLocationQRChk.Enabled = !enableProfile;
            _storeAssetQRChk.Enabled = !enableProfile;
            _customFieldsLst.Enabled = !enableProfile;
            
        }

        private void _useProfileRad_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableProfile(_useProfileRad.Checked);
        }

        private void _useManualRad_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit in the form's own controls, so they are mutually exclusive,
            // and _useProfileRad.Checked is always the opposite of this button's state.
            EnableDisableProfile(_useProfileRad.Checked);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            var assemblyName = typeof(Form1).Assembly.GetName();
            // Appends the assembly version to the title; a null version appends nothing.
            Text += assemblyName.Version?.ToString();
        }
    }

}
