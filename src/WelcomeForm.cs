/*
 * Turns each scanned code into a customer login and shows the result on screen. BarcodeScanner
 * watches textBox1, and each scan is stored in qrcode before doLogin runs. doLogin takes an ID
 * from qrcode with getIDValue and starts login when no login is in progress. login calls
 * LoginCustomer, then either shows the name and company or routes the message through showError.
 * Every outcome is passed to ControlForm.addToEvent. The processing flag, lastScanTime and the
 * labels are shared between these steps, and the delayed hide method clears them.
 */
using ZaldeRio.Forms;
using ZaldeRio.Models;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using USB_Barcode_Scanner;

namespace ZaldeRio
{
    public partial class WelcomeForm: Form
    {
        public int _type;
        /// <summary>
        /// Set by login before its first await and cleared five seconds later by hide, which limits
        /// how often a new login can start.
        /// </summary>
        private bool processing=false;
        private DateTime lastScanTime = DateTime.Now;
        /// <summary>
        /// This starting value parses to ID "1", so a doLogin that runs before any scan logs in
        /// that ID.
        /// </summary>
        string qrcode = "eventhost.example/Home/Index/1";
        ControlForm _controlForm;
        public WelcomeForm(int type, ControlForm controlForm)
        {
            _type = type;
            InitializeComponent();

            var barcodeScanner = new BarcodeScanner(textBox1);
            barcodeScanner.BarcodeScanned += BarcodeScanner_BarcodeScanned;
            _controlForm = controlForm;
        }

        private void BarcodeScanner_BarcodeScanned(object sender, BarcodeScannerEventArgs e)
        {
            textBox1.Text = e.Barcode;
            qrcode = textBox1.Text;
            doLogin();
        }

        async void login(String id)
        {
            processing = true;
            // _type becomes the type path segment as text, for example 1 becomes "1".
            System.Net.Http.HttpContent response = await new DataRepository().LoginCustomer(id, _type+"");
            if (response != null)
            {
                String content = await response.ReadAsStringAsync();
                CustomerIIMSE customer = JsonConvert.DeserializeObject<CustomerIIMSE>(content);
                if (customer != null)
                {
                    // Only an rState above 1 shows both name and company. Any other value,
                    // including the default 1, treats Company as a message for showError.
                    if (customer.rState > 1)
                    {
                        label2.Text = customer.Name;
                        label3.Text = customer.Company;
                        label2.Visible = true;
                        label3.Visible = true;
                    }
                    else
                    {
                        if (customer.Name != null)
                        {
                            label2.Text = customer.Name;
                            label2.Visible = true;
                        }
                        showError(customer.Company, true);
                    }
                    // On the error path the control form receives both the placeholder from
                    // showError and this customer.
                    _controlForm.addToEvent(customer);
                }
                else
                {
                    showError("حدث خطاء في ارسال البيانات",false);

                }
            }
            else
            {
                // A null response covers both a non-success status and a failed request, so both
                // show the same fixed message.
                showError("حدث خطاء في ارسال البيانات", false);
            }

        }
        void button1_MouseClick(object sender, MouseEventArgs e)
        {
            doLogin();
        }
        void doLogin()
        {
            // This time is recorded before parsing, so even a scan that cannot be read delays
            // hiding the labels.
            lastScanTime = DateTime.Now;
            String id = getIDValue();
            if (!processing && id != null)
            {
                login(id);
            }
            // A hide is scheduled on every call, even when no login started.
            hide();
        }

      async  void hide()
        {
            // Each doLogin starts its own hide, so the earliest pending one clears processing.
            await Task.Delay(TimeSpan.FromSeconds(5));
            processing = false;
            await Task.Delay(TimeSpan.FromSeconds(5));
            var now = DateTime.Now;
            // Labels are cleared only if no scan came in during the wait. For example, with scans
            // at 0s and 4s, the first hide checks at 10s (6s since the last scan) and keeps the
            // labels, and the second checks at 14s (10s) and hides them.
            if((now - lastScanTime).TotalSeconds >= 9)
            {
                label2.Visible = false;
                label3.Visible = false;
            }
        }
        async void showError(String str,bool showScreen2)
        {
            // Builds a placeholder customer with ID 0, rState -100 and the message in Company, so
            // the control form gets the error as an event.
            CustomerIIMSE customerIIMSE = new CustomerIIMSE();
            customerIIMSE.ID = 0;
            customerIIMSE.rState = -100;
            customerIIMSE.Company = str;
            _controlForm.addToEvent(customerIIMSE);
           
                label3.Text = str;
                label3.Visible = true;
            // Only a form created with type 1 also reports the message to the server.
            if(_type==1)
            {
                await new DataRepository().ShowError(str);
            }
        }

        String getIDValue()
        {
            String message = "لم يتم التعرف على QR";
            try
            {
                if (qrcode != null && qrcode.StartsWith("eventhost.example"))
                {
                    // For the default form "eventhost.example/Home/Index/1", the last '/' segment
                    // "1" is the ID.
                    var parts = qrcode.Split('/');
                    String id_s = parts.Last();
                    // The parse only checks the ID: a non-numeric or empty last segment throws and
                    // is caught below, and the original string is returned unchanged.
                    int id = int.Parse(id_s);
                    return id_s;
                }
                else if (qrcode != null && qrcode.Contains("eventhost¾example¿Home¿Index¿"))
                {
                    // Codes that contain this marker are split on '¿', and the last segment is
                    // taken as the ID.
                    var parts = qrcode.Split('¿');
                    String id_s = parts.Last();
                    int id = int.Parse(id_s);
                    return id_s;
                }
                else
                {
                    showError(message, true);
                }
            }
            catch
            {
                showError(message, true);
                return null;
            }
            // Reached only after an unrecognized code, whose message showError has already shown.
            return null;
        }

      
        private void WelcomeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+V reaches it even while textBox1 has focus.
            // The shortcut switches between borderless and sizable.
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                if (FormBorderStyle == FormBorderStyle.None)
                    FormBorderStyle = FormBorderStyle.Sizable;
                else
                    FormBorderStyle = FormBorderStyle.None;
            }

        }
    }

  

}
