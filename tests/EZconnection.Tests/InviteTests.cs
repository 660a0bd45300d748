/*
 * Exercises the invitation features through the window helpers. A member signs up and logs in,
 * types one or more addresses and clicks a control. The test then checks the texts the click
 * returns and the mails that Program.Mails reports. Each test runs its steps inside Program.Ui,
 * and all tests share one StandIns through the "EZconnection" collection. Because of that, the
 * mail list builds up across tests, so checks filter mails by receiver or compare counts.
 */
using System.Linq;
using Xunit;

namespace EzConnection.Tests
{
    [Collection("EZconnection")]
    public class InviteTests
    {
        readonly StandIns Program;

        public InviteTests(StandIns program)
        {
            Program = program;
        }

        [Fact]
        public void SendInviteMailsTheInvitationToTheAddressTyped()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Gil");
                Form1 main = Member.LogIn("Gil");
                Window.Set(main, "txtfriendemail", "crush@mail.example");
                Assert.Equal(new[] { "Email Sent" }, Window.Click(main, "picsendInvite"));
                // Single both finds the mail and asserts that exactly one went to this receiver,
                // which works because no other test uses this address.
                string mail = Program.Mails().Single(text => text.Contains("X-Receiver: crush@mail.example"));
                Assert.Contains("Subject: You have been invited to the FREE dating application EZconnection.", mail);
                // After a successful send the address box is expected to be cleared.
                Assert.Equal("", Window.Text(main, "txtfriendemail"));
            });
        }

        [Fact]
        public void TellOthersOpensFromItsButtonsAndMailsEachAddress()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Hue");
                Form1 main = Member.LogIn("Hue");
                // Each of the three controls must open a new TellOthers window, so the window
                // captured before the click has to differ from the one found after it.
                foreach (string button in new[] { "button1", "pictureBox5", "btnTellOthers" })
                {
                    TellOthers before = Window.Open<TellOthers>();
                    Window.Click(main, button);
                    Assert.NotSame(before, Window.Open<TellOthers>());
                }
                TellOthers tell = Window.Open<TellOthers>();
                // Two addresses go on separate lines, split by CRLF, and each one must get exactly
                // one mail.
                Window.Set(tell, "txtEmails", "one@mail.example\r\ntwo@mail.example");
                Assert.Equal(new[] { "Email Sent" }, Window.Click(tell, "btnSend"));
                Assert.Single(Program.Mails(), text => text.Contains("X-Receiver: one@mail.example"));
                Assert.Single(Program.Mails(), text => text.Contains("X-Receiver: two@mail.example"));
            });
        }

        [Fact]
        public void TellOthersRefusesAnEmptyList()
        {
            Program.Ui(() =>
            {
                // Counts mails before and after instead of expecting none, since the mail list is
                // shared with the other tests.
                int mails = Program.Mails().Length;
                // Built directly with no logged-in member, because refusing an empty list needs no
                // account.
                TellOthers tell = new TellOthers();
                tell.Show();
                Assert.Equal(new[] { "Please enter the email addresses of the people you want to invite" }, Window.Click(tell, "btnSend"));
                Assert.Equal(mails, Program.Mails().Length);
            });
        }
    }
}
