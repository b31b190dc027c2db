using System.Reflection;
using Newtonsoft.Json.Linq;
using Xunit;
using ZaldeRio.Forms;
using ZaldeRio.Models;

namespace ZaldeRio.Tests
{
    // Runs against the event-host stand-in that .ci/run starts (EVENTHOST_URL).
    public class CheckInTests
    {
        /// <summary>
        /// Customer returns the first customer with the given rState; First throws when no customer
        /// matches.
        /// </summary>
        static readonly JObject data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
        static JToken Customer(int rState) => data["Customers"].First(c => (int)c["rState"] == rState);

        readonly ControlForm controlForm;

        public CheckInTests()
        {
            // Continuations after await then post back to this thread and run inside
            // Application.DoEvents in WaitUntil, instead of on pool threads.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            controlForm = new ControlForm();
            controlForm.Show();
        }

        /// <summary>
        /// GetField gives null for a wrong name, which surfaces here as a NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Calling a protected handler such as OnKeyPress raises the event as if the key had come
        /// from the keyboard.
        /// </summary>
        static void Invoke(Control target, string method, object args) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { args });

        static void WaitUntil(Func<bool> done)
        {
            // Polls every 20 ms for up to 10 seconds, pumping the message queue so posted
            // continuations can run; the final Assert reports a timeout as a test failure.
            for (var end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(done());
        }

        WelcomeForm Screen(int type)
        {
            // The value must be within the control's range, which starts at 1, or setting it
            // throws.
            Get<NumericUpDown>(controlForm, "numericUpDown1").Value = type;
            Get<Button>(controlForm, "button1").PerformClick();
            return Application.OpenForms.OfType<WelcomeForm>().Last();
        }

        // Types the code into the screen's text box the way the scanner does: its characters, then Enter.
        static void Scan(WelcomeForm screen, string code)
        {
            // The trailing carriage return makes the scanner raise BarcodeScanned with the
            // characters buffered so far.
            foreach (var c in code + "\r")
                Invoke(Get<TextBox>(screen, "textBox1"), "OnKeyPress", new KeyPressEventArgs(c));
        }

        /// <summary>
        /// Index 0 is the most recent event, because addToEvent inserts at the top.
        /// </summary>
        string[] Events => Get<ListBox>(controlForm, "listBox1").Items.Cast<string>().ToArray();

        [Fact]
        public void ScanOfEitherQrFormShowsTheVisitorAndLogsTheEvent()
        {
            // One visitor is scanned on both screen types with the two QR forms, so exactly two
            // matching events are expected in total.
            var customer = Customer(1);
            foreach (var (screen, code) in new[] {
                (Screen(1), "eventhost.example/Home/Index/" + customer["ID"]),
                (Screen(2), "eventhost¾example¿Home¿Index¿" + customer["ID"]) })
            {
                Scan(screen, code);
                WaitUntil(() => Get<Label>(screen, "label2").Text == (string)customer["Name"]);
                Assert.Equal((string)customer["Company"], Get<Label>(screen, "label3").Text);
                Assert.True(Get<Label>(screen, "label3").Visible);
            }
            Assert.Equal(2, Events.Count(e => e.Contains((string)customer["Name"]) && e.Contains((string)customer["Company"])));
        }

        [Fact]
        public void UnknownAndDeactivatedVisitorsShowTheHostsReason()
        {
            var unknown = Screen(1);
            Scan(unknown, "eventhost.example/Home/Index/999999");
            // Event counts add up across screens, so the second scan must take the list from 2 to
            // 4.
            WaitUntil(() => Events.Length == 2);
            Assert.Contains(Get<Label>(unknown, "label3").Text, Events[0]);
            Assert.False(Get<Label>(unknown, "label2").Visible);

            var deactivated = Screen(2);
            Scan(deactivated, "eventhost.example/Home/Index/" + Customer(0)["ID"]);
            WaitUntil(() => Events.Length == 4);
            Assert.Equal((string)Customer(0)["Name"], Get<Label>(deactivated, "label2").Text);
            Assert.Contains(Get<Label>(deactivated, "label3").Text, Events[0]);
            // The host gives different Company texts for unknown and deactivated customers, and
            // each screen must show its own.
            Assert.NotEqual(Get<Label>(unknown, "label3").Text, Get<Label>(deactivated, "label3").Text);
        }

        [Fact]
        public void UnreadableQrShowsTheMessageAndTheNextCodeIsReadAlone()
        {
            var screen = Screen(1);
            // Two unreadable codes, one without the expected prefix and one with a non-numeric id;
            // the valid scan that follows proves no earlier characters remain buffered.
            Scan(screen, "hello");
            Scan(screen, "eventhost.example/Home/Index/abc");
            WaitUntil(() => Events.Length == 2);
            Assert.Equal("لم يتم التعرف على QR", Get<Label>(screen, "label3").Text);
            Assert.All(Events, e => Assert.Contains("لم يتم التعرف على QR", e));

            Scan(screen, "eventhost.example/Home/Index/" + Customer(1)["ID"]);
            WaitUntil(() => Get<Label>(screen, "label2").Text == (string)Customer(1)["Name"]);
        }

        [Fact]
        public async Task UnreachableHostOrAnErrorStatusGivesTheSendError()
        {
            var url = Environment.GetEnvironmentVariable("EVENTHOST_URL");
            // Points the app at loopback port 9, where nothing is expected to listen; finally
            // restores the URL so the next steps and tests reach the host again.
            Environment.SetEnvironmentVariable("EVENTHOST_URL", "http://127.0.0.1:9/");
            try
            {
                var screen = Screen(2);
                Scan(screen, "eventhost.example/Home/Index/" + Customer(1)["ID"]);
                WaitUntil(() => Get<Label>(screen, "label3").Text == "حدث خطاء في ارسال البيانات");
            }
            finally
            {
                Environment.SetEnvironmentVariable("EVENTHOST_URL", url);
            }

            // This route lacks type and userId, so it matches no mapped route on the host, and
            // GetData must give null for that error status.
            var answer = new DataRepository().GetData("api/CustomerIIMSEs/login/" + Customer(1)["ID"]);
            WaitUntil(() => answer.IsCompleted);
            Assert.Null(await answer);
        }

        [Fact]
        public void OperatorLoginSetsTheUserOnlyWithTheRightPassword()
        {
            var user = data["Users"][0];
            // Clearing the static user first shows that the failed attempt does not set it.
            DataRepository.userModel = null;
            Get<TextBox>(controlForm, "textBox1").Text = (string)user["UserName"];
            Get<TextBox>(controlForm, "textBox2").Text = "wrong";
            Get<Button>(controlForm, "button2").PerformClick();
            // The host answers Unauthorized for a wrong password, and the form must show that as a
            // failed login.
            WaitUntil(() => Get<Label>(controlForm, "label4").Text == "فشل تسجيل الدخول");
            Assert.Null(DataRepository.userModel);

            Get<TextBox>(controlForm, "textBox2").Text = (string)user["Passowrd"];
            Get<Button>(controlForm, "button2").PerformClick();
            WaitUntil(() => Get<Label>(controlForm, "label4").Text == (string)user["Name"]);
            Assert.Equal((int)user["ID"], DataRepository.userModel.ID);
        }

        [Fact]
        public void CtrlVTogglesTheScreensBorder()
        {
            var screen = Screen(1);
            // Each Ctrl+V flips the border: the first press gives Sizable, the second gives None
            // again.
            Invoke(screen, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal(FormBorderStyle.Sizable, screen.FormBorderStyle);
            Invoke(screen, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal(FormBorderStyle.None, screen.FormBorderStyle);
        }
    }
}
