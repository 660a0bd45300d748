using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Media;



namespace EzConnection
{
    public partial class Form1 : Form
    {
        string Title = "EZconnection";
        string MainUsername = null;
        string RoomEntered = null;
        string Desktop = null;
        bool ExitNow = true;
        int Display = 0;
        int Messenger = 0;
        int intSubject = 0;

        private System.ComponentModel.IContainer components;
        string Version = "1.0";
        string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;

        public Form1(string MemberName, string Lookingfor, string AboutMe)
        {

            MainUsername = MemberName;
            _Lookingfor = Lookingfor;
            _AboutMe = AboutMe;
            this.InitializeComponent();
        }

        // Quote a table name for use in SQL
        private static string TableName(string Name)
        {
            return "[" + (Name ?? "").Replace("]", "]]") + "]";
        }

        // Close user room
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ExitNow == false)
            {
                try
                {
                    
                        Login me = new Login();
                        me.Close();

                        SqlConnection Connect = new SqlConnection(ConnectionString);
                        Connect.Open();

                        string SQLupdate = "UPDATE " + TableName(MainUsername) + " Set Online = 0 Where Username=@Username";
                        SqlCommand Add = new SqlCommand(SQLupdate, Connect);
                        Add.Parameters.AddWithValue("@Username", MainUsername);
                        Add.ExecuteNonQuery();
                        Connect.Close();

                        SqlConnection Connect2 = new SqlConnection(ConnectionString);
                        Connect2.Open();

                        string SQLupdate2 = "UPDATE MainUserData Set Online = 0 Where Username=@Username";
                        SqlCommand Add2 = new SqlCommand(SQLupdate2, Connect2);
                        Add2.Parameters.AddWithValue("@Username", MainUsername);
                        Add2.ExecuteNonQuery();
                        Connect2.Close();

                            FormCollection fc = Application.OpenForms;
                            for (int i = fc.Count - 1; i >= 0; i--)
                                fc[i].Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
           
                SqlConnection Connect = new SqlConnection(ConnectionString);
                String SQLselect = "SELECT Version FROM Versions WHERE Title='EZconnection'";
                try
                {
                    Connect.Open(); // Open connection to the online database
                }
                catch
                {
                    ErrorMessage("Connection Issue");
                    return;
                }

                SqlCommand Add = new SqlCommand(SQLselect, Connect); // Put command and adapter together
                SqlDataReader Read = Add.ExecuteReader();
                string CurrentVersion = null;
                while (Read.Read())
                {
                    CurrentVersion = Read["Version"].ToString().Trim();
                }
                Read.Close();
                Connect.Close();

                if (CurrentVersion != Version)
                {
                    if (MessageBox.Show(this, "A Free Update is avalible for download! Would you like to download now?", Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("www.appsite.example");
                        this.Close(); //Close the program
                        return;
                    }
                }
                // Get Desktop Path
                RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", true);
                Desktop = regkey.GetValue("Desktop").ToString();

                // Go into My Computer Installation folder and place file on desktop
                try
                {
                    if (!System.IO.File.Exists(Desktop + "\\EZconnection.exe"))
                    {
                        System.IO.File.Copy(@"C:\Program Files\EZconnection\Files\EZconnection.exe", Desktop + "\\EZconnection.exe", true);
                    }
                }
                catch
                {
                    MessageBox.Show(this, "We had trouble placing file on desktop please put file on desktop manually", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
               
                // Connect to database and get important data
                SqlConnection Connect5 = new SqlConnection(ConnectionString);
                String SQLselect2 = "SELECT Username,State,Age FROM MainUserData";
                try
                {
                    Connect5.Open(); // Open connection to the online database
                }
                catch
                {
                    ErrorMessage("We could not get a connection to our server. Please check your connections or try again later.");
                    Close();
                    return;
                }

                SqlCommand Add5 = new SqlCommand(SQLselect2, Connect5); // Put command and adapter together
                SqlDataReader Read5 = Add5.ExecuteReader();
                while (Read5.Read())
                {
                    lblNewAge.Text = "Age: " + Read5["Age"].ToString().Trim();
                    lblNewUser.Text = Read5["Username"].ToString().Trim();
                    lblNewState.Text = "State: " + Read5["State"].ToString().Trim();
                }
                Read5.Close();
                Connect5.Close();

                string NewMember = lblNewUser.Text;

                getMainPiconlyfornew(NewMember);
                GetUsersForBrowse();
                ExitNow = false;

                txtMyLookinfor.Text = _Lookingfor;
                txtMyAboutme.Text = _AboutMe;

                txtsearch.Text = "Admin";
                btnFindMember_Click(sender, e);
                txtsearch.Clear();

                GetPictures();

                getfriendlist();
                getMessages();
                timer1.Start();
            }

        private void ErrorMessage(string Message)
        {
            MessageBox.Show(this, Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void WarningMessage(string Message)
        {
            MessageBox.Show(this, Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void OKmessage(string Message)
        {
            MessageBox.Show(this, Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Update Social Network links
        private void btnUpdateSocialNetworks_Click(object sender, EventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to update");
                return;
            }
            EditSocialNetwork Social = new EditSocialNetwork(MainUsername);
            Social.Show();
        }
        // Send info receiving area 
        private void button1_Click(object sender, EventArgs e)
        {
            TellOthers Wall = new TellOthers();
            Wall.Show();
        }
        // Executed when program launches
       
        public void GetPictures()
        {
            SqlConnection Connect2 = new SqlConnection(ConnectionString);
           try
            {
                Connect2.Open();
                SqlCommand queryPictures = new SqlCommand("SELECT MainPicture,Picture2,Picture3,Picture4 FROM " + TableName(MainUsername) + " WHERE Username = @Username", Connect2);
                queryPictures.Parameters.AddWithValue("@Username", MainUsername);
                SqlDataAdapter sda = new SqlDataAdapter(queryPictures);
                DataSet ds = new DataSet();
                sda.Fill(ds, MainUsername);
                int len = ds.Tables[MainUsername].Rows.Count;
                if (len > 0)
                {
                    byte[] MyDataPicture1 = new byte [0];
                    byte[] MyDataPicture2 = new byte[0];
                    byte[] MyDataPicture3 = new byte[0];
                    byte[] MyDataPicture4 = new byte[0];

                    // A picture that is not stored stays empty, and its box keeps its image
                    MyDataPicture1 = ds.Tables[MainUsername].Rows[len - 1]["MainPicture"] as byte[] ?? MyDataPicture1;
                    MyDataPicture2 = ds.Tables[MainUsername].Rows[len - 1]["Picture2"] as byte[] ?? MyDataPicture2;
                    MyDataPicture3 = ds.Tables[MainUsername].Rows[len - 1]["Picture3"] as byte[] ?? MyDataPicture3;
                    MyDataPicture4 = ds.Tables[MainUsername].Rows[len - 1]["Picture4"] as byte[] ?? MyDataPicture4;

                    MemoryStream Pic1 = new MemoryStream(MyDataPicture1);
                    MemoryStream Pic2 = new MemoryStream(MyDataPicture2);
                    MemoryStream Pic3 = new MemoryStream(MyDataPicture3);
                    MemoryStream Pic4 = new MemoryStream(MyDataPicture4);

                    if (MyDataPicture1.Length > 0) pictureBox1.Image = Image.FromStream(Pic1);
                    if (MyDataPicture2.Length > 0) pictureBox2.Image = Image.FromStream(Pic2);
                    if (MyDataPicture3.Length > 0) pictureBox3.Image = Image.FromStream(Pic3);
                    if (MyDataPicture4.Length > 0) Picture4.Image = Image.FromStream(Pic4);
                }
                Connect2.Close();
                 
            }
            catch (Exception Ex)
            {
                Connect2.Close();
                MessageBox.Show(Ex.Message);
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            TellOthers Wall = new TellOthers();
            Wall.Show();
        }

        // Edit About me 
        private void EditAboutyou_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to update");
                return;
            }
            btnSaveAboutu.Enabled = true;
            txtMyAboutme.ReadOnly = false;
        }
        // Edit Looking For 
        private void editLookinfor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to update");
                return;
            }
            btnsavelookinfor.Enabled = true;
            txtMyLookinfor.ReadOnly = false;
        }
        // Save About me
        private void btnSaveAboutu_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection Connect = new SqlConnection(ConnectionString);
                Connect.Open();
                string SQLupdate = "UPDATE " + TableName(MainUsername) + " SET AboutYou =@AboutYou" + " WHERE Username=(@Username)";
                SqlCommand Change = new SqlCommand(SQLupdate, Connect);
                Change.Parameters.AddWithValue("@AboutYou", txtMyAboutme.Text);
                Change.Parameters.AddWithValue("@Username", MainUsername);
                Change.ExecuteNonQuery();
                Connect.Close();

                txtMyAboutme.ReadOnly = true;
                btnSaveAboutu.Enabled = false;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
                txtMyAboutme.ReadOnly = true;
                btnSaveAboutu.Enabled = false;
            }
        }
        // Save Looking for
        private void btnsavelookinfor_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection Connect = new SqlConnection(ConnectionString);
                Connect.Open();
                string SQLupdate = "UPDATE " + TableName(MainUsername) + " SET LookingFor =@LookingFor" + " WHERE Username=(@Username)";
                SqlCommand Change = new SqlCommand(SQLupdate, Connect);
                Change.Parameters.AddWithValue("@LookingFor", txtMyLookinfor.Text);
                Change.Parameters.AddWithValue("@Username", MainUsername);
                Change.ExecuteNonQuery();
                Connect.Close();

                txtMyLookinfor.ReadOnly = true;
                btnsavelookinfor.Enabled = false;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
                txtMyLookinfor.ReadOnly = true;
                btnsavelookinfor.Enabled = false;
            }
        }
        // Upload Your main picture
        private void Uploadmainpic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to upload picutre");
                return;
            }
            OpenFileDialog buploadpic = new OpenFileDialog();
            DialogResult result = buploadpic.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                pictureBox1.ImageLocation = buploadpic.FileName;
                SqlConnection con = new SqlConnection(ConnectionString);
                try
                {
                    string strQuery = "UPDATE " + TableName(MainUsername) + " SET MainPicture = @MainPicture WHERE Username=(@Username)";


                    string filePath = buploadpic.FileName;
                    FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read);
                    Byte[] blob = new Byte[fs.Length];
                    fs.Read(blob, 0, blob.Length);
                    fs.Close();

                    SqlParameter paramBlob = new SqlParameter("@MainPicture", SqlDbType.VarBinary, blob.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, blob);
                    SqlCommand cmd = new SqlCommand(strQuery, con);
                    con.Open();
                    cmd.Parameters.Add(paramBlob);
                    cmd.Parameters.AddWithValue("@Username", MainUsername);
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show(this, "Update Complete!", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }

                catch (Exception ex)
                {
                    con.Close();
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        // Upload picture2
        private void uploadpic2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to upload picutre");
                return;
            }
            OpenFileDialog buploadpic = new OpenFileDialog();
            DialogResult result = buploadpic.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                pictureBox2.ImageLocation = buploadpic.FileName;
                SqlConnection con = new SqlConnection(ConnectionString);
                try
                {
                    string strQuery = "UPDATE " + TableName(MainUsername) + " SET Picture2 = @Picture2 WHERE Username=(@Username)";

                    string filePath = buploadpic.FileName;
                    FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read);
                    Byte[] blob = new Byte[fs.Length];
                    fs.Read(blob, 0, blob.Length);
                    fs.Close();

                    SqlParameter paramBlob = new SqlParameter("@Picture2", SqlDbType.VarBinary, blob.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, blob);
                    SqlCommand cmd = new SqlCommand(strQuery, con);
                    con.Open();
                    cmd.Parameters.Add(paramBlob);
                    cmd.Parameters.AddWithValue("@Username", MainUsername);
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show(this, "Update Complete!", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                catch (Exception ex)
                {
                    con.Close();
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        // Upload picture 3
        private void uploadpic3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to upload picutre");
                return;
            }
            OpenFileDialog buploadpic = new OpenFileDialog();
            DialogResult result = buploadpic.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                pictureBox3.ImageLocation = buploadpic.FileName;
                SqlConnection con = new SqlConnection(ConnectionString);
                try
                {
                    string strQuery = "UPDATE " + TableName(MainUsername) + " SET Picture3 = @Picture3 WHERE Username=(@Username)";

                    string filePath = buploadpic.FileName;
                    FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read);
                    Byte[] blob = new Byte[fs.Length];
                    fs.Read(blob, 0, blob.Length);
                    fs.Close();

                    SqlParameter paramBlob = new SqlParameter("@Picture3", SqlDbType.VarBinary, blob.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, blob);
                    SqlCommand cmd = new SqlCommand(strQuery, con);
                    con.Open();
                    cmd.Parameters.Add(paramBlob);
                    cmd.Parameters.AddWithValue("@Username", MainUsername);
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show(this, "Update Complete!", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                catch (Exception ex)
                {
                    con.Close();
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        // Upload picture 4
        private void uploadpic4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MainUsername == null)
            {
                OKmessage("Please login to upload picutre");
                return;
            }
            OpenFileDialog buploadpic = new OpenFileDialog();
            DialogResult result = buploadpic.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                Picture4.ImageLocation = buploadpic.FileName;
                SqlConnection con = new SqlConnection(ConnectionString);
                try
                {
                    string strQuery = "UPDATE " + TableName(MainUsername) + " SET Picture4 = @Picture4 WHERE Username=(@Username)";

                    string filePath = buploadpic.FileName;
                    FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read);
                    Byte[] blob = new Byte[fs.Length];
                    fs.Read(blob, 0, blob.Length);
                    fs.Close();

                    SqlParameter paramBlob = new SqlParameter("@Picture4", SqlDbType.VarBinary, blob.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, blob);
                    SqlCommand cmd = new SqlCommand(strQuery, con);
                    con.Open();
                    cmd.Parameters.Add(paramBlob);
                    cmd.Parameters.AddWithValue("@Username", MainUsername);
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show(this, "Update Complete!", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                catch (Exception ex)
                {
                    con.Close();
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        // Compare Username with online database to see if her exists
        private void btnFindMember_Click(object sender, EventArgs e)
        {
            lblNoresult.Visible = false;

            if (txtsearch.Text == "" | txtsearch.Text.Contains("'"))
            {
                WarningMessage("Empty Search or Invalid Charecters!");
                return;
            }
            if (MainUsername == null)
            {
                OKmessage("Please Make Sure You Are Logged In");
                return;
            }

             if (cmbosearch.Text == "Username")
             {
                 label58.Visible = true;
                 Application.DoEvents();
                 try
                 {
                     SearchUsers(txtsearch.Text);
                     label58.Visible = false;
                 }
                 catch
                 {
                     label58.Visible = false;
                     lblNoresult.Visible = true;
                 }
             }

            if (cmbosearch.Text =="Email")
            {
                label58.Visible = true;
                Application.DoEvents();
                string EmailFound = OtherSearch(cmbosearch.Text, txtsearch.Text);
                if (EmailFound == null)
                {
                    label58.Visible = false;
                    lblNoresult.Visible = true;
                    btnAddUser.Enabled = false;
                    btnmessage.Enabled = false;
                    return;
                }
                try
                {
                    SearchUsers(EmailFound);
                    label58.Visible = false;
                }
                catch
                {
                    label58.Visible = false;
                    lblNoresult.Visible = true;
                    btnAddUser.Enabled = false;
                    btnmessage.Enabled = false;
                }
            }
             if (cmbosearch.Text == "Myspace")
             {
                 string MyspaceFound = OtherSearch(cmbosearch.Text, txtsearch.Text);
                 try
                 {
                     SearchUsers(MyspaceFound);
                 }
                 catch
                 {
                     lblNoresult.Visible = true;
                     btnAddUser.Enabled = false;
                     btnmessage.Enabled = false;
                 }
             }
             if (cmbosearch.Text == "Facebook")
             {
                 string FaceBookFound = OtherSearch("FaceBook", txtsearch.Text);
                 try
                 {
                     SearchUsers(FaceBookFound);
                 }
                 catch
                 {
                     lblNoresult.Visible = true;
                     btnAddUser.Enabled = false;
                     btnmessage.Enabled = false;
                 }
             }
             if (cmbosearch.Text == "Yahoo")
             {
                 string YahooNameFound = OtherSearch("YahooName", txtsearch.Text);
                 try
                 {
                     SearchUsers(YahooNameFound);
                 }
                 catch
                 {
                     lblNoresult.Visible = true;
                     btnAddUser.Enabled = false;
                     btnmessage.Enabled = false;
                 }
             }
             if (cmbosearch.Text == "Google")
             {
                 string GTalkNameFound = OtherSearch("GTalkName", txtsearch.Text);
                 try
                 {
                     SearchUsers(GTalkNameFound);
                 }
                 catch
                 {
                     lblNoresult.Visible = true;
                     btnAddUser.Enabled = false;
                     btnmessage.Enabled = false;
                 }
             }
             if (cmbosearch.Text == "Aim")
             {
                 string AimNameFound = OtherSearch("AimName", txtsearch.Text);
                 try
                 {
                     SearchUsers(AimNameFound);
                 }
                 catch
                 {
                     lblNoresult.Visible = true;
                     btnAddUser.Enabled = false;
                     btnmessage.Enabled = false;
                 }
             }
         }
        // Get Main Picture based on username
         public void getMainPiconly(string Username)
         {
             // Go into the database and get users pictures
             SqlConnection Connect2 = new SqlConnection(ConnectionString);
             try
             {
                 Connect2.Open();
                 SqlCommand queryPictures = new SqlCommand("SELECT MainPicture,Picture2,Picture3,Picture4 FROM " + TableName(Username) + " WHERE Username = @Username", Connect2);
                 queryPictures.Parameters.AddWithValue("@Username", Username);
                 SqlDataAdapter sda = new SqlDataAdapter(queryPictures);
                 DataSet ds = new DataSet();
                 sda.Fill(ds, Username);
                 int len = ds.Tables[Username].Rows.Count;
                 if (len > 0 && !ds.Tables[Username].Rows[len - 1].IsNull("MainPicture"))
                 {
                     byte[] MyDataPicture1 = (byte[])ds.Tables[Username].Rows[len - 1]["MainPicture"];
                     MemoryStream Pic1 = new MemoryStream(MyDataPicture1);

                     searchpic.Image = Image.FromStream(Pic1);
                 }
                 Connect2.Close();
             }
             catch (Exception MyException)
             {
                 Connect2.Close();
                 MessageBox.Show(MyException.Message);
             }
         }
         // Get new member Main Picture based on username
         public void getMainPiconlyfornew(string Username)
         {
             // Go into the database and get users pictures
             SqlConnection Connect2 = new SqlConnection(ConnectionString);
             try
             {
                 Connect2.Open();
                 SqlCommand queryPictures = new SqlCommand("SELECT MainPicture,Picture2,Picture3,Picture4 FROM " + TableName(Username) + " WHERE Username = @Username", Connect2);
                 queryPictures.Parameters.AddWithValue("@Username", Username);
                 SqlDataAdapter sda = new SqlDataAdapter(queryPictures);
                 DataSet ds = new DataSet();
                 sda.Fill(ds, Username);
                 int len = ds.Tables[Username].Rows.Count;
                 if (len > 0 && !ds.Tables[Username].Rows[len - 1].IsNull("MainPicture"))
                 {
                     byte[] MyDataPicture1 = (byte[])ds.Tables[Username].Rows[len - 1]["MainPicture"];
                     MemoryStream Pic1 = new MemoryStream(MyDataPicture1);

                     newmemberpic.Image = Image.FromStream(Pic1);
                 }
                 Connect2.Close();
             }
             catch (Exception MyException)
             {
                 Connect2.Close();
                 MessageBox.Show(MyException.Message);
             }
         }

        // Search for any online member
         public void SearchUsers(string Username)
         {
             lblsearchusername.Text = "";
             lblsearchstate.Text = "";
             lblsearchsex.Text = "";
             lblsearchage.Text = "";
             lblsexpreference.Text = "";
             txtsearchabout.Text = "";
             txtsearchlookingfor.Text = "";
             lblsearchstate.Text = "";
             searchpic.Image = null;

             SqlConnection Connect = new SqlConnection(ConnectionString);
             string SQLselect = "SELECT * FROM " + TableName(Username) + " Where Username=@Username";
             Connect.Open(); // Open connection to the online database
             SqlCommand Add = new SqlCommand(SQLselect, Connect); // Put command and adapter together
             Add.Parameters.AddWithValue("@Username", Username);
             SqlDataReader Read = Add.ExecuteReader();
             // If check is not equals to nothing that means the search was sucessful and that user exisits
             while (Read.Read())
             {
                 lblsearchusername.Text = Read["Username"].ToString().Trim();
                 lblsearchstate.Text = Read["State"].ToString().Trim();
                 lblsearchsex.Text = Read["Sex"].ToString().Trim();
                 lblsearchage.Text = Read["Age"].ToString().Trim();
                 lblsexpreference.Text = Read["SexualPreference"].ToString().Trim();
                 txtsearchabout.Text = Read["Aboutyou"].ToString().Trim();
                 txtsearchlookingfor.Text = Read["LookingFor"].ToString().Trim();
                 btnmessage.Enabled = true;
                 btnAddUser.Enabled = true;
                 lblNoresult.Visible = false;
                 getMainPiconly(Username); //If her exists then display her main picture
             }
             // If equal nothing that means her does not exist or the serch was unsucessful
             if (lblsearchusername.Text == "")
             {
                 lblNoresult.Visible = true;// Display as no result
                 // if user does not exists then disable certain buttons
                 btnmessage.Enabled = false;
                 btnAddUser.Enabled = false;
             }
             Read.Close();//close connection
             Connect.Close();//close connection
         }
         // Search OtherSurces
         public string OtherSearch(string Column, string Value)
         {
             string Found = null;
             SqlConnection Connect = new SqlConnection(ConnectionString);
             string SQLselect = "SELECT * FROM MainUserData Where " + Column + "=@Value";
             try
             {
                 Connect.Open();
             }
             catch
             {
                 ErrorMessage("Connection Error");
                 return Found;
             }
             SqlCommand Add = new SqlCommand(SQLselect, Connect);
             Add.Parameters.AddWithValue("@Value", Value);
             SqlDataReader Read = Add.ExecuteReader();

             while (Read.Read())
             {
                 Found = Read["Username"].ToString().Trim();
             }
             Read.Close();
             Connect.Close();

             return Found;
         }
        // Add Online Member To Your Friend List
         private void btnAddUser_Click(object sender, EventArgs e)
         {
             if (lblsearchusername.Text == "")
             {
                 return; // Exit argurment if no username is found on server
             }

             // verify that you are not adding a user that you already have added
             try
             {
                 SqlConnection Connect2 = new SqlConnection(ConnectionString);
                 string SQLselect2 = "SELECT * FROM " + TableName(MainUsername) + " Where FriendList=@Friend";
                 Connect2.Open(); // Open connection to the online database
                 SqlCommand Add2 = new SqlCommand(SQLselect2, Connect2); // Put command and adapter together
                 Add2.Parameters.AddWithValue("@Friend", lblsearchusername.Text);
                 SqlDataReader Read2 = Add2.ExecuteReader();
                 int check = 0;
                 while (Read2.Read())
                 {
                     check = check + 1;
                 }
                 Read2.Close();
                 Connect2.Close();
                 if (check != 0)
                 {
                     MessageBox.Show(this, lblsearchusername.Text + " is already on your friend's list.", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     return;
                 }
             }
             catch (Exception Ex)
             {
                 ErrorMessage(Ex.ToString());
                 return;
             }
             // Go Into Database And Add User To Your Friend's List
             try
             {
                 SqlConnection Connect = new SqlConnection(ConnectionString);
                 Connect.Open();
                 string SQLinsert = "INSERT INTO " + TableName(MainUsername) + "(FriendList)Values (@Friend)";
                 SqlCommand Add = new SqlCommand(SQLinsert, Connect);
                 Add.Parameters.AddWithValue("@Friend", lblsearchusername.Text);
                 Add.ExecuteNonQuery();
                 Connect.Close();
                 OKmessage("User Added To Your List");
             }
             catch
             {                                                  
                 ErrorMessage("Sorry We Could Not Add User");
             }
         }
        // Send a message to a member
         private void btnmessage_Click(object sender, EventArgs e)
         {
             if (MainUsername == null)
             {
                 OKmessage("Please Login To Send a message");
                 return;
             }
             if (lblsearchusername.Text == "")
             {
                 return;
             }
            
             Message Send = new Message(lblsearchusername.Text, MainUsername);
             Send.Show();
         }
    }
}
