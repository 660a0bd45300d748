/*
 * Drives the member screens of the main window: the inbox, the friend list, quick browse, and the
 * buttons that open messaging and full-profile windows. Each member has a table named after their
 * username, quoted through QuoteTableName. It holds friend rows (FriendList), message rows (Inbox,
 * Subject, Reply) and a profile row (Age, Sex, MainPicture and the like), while MainUserData lists
 * members for browsing. Browsing fills browserinfo with usernames and walks it with the Display
 * cursor, calling GetinfoForBrowsing at each step. The inbox fills InfoMessages and InfoSubject
 * and shows one message through GetAllMessages. Every query opens its own connection, and
 * MainUsername supplies the logged-in member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

namespace EzConnection
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Swaps the hint under the search box for a sample of the format expected by the chosen
        /// search type. A selection not covered by this chain leaves the previous hint on screen.
        /// </summary>
        private void cmbosearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbosearch.Text == "Email")
            {
                lblexample.Text = "eg:sampleuser@mail.example";
            }
            else if (cmbosearch.Text == "Facebook")
            {
                lblexample.Text = "eg:sampleuser.example";
            }
            else if (cmbosearch.Text == "Yahoo")
            {
                lblexample.Text = "eg:sample_user";
            }
            else if (cmbosearch.Text == "Google")
            {
                lblexample.Text = "eg:sampleuser";
            }
            else if (cmbosearch.Text == "Aim")
            {
                lblexample.Text = "eg:sampleuser1234";
            }
            else if (cmbosearch.Text == "Myspace")
            {
                lblexample.Text = "eg:Myspace.com/sampleuser";
            }
            else if (cmbosearch.Text == "Username")
            {
                lblexample.Text = "eg:Admin";
            }
        }
        /// <summary>
        /// Table names cannot be passed as SQL parameters, so member names used as table names go
        /// through SqlCommandBuilder.QuoteIdentifier. It wraps the name in brackets and doubles any
        /// closing bracket inside it, so ab]c becomes [ab]]c]. Values in WHERE and VALUES clauses
        /// use @ parameters instead.
        /// </summary>
        internal static string QuoteTableName(string name)
        {
            return new SqlCommandBuilder().QuoteIdentifier(name);
        }
       #region EASYCONNECTFRIENDS
        /// <summary>
        /// Appends every non-empty FriendList value from the logged-in member's table to
        /// lstFriendList. Message and profile rows carry no FriendList value and are dropped by the
        /// empty check. The list box is not cleared here, so new items follow whatever it already
        /// holds.
        /// </summary>
        private void getfriendlist()
        {
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            // Reads every row of the member's own table, but only the FriendList column is used.
            string myAdapterQuery = "SELECT FriendList FROM " + QuoteTableName(MainUsername);
            try
            {
                myConnection.Open();
            }
            catch
            {
                // A failed Open is reported and the method returns before any command is built.
                ErrorMessage("Connection Error");
                return;
            }


            SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
            SqlDataReader myReader1 = myComand.ExecuteReader();

            while (myReader1.Read())
            {
                // A NULL column reads back as an empty string through ToString, so the trim and
                // the comparison with "" filter out both NULL and blank values.
                string Finished = myReader1["FriendList"].ToString().Trim();
                if (Finished != "")
                    lstFriendList.Items.Add(Finished);
            }
            myReader1.Close();
            myConnection.Close();

        }
        #endregion
        #region MESSAGES
        /// <summary>
        /// Loads the inbox in two passes over the same query. The first pass counts rows with a
        /// non-empty Inbox so the arrays can be sized exactly, and the second copies those rows
        /// into InfoMessages and InfoSubject in the same order. It then either hides the whole
        /// message panel or reveals it and shows the first message through GetAllMessages. Any
        /// exception along the way is shown in full through ErrorMessage.
        /// </summary>
        public void getMessages()
        {
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            string myAdapterQuery = "SELECT Inbox,Subject FROM " + QuoteTableName(MainUsername);
            try
            {
                myConnection.Open();
                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMessages = 0;
                while (myReader1.Read())
                {
                    string Finished = myReader1["Inbox"].ToString().Trim();
                    if (Finished != "")
                        CountMessages += 1;
                }
                // This text is replaced below when the count is zero.
                lblmessagecount.Text = " You have " + CountMessages + " Messages";
                // The first reader has to be closed before the next ExecuteReader on the same
                // connection, because a SqlConnection allows only one open reader at a time unless
                // multiple active result sets are enabled.
                myReader1.Close();

                SqlCommand myComand1 = new SqlCommand(myAdapterQuery, myConnection);
                SqlDataReader myReader2 = myComand1.ExecuteReader();


                // Both arrays get exactly CountMessages slots, so index i of InfoMessages and
                // index i of InfoSubject always describe the same row.
                InfoMessages = new string[CountMessages];
                InfoSubject = new string[CountMessages];
                // X advances only on rows that pass the same non-empty test used for counting. It
                // therefore ends equal to CountMessages as long as the table holds the same rows
                // during both passes.
                int X = 0;
                while (myReader2.Read())
                {
                    string Finished = myReader2["Inbox"].ToString().Trim();
                    if (Finished != "")
                    {
                        InfoMessages[X] = myReader2["Inbox"].ToString().Trim();
                        InfoSubject[X] = myReader2["Subject"].ToString().Trim();
                        X++;
                    }
                }
                myReader2.Close();
                myConnection.Close();

                // With zero messages every message control is hidden, so the reply, delete, next
                // and back controls are out of view while the arrays are empty.
                if (CountMessages == 0)
                {
                    lblmessagecount.Text = "You have no messages";
                    pictureMessage.Visible = false;
                    lblnextmessage.Visible = false;
                    lblastmessage.Visible = false;
                    lblreply.Visible = false;
                    lbldelete.Visible = false;
                    lbladdfriend.Visible = false;
                    groupBox1.Visible = false;
                    picmessagereply.Visible = false;
                    picmessagedelete.Visible = false;
                    picmessagenext.Visible = false;
                    picmessageback.Visible = false;
                    picmessageadduser.Visible = false;
                    txtmessagemessage.Visible = false;
                    txtmessagesubject.Visible = false;
                    label39.Visible = false;
                    label59.Visible = false;
                    label41.Visible = false;
                    label40.Visible = false;
                    label60.Visible = false;
                }
                else if (InfoMessages[0] == "")
                {

                }
                else
                {
                    pictureMessage.Visible = true;
                    pictureMessage.Visible = true;
                    lblnextmessage.Visible = true;
                    lblastmessage.Visible = true;
                    lblreply.Visible = true;
                    lbldelete.Visible = true;
                    lbladdfriend.Visible = true;
                    picmessagereply.Visible = true;
                    picmessagedelete.Visible = true;
                    groupBox1.Visible = true; 
                    picmessagenext.Visible = true;
                    picmessageback.Visible = true;
                    picmessageadduser.Visible = true;
                    txtmessagemessage.Visible = true;
                    txtmessagesubject.Visible = true;
                    label39.Visible = true;
                    label59.Visible = true;
                    label41.Visible = true;
                    label40.Visible = true;
                    label60.Visible = true;
                    // Shows the first message, then bumps intSubject by one and points Messenger at
                    // the message after it, whatever a refresh left.
                    GetAllMessages(InfoMessages[0]);
                    intSubject += 1;
                    Messenger = 1;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.ToString());
            }
        }
        /// <summary>
        /// Finds the rows whose Inbox text equals TheMessage and shows the sender (the Reply
        /// column), the logged-in name, the subject and the body; when several rows match, the last
        /// row read wins. It then loads the sender's MainPicture from the table named after the
        /// sender. The two name labels are blanked first, so a message with no matching row leaves
        /// them empty.
        /// </summary>
        public void GetAllMessages(string TheMessage)
        {
            lblmessageto.Text = "";
            lblmessagefrom.Text = "";
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            // The full message text serves as the lookup key; no separate message id is used.
            string myAdapterQuery = "SELECT Inbox,Subject,Reply FROM " + QuoteTableName(MainUsername) + " WHERE Inbox = @Inbox";
            try
            {
                myConnection.Open();
            }
            catch
            {
                ErrorMessage("Connection Error");
                return;
            }

            SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
            myComand.Parameters.AddWithValue("@Inbox", TheMessage);
            SqlDataReader myReader1 = myComand.ExecuteReader();
            while (myReader1.Read())
            {
                lblmessagefrom.Text = myReader1["Reply"].ToString().Trim();
                lblmessageto.Text = MainUsername;
                txtmessagesubject.Text = myReader1["Subject"].ToString().Trim();
                txtmessagemessage.Text = myReader1["Inbox"].ToString().Trim();
            }
            myReader1.Close();
            myConnection.Close();
            // The previous sender's picture is cleared first, and a message with no sender shows
            // none. Picture failures are caught and shown in a message box without touching the
            // text already displayed, for example when the sender's table does not exist.
            pictureMessage.Image = null;
            if (lblmessagefrom.Text == "") return;
            SqlConnection myConnection1 = new SqlConnection(ConnectionString);
            try
            {
                string nickname = lblmessagefrom.Text;
                myConnection1.Open();
                // The sender's name from the Reply column is used both as the table name and as
                // the @Username filter.
                SqlCommand myCommand = new SqlCommand("SELECT MainPicture FROM " + QuoteTableName(nickname) + " WHERE Username = @Username", myConnection1);
                myCommand.Parameters.AddWithValue("@Username", nickname);

                SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                // The DataSet table is named after the member, which is why the same name reads it
                // back through Tables[nickname].
                myAdapter.Fill(myDataSet, nickname);
                int intCntr = myDataSet.Tables[nickname].Rows.Count;
                if (intCntr > 0 && !myDataSet.Tables[nickname].Rows[intCntr - 1].IsNull("MainPicture"))
                {
                    // The last row of the result supplies the picture. With no row or no picture,
                    // pictureMessage stays empty.
                    byte[] MyData = (byte[])myDataSet.Tables[nickname].Rows[intCntr - 1]["MainPicture"];
                    // The stream is not disposed because Image.FromStream needs its stream to stay
                    // open for as long as the image is used.
                    MemoryStream stream = new MemoryStream(MyData);
                    pictureMessage.Image = Image.FromStream(stream);
                }
                myConnection1.Close();

            }
            catch (Exception exc)
            {
                myConnection1.Close();
                MessageBox.Show(exc.Message);
            }
        }
        #endregion
       #region MESSAGEUSER
        /// <summary>
        /// Sending needs both a logged-in member and a name in lblNewUser. The Message window
        /// receives the recipient first and the sender second, and is shown modeless.
        /// </summary>
        private void btnMessageUser_Click(object sender, EventArgs e)
        {
            if ((MainUsername == null))
            {
                OKmessage("You must log in to send a message to this user");
            }
            else if (lblNewUser.Text == "")
            {
                OKmessage("We are unable to send a message at this time");
            }
            else
            {
                Message frmm = new Message(lblNewUser.Text, MainUsername);
                frmm.Show();
            }
                
        }
        #endregion
       #region ADDNEWUSER
        /// <summary>
        /// Adds the member named in lblNewUser to the logged-in member's friends in two steps on
        /// separate connections. A lookup first counts rows already holding that name in
        /// FriendList, then a new row carrying only FriendList is inserted. Any failure or existing
        /// match ends the handler before the insert, so this path stores a name once per friend
        /// list.
        /// </summary>
        private void btnAddnewuser_Click(object sender, EventArgs e)
        {
            SqlConnection myConnection;
            string myAdapterQuery;
            SqlCommand myCommand;
            SqlDataReader myReader;
            try
            {

                myConnection = new SqlConnection(ConnectionString);
                myAdapterQuery = "SELECT * FROM " + QuoteTableName(MainUsername) + " Where FriendList=@FriendList";
                myConnection.Open();
                myCommand = new SqlCommand(myAdapterQuery, myConnection);
                myCommand.Parameters.AddWithValue("@FriendList", lblNewUser.Text);
                myReader = myCommand.ExecuteReader();
                int Count = 0;
                while (myReader.Read())
                {
                    Count++;
                }
                myReader.Close();
                myConnection.Close();

                // A single existing row is enough to stop the insert.
                if (Count != 0)
                {
                    MessageBox.Show(this, lblNewUser.Text + " is already on your friend's list.", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.ToString());
                return;
            }

            try
            {
                myConnection = new SqlConnection(ConnectionString);
                myConnection.Open();
                // The insert sets only FriendList; every other column of the new row takes its
                // table default.
                myAdapterQuery = "INSERT INTO " + QuoteTableName(MainUsername) + "(FriendList)Values (@FriendList)";
                myCommand = new SqlCommand(myAdapterQuery, myConnection);
                myCommand.Parameters.AddWithValue("@FriendList", lblNewUser.Text);


                myCommand.ExecuteNonQuery();
                myConnection.Close();
                OKmessage("User Added To Your List");
            }
            catch
            {
                ErrorMessage("Sorry We Could Not Add User");
            }
        }
        #endregion
       #region SEEFULLPROFILE
        /// <summary>
        /// The label is shown, and Application.DoEvents lets it paint before the FullProfile window
        /// is built. Without it, the repaint would wait until the handler returns, after the label
        /// is hidden again.
        /// </summary>
        private void btnFullProfile_Click(object sender, EventArgs e)
        {
            label57.Visible = true;
            Application.DoEvents();
            FullProfile Full = new FullProfile(lblNewUser.Text);
            Full.Show();
            label57.Visible = false;
        }
        #endregion
       #region QUICKBROWSE
        #region GETUSERSFORBROWSE
        /// <summary>
        /// Fills browserinfo with every username in MainUserData, counting rows in one pass and
        /// copying them in a second run of the same command, then shows the first member. It reads
        /// browserinfo[0] unconditionally, so it relies on MainUserData holding at least one row.
        /// </summary>
        public void GetUsersForBrowse()
        {
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            string myAdapterQuery = "SELECT Username FROM MainUserData";
            try
            {
                myConnection.Open();
            }
            catch
            {
                ErrorMessage("Connection Error");
                return;
            }


            SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
            SqlDataReader myReader1 = myComand.ExecuteReader();
            int CountMembers = 0;
            while (myReader1.Read())
            {
                CountMembers += 1;
            }
            myReader1.Close();
            // Re-executing the same SqlCommand works once the first reader has been closed.
            SqlDataReader myReader2 = myComand.ExecuteReader();
            int X = 0;
            // The array length equals the row count from the first pass, and Next uses it as the
            // upper bound.
            browserinfo = new string[CountMembers];
            while (myReader2.Read())
            {
                browserinfo[X] = myReader2["Username"].ToString().Trim();
                X++;
            }
            myReader2.Close();
            myConnection.Close();
            lblBrowseResults.Text = "Browsing All Members";
            GetinfoForBrowsing(browserinfo[0]);
            // Display marks the next index to show, so after index 0 is displayed it is advanced
            // by one.
            Display += 1;
        }
        #endregion
        #region GETINFOFORBROWSING
        /// <summary>
        /// Shows one member's profile. The labels are cleared, then filled from the row whose
        /// Username equals the given name in that member's own table. The member's MainPicture is
        /// then loaded the same way GetAllMessages loads a sender's picture. The two text boxes are
        /// not cleared here, so a member without a matching row leaves the previous text in them.
        /// </summary>
        private void GetinfoForBrowsing(string username)
        {
            lblbrowseage.Text = "";
            lblbrowsegender.Text = "";
            lblbrowseonline.Text = "";
            lblbrowsesexualpref.Text = "";
            lblbrowsestate.Text = "";
            lblBrowseusername.Text = "";
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            // Profile columns come from the member's own table, filtered by Username so that
            // friend and message rows are excluded.
            string myAdapterQuery = "SELECT Age,Sex,SexualPreference,Online,State,Username,LookingFor,AboutYou FROM " + QuoteTableName(username) + " WHERE Username = @Username";
            try
            {
                myConnection.Open();
            }
            catch
            {
                ErrorMessage("Connection Error");
                return;
            }

            SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
            myComand.Parameters.AddWithValue("@Username", username);
            SqlDataReader myReader1 = myComand.ExecuteReader();
            // If more than one row matches, the last row read is the one left on screen.
            while (myReader1.Read())
            {
                lblbrowseage.Text = myReader1["Age"].ToString().Trim();
                lblbrowsegender.Text = myReader1["Sex"].ToString().Trim();
                lblbrowseonline.Text = myReader1["Online"].ToString().Trim();
                lblbrowsesexualpref.Text = myReader1["SexualPreference"].ToString().Trim();
                lblbrowsestate.Text = myReader1["State"].ToString().Trim();
                lblBrowseusername.Text = myReader1["Username"].ToString().Trim();
                txtbrowselookingfor.Text = myReader1["LookingFor"].ToString().Trim();
                txtBrowseaboutyou.Text = myReader1["AboutYou"].ToString().Trim();
            }
            myReader1.Close();
            myConnection.Close();
            // Picture loading has its own try block, so a table or picture error shows a message
            // box while the text fields stay filled. The previous member's picture is cleared first.
            picturebrowser.Image = null;
            SqlConnection myConnection1 = new SqlConnection(ConnectionString);
            try
            {
                myConnection1.Open();
                SqlCommand myCommand = new SqlCommand("SELECT MainPicture FROM " + QuoteTableName(username) + " WHERE Username = @Username", myConnection1);
                myCommand.Parameters.AddWithValue("@Username", username);

                SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                myAdapter.Fill(myDataSet, username);
                int intCntr = myDataSet.Tables[username].Rows.Count;
                // With no row or no picture, picturebrowser stays empty.
                if (intCntr > 0 && !myDataSet.Tables[username].Rows[intCntr - 1].IsNull("MainPicture"))
                {
                    byte[] MyData = (byte[])myDataSet.Tables[username].Rows[intCntr - 1]["MainPicture"];
                    MemoryStream stream = new MemoryStream(MyData);
                    picturebrowser.Image = Image.FromStream(stream);
                }
                myConnection1.Close();

            }
            catch (Exception exc)
            {
                myConnection1.Close();
                MessageBox.Show(exc.Message);
            }
        }
        #endregion
        #region NEXT
        /// <summary>
        /// Display is the index of the next member to show. A negative value left by going back
        /// past the start is reset to 0, so the first member is shown again. With three results,
        /// showing index 0 leaves Display at 1. Next then shows 1 and 2, leaving Display at 3, and
        /// a further Next sees 3 &gt; 2 and does nothing.
        /// </summary>
        private void btnnext_Click(object sender, EventArgs e)
        {
            if (Display < 0)
                Display = 0;

            if (Display > browserinfo.Length - 1)
                return;
            else
            {
                GetinfoForBrowsing(browserinfo[Display]);
                Display += 1;
            }
        }
        #endregion
        #region GOBACK
        private void btnGoback_Click(object sender, EventArgs e)
        {
            // Display already points one past the member on screen, so subtracting two reaches the
            // previous member. For example, showing index 2 leaves Display at 3; Back makes it 1,
            // shows browserinfo[1] and sets Display to 2. On the first member Display becomes -1
            // and nothing is shown; Next later resets it to 0.
            Display = Display-2;
            if (Display < 0)
                return;
            else
            {
                GetinfoForBrowsing(browserinfo[Display]);
                Display += 1;
            }
        }
        #endregion
        #region BROWSE
        /// <summary>
        /// Each of the six gender and preference pairs runs the same steps with its own fixed
        /// filter. The profile fields are cleared, usernames matching the filter and the state
        /// chosen in cmbobrowse are read from MainUserData, and the rows are counted. When there
        /// are any, they are copied into browserinfo and the first member is shown. When no radio
        /// pair matches, the user is asked to complete the selection.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            if (rdomale.Checked & rdostraight.Checked)
            {
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                // Sex and preference are literals inside the query, while the state comes from
                // user input and is passed as @State.
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Straight' and Sex = 'Male' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                // The text boxes are cleared here because GetinfoForBrowsing fills them but never
                // blanks them.
                txtBrowseaboutyou.Clear();

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                // With no match, the invite window opens and the handler returns before
                // browserinfo and Display are touched. Next and Back therefore keep walking the
                // previous result list.
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                // The second pass runs the same command again to copy the usernames the first pass
                // counted.
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                // Setting Display to 0 and then adding one leaves it at 1, the index after the
                // member just shown, whatever value an earlier search left.
                Display = 0;
                Display += 1;
            }
            else if (rdofemale.Checked & rdostraight.Checked)
            {
                // Same sequence as the first branch with Sex = 'Female'. Here the fields are
                // cleared before the connection is opened, so a connection error leaves them
                // blank.
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                txtBrowseaboutyou.Clear();
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Straight' and Sex = 'Female' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                Display = 0;
                Display += 1;
            }

            else if (rdomale.Checked & rdogay.Checked)
            {
                // Male and Gay pair; the remaining steps mirror the female branch above.
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                txtBrowseaboutyou.Clear();
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Gay' and Sex = 'Male' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                Display = 0;
                Display += 1;
            }
            else if (rdofemale.Checked & rdogay.Checked)
            {
                // Female and Gay pair, following the same count, copy and show steps.
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                txtBrowseaboutyou.Clear();
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Gay' and Sex = 'Female' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                Display = 0;
                Display += 1;
            }
            else if (rdomale.Checked & rdobi.Checked)
            {
                // Male and Bi pair, following the same count, copy and show steps.
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                txtBrowseaboutyou.Clear();
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Bi' and Sex = 'Male' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                Display = 0;
                Display += 1;
            }
            else if (rdofemale.Checked & rdobi.Checked)
            {
                // Female and Bi pair; this is the last combination before the prompt to complete
                // the selection.
                lblbrowsegender.Text = "";
                lblbrowseonline.Text = "";
                lblbrowsesexualpref.Text = "";
                lblbrowsestate.Text = "";
                lblBrowseusername.Text = "";
                lblbrowseage.Text = "";
                txtbrowselookingfor.Clear();
                txtBrowseaboutyou.Clear();
                SqlConnection myConnection = new SqlConnection(ConnectionString);
                string myAdapterQuery = "SELECT Username FROM MainUserData WHERE SexualPreference = 'Bi' and Sex = 'Female' and State = @State";
                try
                {
                    myConnection.Open();
                }
                catch
                {
                    ErrorMessage("Connection Error");
                    return;
                }

                SqlCommand myComand = new SqlCommand(myAdapterQuery, myConnection);
                myComand.Parameters.AddWithValue("@State", cmbobrowse.Text);
                SqlDataReader myReader1 = myComand.ExecuteReader();
                int CountMembers = 0;
                while (myReader1.Read())
                {
                    CountMembers += 1;
                }
                myReader1.Close();
                if (CountMembers == 0)
                {
                    myConnection.Close();
                    MessageBox.Show(this, "We could not find anyone. Please take a second and help us grow by inviting people to EZconnection dating app, and enter to win $1,000", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBrowseResults.Text = "No Members Found In Search Result Please Start Inviting Friends";
                    picturebrowser.Image = null;
                    TellOthers frm = new TellOthers();
                    frm.Show();
                    return;
                }
                SqlDataReader myReader2 = myComand.ExecuteReader();
                int X = 0;
                browserinfo = new string[CountMembers];
                while (myReader2.Read())
                {
                    browserinfo[X] = myReader2["Username"].ToString().Trim();
                    X++;
                }
                myReader2.Close();
                myConnection.Close();
                lblBrowseResults.Text = CountMembers + " People Found in Results.";
                GetinfoForBrowsing(browserinfo[0]);
                Display = 0;
                Display += 1;
            }
            else OKmessage("Make sure that all buttons are selected");
        }
        #endregion
        #region ADD TO FRIEND LIST
        /// <summary>
        /// Adds the member shown in the browser to the friend list. It returns silently when no
        /// member is displayed; otherwise it follows the same check-then-insert steps as
        /// btnAddnewuser_Click, using lblBrowseusername as the name.
        /// </summary>
        private void btnaddtolist_Click(object sender, EventArgs e)
        {

            SqlConnection myConnection;
            string myAdapterQuery;
            SqlCommand myCommand;
            SqlDataReader myReader;

            if (lblBrowseusername.Text == "")
            {
                return;
            }
            else
            {
                try
                {
                    myConnection = new SqlConnection(ConnectionString);
                    myAdapterQuery = "SELECT * FROM " + QuoteTableName(MainUsername) + " Where FriendList=@FriendList";
                    myConnection.Open();
                    myCommand = new SqlCommand(myAdapterQuery, myConnection);
                    myCommand.Parameters.AddWithValue("@FriendList", lblBrowseusername.Text);
                    myReader = myCommand.ExecuteReader();
                    int Count = 0;
                    while (myReader.Read())
                    {
                        Count++;
                    }
                    myReader.Close();
                    myConnection.Close();

                    // Any existing row with this name in FriendList stops the insert, keeping one
                    // entry per friend.
                    if (Count != 0)
                    {
                        MessageBox.Show(this, lblBrowseusername.Text + " is already on your friend's list.", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                catch (Exception ex)
                {
                    ErrorMessage(ex.ToString());
                    return;
                }

                try
                {
                    myConnection = new SqlConnection(ConnectionString);
                    myConnection.Open();
                    // Only FriendList is written; the other columns of the new row take their
                    // defaults.
                    myAdapterQuery = "INSERT INTO " + QuoteTableName(MainUsername) + "(FriendList)Values (@FriendList)";
                    myCommand = new SqlCommand(myAdapterQuery, myConnection);
                    myCommand.Parameters.AddWithValue("@FriendList", lblBrowseusername.Text);


                    myCommand.ExecuteNonQuery();
                    myConnection.Close();
                    OKmessage("User Added To Your List");
                }
                catch
                {
                    ErrorMessage("Sorry We Could Not Add User");
                }
            }
        }
        #endregion
       #region SEND MESSAGE TO USER
        /// <summary>
        /// The login check comes first, so someone who is not logged in gets the prompt even when
        /// nobody is shown. A logged-in member with no one on the browse panel gets a quiet return.
        /// </summary>
        private void btnsendmessages_Click(object sender, EventArgs e)
        {
            if ((MainUsername == null))
            {
                OKmessage("Please Login To Send a message");
            }
            else
            {
                if (lblBrowseusername.Text == "")
                    return;

                // The browsed member is passed as the recipient and the logged-in member as the
                // sender, in the same order as btnMessageUser_Click.
                Message frmm = new Message(lblBrowseusername.Text, MainUsername);
                frmm.Show();
            }
        }
        #endregion
       #region VIEW FULL PROFILE
        /// <summary>
        /// Uses the same loading-label pattern as btnFullProfile_Click for the member on the browse
        /// panel. Nothing happens when no member is shown.
        /// </summary>
        private void btnviewfullpro_Click(object sender, EventArgs e)
        {
            if (lblBrowseusername.Text == "")
                return;
            else
            {
                lblloadingpro.Visible = true;
                // DoEvents paints the loading label before the FullProfile constructor runs on
                // this thread.
                Application.DoEvents();
                FullProfile profile = new FullProfile(lblBrowseusername.Text);
                profile.Show();
                lblloadingpro.Visible = false;
            }
        }
        #endregion
        #endregion
    }
}
