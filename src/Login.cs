/*
 * The first window. A member signs in with username and password, checked against MainUserData; the
 * member is then marked online in MainUserData and in the member's own table, and the main window
 * opens with the member's "looking for" and "about you" texts. This window stays hidden behind it
 * and closes when it closes, which ends the program. New members sign up in the lower half, through
 * Registration.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EzConnection
{
    public partial class Login : Form
    {
        string Title = "EZconnection";
        string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;

        public Login()
        {
            InitializeComponent();
        }

        // Sign in and open the main window
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUsername.Text == "" | txtPassword.Text == "")
            {
                MessageBox.Show(this, "Please enter your username and password", Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string Username = null;
            string LookingFor = "";
            string AboutMe = "";
            try
            {
                SqlConnection Connect = new SqlConnection(ConnectionString);
                Connect.Open();
                SqlCommand Check = new SqlCommand("SELECT Username,Password FROM MainUserData Where Username=@Username", Connect);
                Check.Parameters.AddWithValue("@Username", txtUsername.Text);
                SqlDataReader Read = Check.ExecuteReader();
                while (Read.Read())
                {
                    // The kept password is a salted hash (see Registration.HashPassword)
                    string Kept = Read["Password"].ToString().Trim();
                    if (Kept.Contains(":") && Registration.HashPassword(txtPassword.Text, Kept) == Kept)
                        Username = Read["Username"].ToString().Trim();
                }
                Read.Close();
                Connect.Close();
                if (Username == null)
                {
                    MessageBox.Show(this, "Wrong Username or Password", Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The member's own table holds the texts as the main window saves them
                SqlConnection Connect2 = new SqlConnection(ConnectionString);
                Connect2.Open();
                SqlCommand Texts = new SqlCommand("SELECT LookingFor,AboutYou FROM " + Form1.QuoteTableName(Username) + " Where Username=@Username", Connect2);
                Texts.Parameters.AddWithValue("@Username", Username);
                SqlDataReader Read2 = Texts.ExecuteReader();
                while (Read2.Read())
                {
                    LookingFor = Read2["LookingFor"].ToString().Trim();
                    AboutMe = Read2["AboutYou"].ToString().Trim();
                }
                Read2.Close();
                Connect2.Close();

                // Mark the member online in both tables
                foreach (string Table in new string[] { "MainUserData", Form1.QuoteTableName(Username) })
                {
                    SqlConnection Connect3 = new SqlConnection(ConnectionString);
                    Connect3.Open();
                    SqlCommand Online = new SqlCommand("UPDATE " + Table + " Set Online = 1 Where Username=@Username", Connect3);
                    Online.Parameters.AddWithValue("@Username", Username);
                    Online.ExecuteNonQuery();
                    Connect3.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }

            Form1 Main = new Form1(Username, LookingFor, AboutMe);
            Main.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            txtPassword.Clear();
            this.Hide();
            Main.Show();
        }

        // The program ends with the main window
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        // Sign up a new member
        private void btnSignUp_Click(object sender, EventArgs e)
        {
            if (txtEmail.Text == "" | txtNewUsername.Text == "" | txtNewPassword.Text == "" | txtNewUsername.Text.Contains("'"))
            {
                MessageBox.Show(this, "Please enter an email, a username and a password. Usernames can not have apostrophes.", Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Registration NewMember = new Registration(txtEmail.Text, txtNewUsername.Text, txtNewPassword.Text, cmboState.Text, txtCity.Text, txtZip.Text, txtPhone.Text, cmboSex.Text, cmboSexualPreference.Text,
                cmboKids.Text, cmboSmoke.Text, cmboDrink.Text, txtAbout.Text, txtLookingFor.Text, txtYahoo.Text, txtAim.Text, txtGTalk.Text, txtFacebook.Text, txtMyspace.Text, dtpBirthdate.Value);
            try
            {
                if (NewMember.NewRegister() == false)
                {
                    txtUsername.Text = txtNewUsername.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
