/*
 * Operator control window. Its first button opens a welcome screen of the chosen type and passes
 * this form, so that screen can report check-ins through addToEvent. Its login button sends the
 * typed credentials and stores the returned user in the static DataRepository.userModel.
 */
using ZaldeRio.Models;
using Newtonsoft.Json;
using System;

namespace ZaldeRio.Forms
{
    public partial class ControlForm : Form
    {
        public ControlForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new WelcomeForm((int)numericUpDown1.Value, this).Show();
        }

        public void addToEvent(CustomerIIMSE customer)
        {
            // Inserting at index 0 keeps the newest event at the top of the list.
            listBox1.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + "   " + customer.Name + "   " + customer.Company);
        }

        async void button2_Click(object sender, EventArgs e)
        {
            System.Net.Http.HttpContent response = await new DataRepository().Login(textBox1.Text, textBox2.Text);
            // A null content counts as a failed login; any userModel set by an earlier login stays
            // as it was.
            if (response != null)
            {
                DataRepository.userModel = JsonConvert.DeserializeObject<UserModel>(await response.ReadAsStringAsync());
                label4.Text = DataRepository.userModel.Name;
            }
            else
            {
                label4.Text = "فشل تسجيل الدخول";
            }
        }
    }
}
