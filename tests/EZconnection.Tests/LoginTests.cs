/*
 * Covers sign-up, log-in and closing the main window, against the database that Member.Query and
 * Member.Count read. A sign-up is judged by the texts it returns and by the rows it leaves: one in
 * MainUserData and one in a table named after the username. Log-in tests check the Online flag in
 * both places and which windows stay visible. Closing tests go through Window.Answer so the close
 * can finish while its prompts are answered. Each test uses its own usernames because the database
 * is shared by the collection.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EzConnection.Tests
{
    [Collection("EZconnection")]
    public class LoginTests
    {
        readonly StandIns Program;

        public LoginTests(StandIns program)
        {
            Program = program;
        }

        [Fact]
        public void SignUpAddsTheMemberWithOwnTableAndDefaultPictures()
        {
            Program.Ui(() =>
            {
                // The optional facebook argument must land in MainUserData, while the about text
                // defaults to "About " plus the name and is stored in the member's own table.
                Assert.Contains("Thank You For Registering. Log in and start meeting new people!", Member.SignUp("Ann", facebook: "ann.fb"));
                Assert.Equal("ann.fb", Member.Query("SELECT FaceBook FROM MainUserData WHERE Username=@p0", "Ann"));
                Assert.Equal("About Ann", Member.Query("SELECT AboutYou FROM [Ann] WHERE Username=@p0", "Ann"));
                // The default Picture4 must match, byte for byte, the Add-icon.jpg kept in the
                // source tree.
                byte[] picture = File.ReadAllBytes(Path.Combine(StandIns.Root, "src", "Files", "Add-icon.jpg"));
                Assert.Equal(picture, Member.Query("SELECT Picture4 FROM [Ann] WHERE Username=@p0", "Ann"));
                // Without a parameter Query returns a single value; a new member's friend list
                // starts with Admin.
                Assert.Equal("Admin", Member.Query("SELECT FriendList FROM [Ann]"));
                // Both password columns must hold something other than the typed "secret"; Trim
                // removes any padding before the comparison.
                Assert.NotEqual("secret", Member.Query("SELECT Password FROM MainUserData WHERE Username=@p0", "Ann").ToString().Trim());
                Assert.NotEqual("secret", Member.Query("SELECT Password FROM [Ann] WHERE Username=@p0", "Ann").ToString().Trim());
            });
        }

        [Fact]
        public void SignUpWithoutThePictureFileLeavesTheUsernameFree()
        {
            // Moving this file aside makes the sign-up fail; the finally block moves it back even
            // if the assertion throws, so later tests still find it.
            string picture = "/Program Files/EZconnection/Files/Add-icon.jpg";
            Program.Ui(() =>
            {
                File.Move(picture, picture + ".hold");
                try
                {
                    Assert.DoesNotContain("Thank You For Registering. Log in and start meeting new people!", Member.SignUp("Ike"));
                }
                finally
                {
                    File.Move(picture + ".hold", picture);
                }
                // Signing up again under the same name succeeds, which shows the failed attempt
                // left no row holding "Ike".
                Assert.Contains("Thank You For Registering. Log in and start meeting new people!", Member.SignUp("Ike"));
            });
        }

        [Fact]
        public void SignUpRefusesATakenUsernameOrEmail()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Bea");
                Assert.Contains("Username Already Exist.", Member.SignUp("BEA", email: "other@mail.example"));
                Assert.Contains("Email Address Already Exist.", Member.SignUp("Bee", email: "Bea@mail.example"));
                // Only Bea's row exists: neither refused attempt inserted anything under its name
                // or address.
                Assert.Equal(1, Member.Count("SELECT COUNT(*) FROM MainUserData WHERE Username IN ('Bea','Bee') OR Email='other@mail.example'"));
            });
        }

        [Fact]
        public void SignUpRefusesEmptyFieldsAndApostrophes()
        {
            Program.Ui(() =>
            {
                // A name with an apostrophe and an empty name both get the same refusal text.
                Assert.Contains("Please enter an email, a username and a password. Usernames can not have apostrophes.", Member.SignUp("O'Neil"));
                Assert.Contains("Please enter an email, a username and a password. Usernames can not have apostrophes.", Member.SignUp("", email: "none@mail.example"));
                // The doubled quote escapes the apostrophe in the O'Neil address for SQL; a count
                // of zero shows neither refused attempt wrote a row.
                Assert.Equal(0, Member.Count("SELECT COUNT(*) FROM MainUserData WHERE Email IN ('O''Neil@mail.example','none@mail.example')"));
            });
        }

        [Fact]
        public void LogInOpensTheMainWindowWithOwnTextsAndMarksOnline()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Cal");
                // The lowercase "cal" still opens Cal's window, so the log-in match ignores case.
                Form1 main = Member.LogIn("cal");
                Assert.Equal("About Cal", Window.Text(main, "txtMyAboutme"));
                Assert.Equal("Looking for a friend of Cal", Window.Text(main, "txtMyLookinfor"));
                Assert.Equal(true, Member.Query("SELECT Online FROM MainUserData WHERE Username=@p0", "Cal"));
                Assert.Equal(true, Member.Query("SELECT Online FROM [Cal] WHERE Username=@p0", "Cal"));
                // After a successful log-in the Login window stays open but hidden.
                Assert.False(Window.Open<Login>().Visible);
            });
        }

        [Fact]
        public void LogInRefusesAWrongPasswordOrEmptyFields()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Dee");
                // texts collects, in order, the texts shown during both failed attempts.
                List<string> texts = new List<string>();
                Assert.Null(Member.LogIn("Dee", "wrong", texts));
                Assert.Null(Member.LogIn("Dee", "", texts));
                // Each failure shows exactly one text: first the wrong password, then the empty
                // one.
                Assert.Equal(new[] { "Wrong Username or Password", "Please enter your username and password" }, texts);
                Assert.Equal(false, Member.Query("SELECT Online FROM MainUserData WHERE Username=@p0", "Dee"));
            });
        }

        [Fact]
        public void ClosingTheMainWindowMarksOfflineAndEndsTheProgram()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Eli");
                Form1 main = Member.LogIn("Eli");
                // Window.Answer runs Close while answering its prompts, so the call can return.
                Window.Answer(main.Close);
                Assert.Equal(false, Member.Query("SELECT Online FROM MainUserData WHERE Username=@p0", "Eli"));
                Assert.Equal(false, Member.Query("SELECT Online FROM [Eli] WHERE Username=@p0", "Eli"));
                // No form left open means closing Form1 ends the whole program, including the
                // hidden Login window.
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void ClosingTheMainWindowBeforeItLoadedStillEndsTheProgram()
        {
            Program.Ui(() =>
            {
                Member.SignUp("Flo");
                Form1 main = Member.LogIn("Flo");
                // Sets the non-public ExitNow field by reflection to reach the case this test
                // names; the program must still end with no form open.
                typeof(Form1).GetField("ExitNow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, true);
                Window.Answer(main.Close);
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
