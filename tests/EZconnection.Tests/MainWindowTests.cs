/*
 * Drives Form1 after log-in: what its load fills in, the newest-member panel, search, browse,
 * profile editing and the social-network window. Each test signs up fresh members and sometimes
 * edits their rows with Member.Query to force a case, such as a missing picture or another
 * version. It then logs in and clicks controls by name, asserting the texts each click returns and
 * the labels, pictures and rows afterwards. Tests that change a shared row, such as Versions,
 * restore it in finally so later tests in the collection see the usual value.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EzConnection.Tests
{
    [Collection("EZconnection")]
    public class MainWindowTests
    {
        readonly StandIns Program;

        public MainWindowTests(StandIns program)
        {
            Program = program;
        }

        [Fact]
        public void LoadFillsTheMainWindowAndPutsTheLauncherOnTheDesktop()
        {
            Program.Ui(() =>
            {
                // Reads the desktop folder from the current user's Shell Folders key and deletes
                // any existing launcher, so finding it after log-in proves the load put it there.
                string desktop = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders").GetValue("Desktop").ToString();
                File.Delete(Path.Combine(desktop, "EZconnection.exe"));
                Member.SignUp("Gus");
                // Clearing Picture3 checks that the load copes with an empty picture column; texts
                // must stay empty, meaning nothing was shown.
                Member.Query("UPDATE [Gus] SET Picture3=NULL WHERE Username=@p0", "Gus");
                List<string> texts = new List<string>();
                Form1 main = Member.LogIn("Gus", texts: texts);
                Assert.Empty(texts);
                Assert.True(File.Exists(Path.Combine(desktop, "EZconnection.exe")));
                // Gus signed up last, so he is the newest member the panel shows.
                Assert.Equal("Gus", Window.Text(main, "lblNewUser"));
                Assert.NotNull(Window.Get<PictureBox>(main, "newmemberpic").Image);
                Assert.Equal("Browsing All Members", Window.Text(main, "lblBrowseResults"));
                Assert.NotEqual("", Window.Text(main, "lblBrowseusername"));
                Assert.NotNull(Window.Get<PictureBox>(main, "Picture4").Image);
                Assert.Contains("Admin", Window.Get<ListBox>(main, "lstFriendList").Items.Cast<object>());
                Assert.Equal("You have no messages", Window.Text(main, "lblmessagecount"));
                // timer1 is not public, so it is read through Window.Field; it must be running
                // once the load is done.
                Assert.True(((Timer)Window.Field(main, "timer1")).Enabled);
            });
        }

        [Fact]
        public void LoadOffersTheUpdateWhenTheVersionDiffers()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Hal");
                // Any version other than '1.0' makes the load offer the update; finally resets the
                // value even if log-in throws, because every later log-in reads the same table.
                Member.Query("UPDATE Versions SET Version='2.0'");
                List<string> texts = new List<string>();
                try
                {
                    // Log-in still returns the window after the offer has been answered.
                    Assert.NotNull(Member.LogIn("Hal", texts: texts));
                }
                finally
                {
                    Member.Query("UPDATE Versions SET Version='1.0'");
                }
                Assert.Equal(new[] { "A Free Update is avalible for download! Would you like to download now?" }, texts);
            });
        }

        [Fact]
        public void NewestMemberCanBeAddedMessagedAndViewed()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Ida");
                Member.SignUp("Jon");
                Form1 main = Member.LogIn("Ida");
                // Jon signed up after Ida, so he is the newest member she sees.
                Assert.Equal("Jon", Window.Text(main, "lblNewUser"));
                Assert.Equal(new[] { "User Added To Your List" }, Window.Click(main, "btnAddnewuser"));
                // The second click is refused by name, and the count below confirms only one
                // FriendList row for Jon.
                Assert.Equal(new[] { "Jon is already on your friend's list." }, Window.Click(main, "btnAddnewuser"));
                Assert.Equal(1, Member.Count("SELECT COUNT(*) FROM [Ida] WHERE FriendList=@p0", "Jon"));
                Window.Click(main, "btnMessageUser");
                Assert.Equal("Jon", Window.Text(Window.Open<Message>(), "lblTo"));
                Window.Click(main, "btnFullProfile");
                Assert.Equal("Jon", Window.Text(Window.Open<FullProfile>(), "lblUsername"));
            });
        }

        [Fact]
        public void SearchFindsAMemberByUsernameEmailAndFacebook()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Kit", email: "kit.k@mail.example", facebook: "kit.fb");
                Form1 main = Member.LogIn("Kit");
                // The search controls are on this tab, so it is selected before they are set.
                Window.ShowTab(main, "SearchMembers");
                // Each pair holds the search kind and the text. The username and email differ in
                // case from what was stored, so those lookups ignore case.
                foreach (string[] search in new[] { new[] { "Username", "kit" }, new[] { "Email", "KIT.K@mail.example" }, new[] { "Facebook", "kit.fb" } })
                {
                    Window.Set(main, "cmbosearch", search[0]);
                    Window.Set(main, "txtsearch", search[1]);
                    // Clearing the label first means a value left over from the previous search
                    // cannot satisfy the check.
                    Window.Get<Label>(main, "lblsearchusername").Text = "";
                    // A search that finds someone shows no text at all.
                    Assert.Empty(Window.Click(main, "btnFindMember"));
                    Assert.Equal("Kit", Window.Text(main, "lblsearchusername"));
                    Assert.Equal("About Kit", Window.Text(main, "txtsearchabout"));
                    Assert.NotNull(Window.Get<PictureBox>(main, "searchpic").Image);
                    Assert.False(Window.Get<Label>(main, "lblNoresult").Visible);
                }
                // The example hint follows the last chosen kind, which is Facebook.
                Assert.Equal("eg:sampleuser.example", Window.Text(main, "lblexample"));
            });
        }

        [Fact]
        public void SearchShowsNoResultAndRefusesAnEmptySearch()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Lou");
                Form1 main = Member.LogIn("Lou");
                Window.ShowTab(main, "SearchMembers");
                foreach (string kind in new[] { "Username", "Email", "Facebook" })
                {
                    Window.Set(main, "cmbosearch", kind);
                    Window.Set(main, "txtsearch", "nobody.example");
                    // The label is hidden first, so only this search can make it visible.
                    Window.Get<Label>(main, "lblNoresult").Visible = false;
                    Assert.Empty(Window.Click(main, "btnFindMember"));
                    Assert.True(Window.Get<Label>(main, "lblNoresult").Visible);
                    // With no result the add button stays disabled.
                    Assert.False(Window.Get<Button>(main, "btnAddUser").Enabled);
                }
                Window.Set(main, "txtsearch", "");
                // An empty search text is refused with a text instead of being searched.
                Assert.Equal(new[] { "Empty Search or Invalid Charecters!" }, Window.Click(main, "btnFindMember"));
            });
        }

        [Fact]
        public void FoundMemberCanBeAddedAndMessaged()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Max");
                Member.SignUp("Ned");
                Form1 main = Member.LogIn("Max");
                Window.Set(main, "cmbosearch", "Username");
                Window.Set(main, "txtsearch", "Ned");
                // Here the search starts from the picSearch picture control, without selecting the
                // tab first.
                Window.Click(main, "picSearch");
                Assert.Equal(new[] { "User Added To Your List" }, Window.Click(main, "picAdduser"));
                Assert.Equal(1, Member.Count("SELECT COUNT(*) FROM [Max] WHERE FriendList=@p0", "Ned"));
                Window.Click(main, "picmessage");
                Assert.Equal("Ned", Window.Text(Window.Open<Message>(), "lblTo"));
            });
        }

        [Fact]
        public void BrowseWalksTheMembersOfAGenderPreferenceAndState()
        {
            Program.Ui(() =>
            {
                // Oli and Pat both match male, gay and WY, while Quin differs only in preference,
                // so the browse finds two people.
                Member.SignUp("Oli", sex: "Male", preference: "Gay", state: "WY");
                Member.SignUp("Pat", sex: "Male", preference: "Gay", state: "WY");
                Member.SignUp("Quin", sex: "Male", preference: "Bi", state: "WY");
                // Pat's main picture is cleared to check that browsing shows an empty picture
                // without failing.
                Member.Query("UPDATE [Pat] SET MainPicture=NULL WHERE Username=@p0", "Pat");
                Form1 main = Member.LogIn("Oli");
                Window.Get<RadioButton>(main, "rdomale").Checked = true;
                Window.Get<RadioButton>(main, "rdogay").Checked = true;
                Window.Set(main, "cmbobrowse", "WY");
                Assert.Empty(Window.Click(main, "btnbrowse"));
                Assert.Equal("2 People Found in Results.", Window.Text(main, "lblBrowseResults"));
                // Oli comes first in the results.
                Assert.Equal("Oli", Window.Text(main, "lblBrowseusername"));
                Assert.Empty(Window.Click(main, "btnnext"));
                Assert.Equal("Pat", Window.Text(main, "lblBrowseusername"));
                Assert.Null(Window.Get<PictureBox>(main, "picturebrowser").Image);
                Assert.Equal("Looking for a friend of Pat", Window.Text(main, "txtbrowselookingfor"));
                // Pressing next on the last result stays on Pat, so the walk does not wrap around.
                Window.Click(main, "picnext");
                Assert.Equal("Pat", Window.Text(main, "lblBrowseusername"));
                // Going back from Pat returns to Oli. The next picnext moves to Pat again, so the
                // add, message and profile actions below act on him.
                Window.Click(main, "btnGoback");
                Assert.Equal("Oli", Window.Text(main, "lblBrowseusername"));
                Window.Click(main, "picnext");
                Assert.Equal(new[] { "User Added To Your List" }, Window.Click(main, "picaddtofriend"));
                Assert.Equal(1, Member.Count("SELECT COUNT(*) FROM [Oli] WHERE FriendList=@p0", "Pat"));
                Window.Click(main, "picsendmessages");
                Assert.Equal("Pat", Window.Text(Window.Open<Message>(), "lblTo"));
                Window.Click(main, "picviefullpro");
                Assert.Equal("Pat", Window.Text(Window.Open<FullProfile>(), "lblUsername"));
            });
        }

        [Fact]
        public void BrowseWithNoOneFoundOpensTheInvitation()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Rae");
                Form1 main = Member.LogIn("Rae");
                Window.Get<RadioButton>(main, "rdofemale").Checked = true;
                Window.Get<RadioButton>(main, "rdobi").Checked = true;
                Window.Set(main, "cmbobrowse", "VT");
                // No female bi member in VT exists among the shared rows, so the click shows only
                // this text and opens TellOthers.
                Assert.Equal(new[] { "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000" },
                    Window.Click(main, "btnbrowse"));
                Assert.NotNull(Window.Open<TellOthers>());
            });
        }

        [Fact]
        public void ProfileSavesTheTextsAndUploadsThePictures()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Sam");
                Form1 main = Member.LogIn("Sam");
                // The edit controls come before typing, and each save writes to the member's own
                // table, as the queries below check.
                Window.Click(main, "EditAboutyou");
                Window.Set(main, "txtMyAboutme", "I like hiking");
                Window.Click(main, "btnSaveAboutu");
                Window.Click(main, "editLookinfor");
                Window.Set(main, "txtMyLookinfor", "A hiking partner");
                Window.Click(main, "btnsavelookinfor");
                Assert.Equal("I like hiking", Member.Query("SELECT AboutYou FROM [Sam] WHERE Username=@p0", "Sam"));
                Assert.Equal("A hiking partner", Member.Query("SELECT LookingFor FROM [Sam] WHERE Username=@p0", "Sam"));
                // This file is passed as the click's third argument, and the byte comparison below
                // shows it is what each upload stores.
                string picture = Path.Combine(StandIns.Root, "src", "Resources", "blank.png");
                // Each pair names an upload control and the column it must fill.
                string[][] uploads = { new[] { "Uploadmainpic", "MainPicture" }, new[] { "uploadpic2", "Picture2" }, new[] { "uploadpic3", "Picture3" }, new[] { "uploadpic4", "Picture4" } };
                foreach (string[] upload in uploads)
                {
                    // Contains allows other texts to appear alongside the completion text.
                    Assert.Contains("Update Complete!", Window.Click(main, upload[0], picture));
                    Assert.Equal(File.ReadAllBytes(picture), Member.Query("SELECT " + upload[1] + " FROM [Sam] WHERE Username=@p0", "Sam"));
                }
            });
        }

        [Fact]
        public void SocialNetworkWindowLoadsTheNamesAndSavesTheChosenOne()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Tia", facebook: "tia.fb");
                Form1 main = Member.LogIn("Tia");
                Window.Click(main, "btnUpdateSocialNetworks");
                // The button opens EditSocialNetwork, filled with the member's saved network
                // names.
                EditSocialNetwork social = Window.Open<EditSocialNetwork>();
                Assert.Equal("tia.fb", Window.Text(social, "txtfacebook"));
                // Choosing the Yahoo option decides which name the update saves; the row check
                // reads YahooName.
                Window.Get<RadioButton>(social, "rdoYahoo").Checked = true;
                Window.Set(social, "txtyahoo", "tia_y");
                Assert.Equal(new[] { "Update Complete!" }, Window.Click(social, "btnUpdate"));
                Assert.Equal("tia_y", Member.Query("SELECT YahooName FROM [Tia] WHERE Username=@p0", "Tia"));
            });
        }
    }
}
