/*
 * Shows one member's whole profile from the member's own table: the profile row with its four
 * pictures, and the texts and network names through the typed EZconnectionDataSet. A member without
 * a profile row leaves the fields empty.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EzConnection
{
    public partial class FullProfile : Form
    {
        string Username;
        string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;

        public FullProfile(string Username)
        {
            this.Username = Username;
            InitializeComponent();
        }

        private void FullProfile_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection Connect = new SqlConnection(ConnectionString);
                Connect.Open();
                SqlCommand Profile = new SqlCommand("SELECT Username,Age,Sex,SexualPreference,State,City,Kids,Smoke,Drink,Online,MainPicture,Picture2,Picture3,Picture4 FROM " + Form1.QuoteTableName(Username) + " WHERE Username = @Username", Connect);
                Profile.Parameters.AddWithValue("@Username", Username);
                SqlDataReader Read = Profile.ExecuteReader();
                while (Read.Read())
                {
                    lblUsername.Text = Read["Username"].ToString().Trim();
                    lblAge.Text = Read["Age"].ToString().Trim();
                    lblSex.Text = Read["Sex"].ToString().Trim();
                    lblSexualPreference.Text = Read["SexualPreference"].ToString().Trim();
                    lblState.Text = Read["State"].ToString().Trim();
                    lblCity.Text = Read["City"].ToString().Trim();
                    lblKids.Text = Read["Kids"].ToString().Trim();
                    lblSmoke.Text = Read["Smoke"].ToString().Trim();
                    lblDrink.Text = Read["Drink"].ToString().Trim();
                    lblOnline.Text = Read["Online"].ToString().Trim();
                    if (Read["MainPicture"] is byte[]) pictureBox1.Image = Image.FromStream(new MemoryStream((byte[])Read["MainPicture"]));
                    if (Read["Picture2"] is byte[]) pictureBox2.Image = Image.FromStream(new MemoryStream((byte[])Read["Picture2"]));
                    if (Read["Picture3"] is byte[]) pictureBox3.Image = Image.FromStream(new MemoryStream((byte[])Read["Picture3"]));
                    if (Read["Picture4"] is byte[]) pictureBox4.Image = Image.FromStream(new MemoryStream((byte[])Read["Picture4"]));
                }
                Read.Close();
                Connect.Close();

                SqlConnection Connect2 = new SqlConnection(ConnectionString);
                SqlCommand Texts = new SqlCommand("SELECT AboutYou,LookingFor,YahooName,GtalkName,Aimname,FaceBook,Myspace FROM " + Form1.QuoteTableName(Username) + " WHERE Username = @Username", Connect2);
                Texts.Parameters.AddWithValue("@Username", Username);
                EZconnectionDataSet Data = new EZconnectionDataSet();
                // The typed table's lengths are shorter than the texts that the columns hold
                Data.EnforceConstraints = false;
                new SqlDataAdapter(Texts).Fill(Data.MainUserData);
                foreach (EZconnectionDataSet.MainUserDataRow Row in Data.MainUserData)
                {
                    txtAboutYou.Text = Row.AboutYou.Trim();
                    txtLookingFor.Text = Row.LookingFor.Trim();
                    lblYahoo.Text = Row.IsYahooNameNull() ? "" : Row.YahooName.Trim();
                    lblGTalk.Text = Row.IsGtalkNameNull() ? "" : Row.GtalkName.Trim();
                    lblAim.Text = Row.IsAimnameNull() ? "" : Row.Aimname.Trim();
                    lblFacebook.Text = Row.IsFaceBookNull() ? "" : Row.FaceBook.Trim();
                    lblMyspace.Text = Row.IsMyspaceNull() ? "" : Row.Myspace.Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
