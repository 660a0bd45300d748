/*
 * Covers mail between members, the messages tab, friend-list actions, the full profile and the
 * chat rooms. Send is the shared step: it finds a member by username on the main window, opens the
 * Message window, sends, and asserts that the window is disposed. Most tests log members in and
 * out in turn, closing Form1 through Window.Answer and opening it again with Member.LogIn, and
 * clear pictures with Member.Query to reach the no-picture case. Chat tests wait with Window.Wait
 * so each window's timer1 can poll, and one test swaps the private connection string to make the
 * database unreachable.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EzConnection.Tests
{
    [Collection("EZconnection")]
    public class MessagingTests
    {
        readonly StandIns Program;

        public MessagingTests(StandIns program)
        {
            Program = program;
        }

        /// <summary>
        /// main must already be logged in. Window.Open&lt;Message&gt; fetches the window that
        /// btnmessage opened, and a successful send must dispose of it.
        /// </summary>
        static void Send(Form1 main, string to, string subject, string text)
        {
            Window.Set(main, "cmbosearch", "Username");
            Window.Set(main, "txtsearch", to);
            Window.Click(main, "btnFindMember");
            Window.Click(main, "btnmessage");
            Message message = Window.Open<Message>();
            Window.Set(message, "txtSubject", subject);
            Window.Set(message, "txtMessage", text);
            Assert.Equal(new[] { "Message Sent!" }, Window.Click(message, "btnSend"));
            Assert.True(message.IsDisposed);
        }

        [Fact]
        public void MessageArrivesInTheOtherMembersInbox()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Uma");
                Member.SignUp("Vic");
                Send(Member.LogIn("Vic"), "Uma", "Hi", "Hello Uma");
                // Vic's main window is closed through Window.Answer before Uma logs in.
                Window.Answer(Window.Open<Form1>().Close);
                Form1 main = Member.LogIn("Uma");
                // This count text starts with a space, unlike "You have no messages".
                Assert.Equal(" You have 1 Messages", Window.Text(main, "lblmessagecount"));
                Assert.Equal("Vic", Window.Text(main, "lblmessagefrom"));
                Assert.Equal("Hi", Window.Text(main, "txtmessagesubject"));
                Assert.Equal("Hello Uma", Window.Text(main, "txtmessagemessage"));
                Assert.NotNull(Window.Get<PictureBox>(main, "pictureMessage").Image);
            });
        }

        [Fact]
        public void MessageRefusesAnEmptyTextAndAMissingMember()
        {
            Program.Ui(() =>
            {
                // Built directly with two names, neither of which signed up, so there is no
                // matching member.
                Message message = new Message("Nobody", "Wes");
                message.Show();
                // An empty text is refused first. Once a text is typed, the missing member
                // produces the failure text and the window stays open.
                Assert.Equal(new[] { "Please write a message" }, Window.Click(message, "btnSend"));
                Window.Set(message, "txtMessage", "Hello");
                Assert.Equal(new[] { "Sorry We Could Not Send Your Message" }, Window.Click(message, "btnSend"));
                Assert.False(message.IsDisposed);
            });
        }

        [Fact]
        public void MessagesTabReadsRepliesAddsTheSenderAndDeletes()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Xia");
                Member.SignUp("Yan");
                Member.SignUp("Zed");
                // Yan sends two messages to Xia and one to Zed, and the Zed message must not count
                // in Xia's inbox.
                Send(Member.LogIn("Yan"), "Xia", "One", "First message");
                Send(Window.Open<Form1>(), "Xia", "Two", "Second message");
                Send(Window.Open<Form1>(), "Zed", "To Zed", "Not for Xia");
                Window.Answer(Window.Open<Form1>().Close);
                Send(Member.LogIn("Zed"), "Xia", "Three", "Third message");
                Window.Answer(Window.Open<Form1>().Close);
                // Clearing Zed's main picture makes the third message show no sender picture.
                Member.Query("UPDATE [Zed] SET MainPicture=NULL WHERE Username=@p0", "Zed");
                Form1 main = Member.LogIn("Xia");
                Assert.Equal(" You have 3 Messages", Window.Text(main, "lblmessagecount"));
                Assert.Equal("First message", Window.Text(main, "txtmessagemessage"));
                // Both picmessagenext and btnNextMessage step forward through the messages.
                Window.Click(main, "picmessagenext");
                Assert.Equal("Second message", Window.Text(main, "txtmessagemessage"));
                Assert.Empty(Window.Click(main, "btnNextMessage"));
                Assert.Equal("Third message", Window.Text(main, "txtmessagemessage"));
                Assert.Equal("Zed", Window.Text(main, "lblmessagefrom"));
                Assert.Null(Window.Get<PictureBox>(main, "pictureMessage").Image);
                // Pressing next on the last message stays on it.
                Window.Click(main, "btnNextMessage");
                Assert.Equal("Third message", Window.Text(main, "txtmessagemessage"));
                // Two steps back from the third message reach the first one.
                Window.Click(main, "picmessageback");
                Window.Click(main, "btnPreviousmessage");
                Assert.Equal("First message", Window.Text(main, "txtmessagemessage"));
                // Reply opens a Message window addressed to the current sender, Yan.
                Window.Click(main, "picmessagereply");
                Assert.Equal("Yan", Window.Text(Window.Open<Message>(), "lblTo"));
                Assert.Equal(new[] { "User Added To Your List" }, Window.Click(main, "picmessageadduser"));
                Assert.Contains("Yan", Window.Get<ListBox>(main, "lstFriendList").Items.Cast<object>());
                // A second add of Yan through btnAddToFriend is refused by name.
                Assert.Equal(new[] { "Yan is already on your friend's list." }, Window.Click(main, "btnAddToFriend"));
                // Deleting the first message drops the count to 2 and shows the next message, the
                // second.
                Window.Click(main, "picmessagedelete");
                Assert.Equal(" You have 2 Messages", Window.Text(main, "lblmessagecount"));
                Assert.Equal("Second message", Window.Text(main, "txtmessagemessage"));
                Window.Click(main, "btnNextMessage");
                Assert.Equal("Third message", Window.Text(main, "txtmessagemessage"));
                // An Inbox holding a single space counts as no messages once the tab is refreshed.
                Member.Query("UPDATE [Xia] SET Inbox=' '");
                Window.Click(main, "picrefreshmessage");
                Assert.Equal("You have no messages", Window.Text(main, "lblmessagecount"));
            });
        }

        [Fact]
        public void FriendListMessagesAndViewsAFriend()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Abe");
                // A long about text checks that the full profile shows all of it, not a shortened
                // form.
                Member.SignUp("Bo", about: "Bo likes the sea, the mountains and long evenings with good friends and good food");
                Form1 main = Member.LogIn("Abe");
                Window.Set(main, "cmbosearch", "Username");
                Window.Set(main, "txtsearch", "Bo");
                Window.Click(main, "btnFindMember");
                Window.Click(main, "btnAddUser");
                // Logging in again after closing loads the friend list the add just wrote.
                Window.Answer(main.Close);
                main = Member.LogIn("Abe");
                Window.Get<ListBox>(main, "lstFriendList").SelectedItem = "Bo";
                Window.Click(main, "btnMessagetabSendmessage");
                Assert.Equal("Bo", Window.Text(Window.Open<Message>(), "lblTo"));
                Window.Click(main, "btnmessagetabViewPro");
                FullProfile profile = Window.Open<FullProfile>();
                Assert.Equal("Bo", Window.Text(profile, "lblUsername"));
                // No sex was passed, so the SignUp default gives Female.
                Assert.Equal("Female", Window.Text(profile, "lblSex"));
                Assert.Equal("Bo likes the sea, the mountains and long evenings with good friends and good food", Window.Text(profile, "txtAboutYou"));
                Assert.Equal("Looking for a friend of Bo", Window.Text(profile, "txtLookingFor"));
                Assert.NotNull(Window.Get<PictureBox>(profile, "pictureBox4").Image);
            });
        }

        [Fact]
        public void FullProfileShowsTheSavedTextsAndNetworks()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Cy", facebook: "cy.fb");
                Form1 main = Member.LogIn("Cy");
                Window.Click(main, "EditAboutyou");
                Window.Set(main, "txtMyAboutme", "Saved about Cy");
                Window.Click(main, "btnSaveAboutu");
                Window.Click(main, "btnFullProfile");
                FullProfile profile = Window.Open<FullProfile>();
                Assert.Equal("Cy", Window.Text(profile, "lblUsername"));
                Assert.Equal("Saved about Cy", Window.Text(profile, "txtAboutYou"));
                Assert.Equal("cy.fb", Window.Text(profile, "lblFacebook"));
                // Cy is logged in, so the profile shows Online as "True".
                Assert.Equal("True", Window.Text(profile, "lblOnline"));
            });
        }

        [Fact]
        public void ChatListsWhoIsOnlineAndCarriesLinesBetweenMembers()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Di");
                Member.SignUp("Ed");
                // Two main windows are open at once, one for each member.
                Form1 di = Member.LogIn("Di");
                Form1 ed = Member.LogIn("Ed");
                Window.Set(di, "txtRooms", "Lobby");
                Window.Click(di, "btncreateroom");
                // The wait lets Ed's timer pick up the new room and who is online.
                Window.Wait(1.5);
                Assert.Contains("Lobby", Window.Get<ListBox>(ed, "lstRooms").Items.Cast<object>());
                // Names are trimmed because the list items may carry padding.
                Assert.Contains("Di", Window.Get<ListBox>(ed, "lstWhosonline").Items.Cast<object>().Select(name => name.ToString().Trim()));
                Window.Get<ListBox>(di, "lstRooms").SelectedItem = "Lobby";
                Window.Get<ListBox>(ed, "lstRooms").SelectedItem = "Lobby";
                // Selecting the room on Ed's window puts his join line first in the chat.
                Assert.Equal("Ed Has joined Lobby chat room", Window.Get<ListBox>(ed, "LstChat").Items[0]);
                Window.Set(di, "txtCommentz", "hello Ed");
                Window.Click(di, "btnsendletstalk");
                // The sender sees the line at once; Ed sees it as his last line only after the
                // wait.
                Assert.Contains("Di:hello Ed", Window.Get<ListBox>(di, "LstChat").Items.Cast<object>());
                Window.Wait(1.5);
                Assert.Equal("Di:hello Ed", Window.Get<ListBox>(ed, "LstChat").Items.Cast<object>().Last());
            });
        }

        [Fact]
        public void ChatShowsOneErrorAtATimeWhenTheDatabaseIsDown()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Jo");
                Form1 main = Member.LogIn("Jo");
                // ConnectionString is a non-public field. It is pointed at port 1 on the local
                // machine with a one-second timeout, so every poll fails.
                FieldInfo connection = typeof(Form1).GetField("ConnectionString", BindingFlags.Instance | BindingFlags.NonPublic);
                object working = connection.GetValue(main);
                connection.SetValue(main, "Data Source=127.0.0.1,1;Connect Timeout=1");
                Timer timer = (Timer)Window.Field(main, "timer1");
                bool tickingBehindABox = false;
                // Every 50 ms, watch records whether timer1 was ever enabled while a visible modal
                // form was open.
                Timer watch = new Timer { Interval = 50 };
                watch.Tick += (sender, e) => tickingBehindABox |= timer.Enabled && Application.OpenForms.Cast<Form>().Any(form => form.Modal && form.Visible);
                watch.Start();
                // Window.Answer answers the error boxes during a three-second wait, and at least
                // one text must have appeared.
                Assert.NotEmpty(Window.Answer(() => Window.Wait(3)));
                watch.Dispose();
                // The working string is restored before the assertion.
                connection.SetValue(main, working);
                // timer1 must be stopped while an error box is open, so only one error shows at a
                // time.
                Assert.False(tickingBehindABox);
            });
        }

        [Fact]
        public void ChatRefusesPostsWithoutARoomAndApostrophes()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Fi");
                Form1 main = Member.LogIn("Fi");
                Window.Set(main, "txtCommentz", "hello");
                // With no room selected, posting is refused.
                Assert.Equal(new[] { "Please Select a room" }, Window.Click(main, "btnsendletstalk"));
                Window.Set(main, "txtRooms", "Fi's room");
                Assert.Equal(new[] { "Please insert text or you have entered a invalid charecter" }, Window.Click(main, "btncreateroom"));
                // The room is inserted directly, and the wait lets the timer list it.
                Member.Query("INSERT INTO OpenChat(Room) VALUES ('Patio')");
                Window.Wait(1.5);
                Window.Get<ListBox>(main, "lstRooms").SelectedItem = "Patio";
                Window.Set(main, "txtCommentz", "it's me");
                Assert.Equal(new[] { "Please do not put any apostophes in text" }, Window.Click(main, "btnsendletstalk"));
                // AND binds tighter than OR. Zero means no room starting with "Fi" was created and
                // Patio got no chat line.
                Assert.Equal(0, Member.Count("SELECT COUNT(*) FROM OpenChat WHERE Room LIKE 'Fi%' OR Chat IS NOT NULL AND Room='Patio'"));
            });
        }
    }
}
