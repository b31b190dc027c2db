// Stand-in for the USB barcode-scanner library: the scanner is a keyboard that types
// a code into the focused text box and ends it with Enter. Only what WelcomeForm calls.
using System.Text;

namespace USB_Barcode_Scanner
{
    public class BarcodeScannerEventArgs : EventArgs
    {
        public BarcodeScannerEventArgs(string barcode)
        {
            Barcode = barcode;
        }

        public string Barcode { get; }
    }

    public class BarcodeScanner
    {
        private readonly StringBuilder buffer = new StringBuilder();

        public BarcodeScanner(TextBox textBox)
        {
            textBox.KeyPress += TextBox_KeyPress;
        }

        public event EventHandler<BarcodeScannerEventArgs> BarcodeScanned;

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                var barcode = buffer.ToString();
                buffer.Clear();
                BarcodeScanned?.Invoke(this, new BarcodeScannerEventArgs(barcode));
            }
            else if (!char.IsControl(e.KeyChar))
            {
                buffer.Append(e.KeyChar);
            }
        }
    }
}
