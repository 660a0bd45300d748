/*
 * The tests' fixture and helpers. The fixture starts the SQL Server and SMTP stand-ins on a fresh
 * database and mail folder (ports from this project's App.config) and runs every test's windows on
 * one UI thread. The helpers work the windows as a member does: fill a control, click it, and
 * answer every message box that opens, keeping its text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EzConnection.Tests
{
    /// <summary>
    /// Gives every class in the "EZconnection" collection one shared StandIns, created before the
    /// first test and disposed after the last.
    /// </summary>
    [CollectionDefinition("EZconnection")]
    public class EZconnectionCollection : ICollectionFixture<StandIns> { }

    public sealed class StandIns : IDisposable
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(StandIns).Assembly.Location);
        /// <summary>
        /// Goes four folders up from Bin; for example,
        /// &lt;root&gt;/tests/EZconnection.Tests/bin/Release leads to &lt;root&gt;, where src and
        /// stubs are found.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "..", "..", "..", ".."));
        /// <summary>
        /// A GUID in "N" form (32 hex digits) gives each fixture its own folder, so a database or
        /// mail left by an earlier run is never reused.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ezconnection-tests-" + Guid.NewGuid().ToString("N"));
        public string Mail { get { return Path.Combine(Folder, "mail"); } }
        readonly List<Process> Servers = new List<Process>();
        /// <summary>
        /// Queue of test steps, taken in order by the single UI thread started in the constructor.
        /// </summary>
        readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        public StandIns()
        {
            // The program runs from its install folder, where C: leads to / (see run.sh).
            Environment.CurrentDirectory = "/Program Files/EZconnection";
            Directory.CreateDirectory(Folder);
            Start("SqlServer", 14331, Quote(Path.Combine(Folder, "test.db")) + " " + Quote(Path.Combine(Root, "src", "Schema.sql")));
            Start("SmtpServer", 2526, Quote(Path.Combine(Bin, "cert.pfx")) + " ezconnection " + Quote(Mail));
            // The loop ends only after Dispose calls CompleteAdding. STA is what Windows Forms
            // dialogs need, and a background thread does not keep the test process alive.
            Thread ui = new Thread(() => { foreach (Action steps in Work.GetConsumingEnumerable()) steps(); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        static string Quote(string path)
        {
            // Wraps a path in double quotes so that one with spaces stays a single argument.
            return "\"" + path + "\"";
        }

        void Start(string standIn, int port, string arguments)
        {
            string program = Path.Combine(Root, "stubs", standIn, "bin", "Release", standIn + ".exe");
            Servers.Add(Process.Start(new ProcessStartInfo("mono", Quote(program) + " " + port + " " + arguments) { UseShellExecute = false }));
            // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), then gives up
            // with an exception.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception(standIn + " did not start");
        }

        // Runs a test's steps on the UI thread, then closes every window they left open.
        public void Ui(Action steps)
        {
            // A failure is kept rather than thrown, so the forms below are still closed and done
            // is still set; the test thread then rethrows it with its stack trace intact.
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                Window.Answer(() =>
                {
                    // Newest forms close first. The list is a copy because closing changes
                    // OpenForms, and the closing runs inside Answer so a message box raised while
                    // closing is dismissed.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        if (!form.IsDisposed) form.Close();
                });
                done.Set();
            });
            // Blocks the test thread until its steps and the cleanup have run.
            done.Wait();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public string[] Mails()
        {
            // Returns an empty array before any mail has created the folder.
            return Directory.Exists(Mail) ? Directory.GetFiles(Mail).Select(File.ReadAllText).ToArray() : new string[0];
        }

        public void Dispose()
        {
            // Ends the UI thread's loop; the servers are then killed and the folder with its
            // database and mail is deleted.
            Work.CompleteAdding();
            foreach (Process server in Servers)
            {
                server.Kill();
                server.WaitForExit();
            }
            Directory.Delete(Folder, true);
        }
    }

    public static class Window
    {
        public static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested controls; Single throws when the name matches no control or more
            // than one, and the cast throws when the type differs.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Set(Form form, string name, string text)
        {
            ComboBox box = Get<Control>(form, name) as ComboBox;
            // A combo box that lists the text gets it as its selected item; any other control,
            // including a combo without that item, gets the text typed in.
            if (box != null && box.Items.Contains(text)) box.SelectedItem = text;
            else Get<Control>(form, name).Text = text;
        }

        // Clicks a button, picture or link as the mouse does, even on a tab that is not in front.
        public static List<string> Click(Form form, string name, string fileToOpen = null)
        {
            // The protected OnClick or OnLinkClicked handlers run directly through Call, so the
            // control need not be visible; a link uses its first Links entry.
            Control control = Get<Control>(form, name);
            LinkLabel link = control as LinkLabel;
            return Answer(() =>
            {
                if (link != null)
                    Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                else
                    Call(control, "OnClick", EventArgs.Empty);
            }, fileToOpen);
        }

        public static void ShowTab(Form form, string page)
        {
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, page);
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            // Starts at the runtime type and moves to base types. Non-public members are included
            // so the protected On... methods are found.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (found != null) return found.Invoke(target, arguments);
            }
            throw new MissingMethodException(method);
        }

        public static object Field(object target, string name)
        {
            // Reads a non-public instance field declared on the object's own type; a name that is
            // not found leaves null and ends in a NullReferenceException.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static T Open<T>() where T : Form
        {
            // OpenForms keeps the order in which forms opened, so this is the latest live form of
            // that type, or null.
            return Application.OpenForms.OfType<T>().LastOrDefault(form => !form.IsDisposed);
        }

        // Runs the action and closes each modal dialog that it opens, keeping the dialogs' texts. A
        // file dialog is given fileToOpen instead.
        public static List<string> Answer(Action action, string fileToOpen = null)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, which keeps running
            // inside a modal ShowDialog or message box. The handler therefore runs while action is
            // still blocked in a dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList())
                {
                    // Message boxes that hold their text in a private msgbox_text field give that
                    // text; any other dialog gives its caption.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    List<Control> controls = All(dialog).ToList();
                    Button open = controls.OfType<Button>().FirstOrDefault(button => button.Text.Replace("&", "") == "Open");
                    if (fileToOpen != null && open != null)
                    {
                        // Types the name into the first editable combo box whose type is exactly
                        // ComboBox, then presses Open.
                        controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileToOpen;
                        open.PerformClick();
                    }
                    else dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // Handles the queued messages once more before the timer goes, so a tick already
                // due still runs.
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                // Depth first: each control comes before its own children, then its next sibling.
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        // Lets the windows' timers run for the given time.
        public static void Wait(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Wall-clock loop that pumps messages every 20 ms so the forms' timers can fire.
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    public static class Member
    {
        public static List<string> SignUp(string name, string email = null, string sex = "Female", string preference = "Straight", string state = "OH", string facebook = "", string about = null)
        {
            Login login = new Login();
            login.Show();
            Window.Set(login, "txtEmail", email ?? name + "@mail.example");
            Window.Set(login, "txtNewUsername", name);
            Window.Set(login, "txtNewPassword", "secret");
            Window.Set(login, "cmboState", state);
            Window.Set(login, "cmboSex", sex);
            Window.Set(login, "cmboSexualPreference", preference);
            Window.Set(login, "txtFacebook", facebook);
            Window.Set(login, "txtAbout", about ?? "About " + name);
            Window.Set(login, "txtLookingFor", "Looking for a friend of " + name);
            // The texts are those of the dialogs the sign-up click opened.
            List<string> texts = Window.Click(login, "btnSignUp");
            login.Close();
            return texts;
        }

        // Signs in through the Login window and returns the main window that opens, or null.
        public static Form1 LogIn(string name, string password = "secret", List<string> texts = null)
        {
            Login login = new Login();
            login.Show();
            Window.Set(login, "txtUsername", name);
            Window.Set(login, "txtPassword", password);
            // The Login window is left open; Ui closes it with the other forms.
            List<string> shown = Window.Click(login, "btnLogin");
            if (texts != null) texts.AddRange(shown);
            // A Form1 opened earlier in the same steps is also found if it is still open.
            return Window.Open<Form1>();
        }

        public static object Query(string sql, params object[] values)
        {
            // Values are bound in order as @p0, @p1, and so on; for example, Query("... where
            // Username = @p0", "Wes") binds @p0 to "Wes".
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                // Gives the first column of the first row, or null when there are no rows.
                return command.ExecuteScalar();
            }
        }

        public static int Count(string sql, params object[] values)
        {
            // Convert.ToInt32 turns a null result, from a query with no rows, into 0.
            return System.Convert.ToInt32(Query(sql, values));
        }
    }
}
