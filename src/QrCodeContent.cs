namespace CyraVex
{
    /// <summary>
    /// One code to print: the QR payload and the label text drawn beside it.
    /// </summary>
    internal class QrCodeContent
    {
        public string QR { get; private set; }
        public string Text { get; private set; }

        public QrCodeContent(string qr, string text)
        {
            QR = qr;
            Text = text;
        }
    }
}
