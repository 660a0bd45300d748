/*
 * Drives the main window's chat, inbox and friend features against a SQL Server database, opening
 * a new connection for each action. A timer rebuilds the online-user and room lists and, once a
 * room is joined, adds that room's latest chat line. Joining a room sets RoomEntered, which both
 * the timer's chat step and the send handler need first. Inbox paging walks the InfoMessages array
 * with the Messenger cursor and passes each entry to GetAllMessages. Friend and inbox edits go to
 * a table named after MainUsername, while picture boxes and link labels only forward to button
 * handlers or open web pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net;

namespace EzConnection
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Polls the database on each tick. Both lists are cleared and refilled from scratch, so
        /// rows removed elsewhere vanish on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            lstWhosonline.Items.Clear();
            lstRooms.Items.Clear();
            
            {
                SqlConnection sqlActiveConnection = new SqlConnection(ConnectionString);
                try
                {
                    sqlActiveConnection.Open();
                    string GetOnlineSQL;
                    GetOnlineSQL = @"SELECT Online,Username FROM MainUserData";
                    SqlCommand getAcl = new SqlCommand(GetOnlineSQL, sqlActiveConnection);
                    SqlDataReader whosonline = getAcl.ExecuteReader();
                    while (whosonline.Read())
                    {
                        string Isonline;
                        // A true bit value prints as "True"; any other value, including a null,
                        // leaves the user out of the list.
                        Isonline = whosonline["Online"].ToString().Trim();
                        if (Isonline == "True")
                        {
                           
                            lstWhosonline.Items.Add(whosonline["Username"]);
                        }
                        
                    }
                    // The first reader must be closed before the connection can run another
                    // command. Here the connection is also closed and reopened between the two
                    // queries.
                    whosonline.Close();
                    sqlActiveConnection.Close();

                    sqlActiveConnection.Open();
                    string GetChatRooms;
                    GetChatRooms = @"SELECT Room FROM OpenChat";

                    SqlCommand ChatRooms = new SqlCommand(GetChatRooms, sqlActiveConnection);
                    SqlDataReader Grab = ChatRooms.ExecuteReader();
                    while (Grab.Read())
                    {
                        lstRooms.Items.Add(Grab["Room"].ToString());
                    }
                    Grab.Close();
                    sqlActiveConnection.Close();
                }
                catch (Exception ex)
                {
                    sqlActiveConnection.Close();

                    // The full exception text is shown, with the timer stopped so that no other
                    // tick opens a box meanwhile, and the tick still goes on to the chat step below.
                    timer1.Stop();
                    MessageBox.Show(ex.ToString());
                    timer1.Start();

                }

                // Chat is fetched only once a room has been joined. Each OpenChat row holds a
                // single Chat value that every post overwrites, so this reads just the latest
                // line.
                if (RoomEntered != null)
                {
                    SqlConnection GrabData = new SqlConnection(ConnectionString);
                    string SQLSTRING;
                    SQLSTRING = "SELECT Chat FROM OpenChat WHERE Room=@Room";

                    try
                    {
                        GrabData.Open();
                        SqlCommand GetSingle = new SqlCommand(SQLSTRING, GrabData);
                        GetSingle.Parameters.AddWithValue("@Room", RoomEntered);
                        SqlDataReader GrabChatSingle = GetSingle.ExecuteReader();
                        string CurrentChat=null;
                        string RealChat=null;
                        
                        // If several rows share the room name, the last row read wins. With no
                        // matching row, CurrentChat stays null.
                        while (GrabChatSingle.Read())
                        {
                            CurrentChat = GrabChatSingle["Chat"].ToString().Trim();
                            
                        }
                        
                        GrabChatSingle.Close();
                        GrabData.Close();

                        // RealChat ends as the text of the last line in LstChat, or null when the
                        // list is empty.
                        for (int i = 0; i < LstChat.Items.Count; i++)
                        {
                            RealChat = LstChat.Items[i].ToString();

                        }
                        // The line is skipped when it begins with this user's name, because the
                        // send handler already added this user's own posts locally. It is also
                        // skipped when it equals the last line shown, so each line appears once
                        // however many ticks see it. For example, with MainUsername "ann", last
                        // line "ann:hi" and Chat "bob:yo", the line "bob:yo" is added; the next
                        // tick finds it equal to the last line and stops. An empty Chat, as in a new
                        // room, adds nothing. A null CurrentChat makes StartsWith throw, and the
                        // catch reports it.
                        if (CurrentChat == "" | CurrentChat.StartsWith(MainUsername) | CurrentChat == RealChat) return;


                        LstChat.Items.Add(CurrentChat);
                    }
                    catch (Exception grabdataex)
                    {
                        GrabData.Close();
                        timer1.Stop();
                        ErrorMessage(grabdataex.ToString());
                        timer1.Start();

                    }


                }

            }
        }

        /// <summary>
        /// Adds a room row with only its Room value, so Chat stays empty until someone posts. Empty
        /// text and text containing an apostrophe are refused with a message. A repeated name adds
        /// another row, which the timer then lists again.
        /// </summary>
        private void btncreateroom_Click(object sender, EventArgs e)
        {
            if (txtRooms.Text.Contains("'") | txtRooms.Text == "")
            {
                OKmessage("Please insert text or you have entered a invalid charecter");
            }
            else
            {
                
                SqlConnection Con = new SqlConnection(ConnectionString);
                try
                {
                    Con.Open();

                    string AddRoomSQL;
                    AddRoomSQL = @"INSERT INTO OpenChat(Room)" + "Values (@Room)";
                    SqlCommand Command = new SqlCommand(AddRoomSQL, Con);
                    Command.Parameters.AddWithValue("@Room", txtRooms.Text);
                    Command.ExecuteNonQuery();
                    Con.Close();
                   
                }
                catch (Exception ex)
                {
                    Con.Close();

                    ErrorMessage(ex.ToString());

                }
                // The box is cleared whether or not the insert succeeded.
                txtRooms.Clear();
            }

        }

        private void lstRooms_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Joining replaces the chat view with a single join line.
            LstChat.Items.Clear();
            try
            {
                
            // When nothing is selected, SelectedItem is null and ToString throws. The empty catch
            // then leaves RoomEntered as it was, with LstChat already cleared.
            RoomEntered = lstRooms.SelectedItem.ToString();
            LstChat.Items.Add(MainUsername + " Has joined " + RoomEntered + " chat room");
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Posting requires a joined room and non-empty text without apostrophes. The line is
        /// stored as "name:text", overwriting the room's single Chat value, and is added locally at
        /// once. That same name prefix is what makes the timer skip it.
        /// </summary>
        private void btnsendletstalk_Click(object sender, EventArgs e)
        {
            if (RoomEntered == null)
            {
                OKmessage("Please Select a room");
                return;
            }
            if (txtCommentz.Text == "") return;
            if (txtCommentz.Text.Contains("'"))
            {
                OKmessage("Please do not put any apostophes in text");
                return;
            }
            SqlConnection RoomChannel = new SqlConnection(ConnectionString);
            
                try
                {
                    RoomChannel.Open();
                    string SQLCmd;
                    SqlCommand Cmd;
                    SQLCmd = @"UPDATE OpenChat Set Chat = @Chat Where Room=@Room";
                    Cmd = new SqlCommand(SQLCmd, RoomChannel);
                    Cmd.Parameters.AddWithValue("@Chat", MainUsername + ":" + txtCommentz.Text);
                    Cmd.Parameters.AddWithValue("@Room", RoomEntered);
                    Cmd.ExecuteNonQuery();
                    RoomChannel.Close();
                    LstChat.Items.Add(MainUsername +":"+ txtCommentz.Text);
                    txtCommentz.Clear();
                    // Selecting the new last line scrolls it into view, and resetting to -1 then
                    // removes the highlight.
                    LstChat.SelectedIndex = LstChat.Items.Count - 1;
                    LstChat.SelectedIndex = -1;
                }
                catch (Exception ex)
                {
                    RoomChannel.Close();

                    ErrorMessage(ex.ToString());
                }

        }

        /// <summary>
        /// Opens a Message window addressed to the selected friend. With no friend selected,
        /// SelectedItem is null and the empty catch makes the click do nothing.
        /// </summary>
        private void btnMessagetabSendmessage_Click(object sender, EventArgs e)
        {
            try
            {
                string To;
                string From;
                To = lstFriendList.SelectedItem.ToString();
                From = MainUsername;
                Message ms = new Message(To, From);
                ms.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern for the selected friend's profile: with no selection, the click does
        /// nothing.
        /// </summary>
        private void btnmessagetabViewPro_Click(object sender, EventArgs e)
        {
            try
            {
                string User;
                User = lstFriendList.SelectedItem.ToString();
                FullProfile fp = new FullProfile(User);
                fp.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Messenger is the index of the next message to show. Next shows InfoMessages[Messenger],
        /// steps one past it, and stops at the array's end. A negative cursor left by Previous is
        /// reset to 0 first.
        /// </summary>
        private void btnNextMessage_Click(object sender, EventArgs e)
        {
            if(Messenger < 0)
            Messenger = 0;

            if (Messenger > InfoMessages.Length - 1)
                return;
            
          
            GetAllMessages(InfoMessages[Messenger]);
            Messenger++;
        }

        /// <summary>
        /// Going back two steps lands on the message before the one shown, since Messenger already
        /// points one past it. For example, after index 2 is shown Messenger is 3; Previous moves
        /// to 1, shows index 1 and leaves Messenger at 2. From the first message it drops to -1 and
        /// returns, and Next then restarts at index 0.
        /// </summary>
        private void btnPreviousmessage_Click(object sender, EventArgs e)
        {
            Messenger = Messenger - 2;

            if (Messenger < 0)
                return;
            
            GetAllMessages(InfoMessages[Messenger]);
            Messenger++;
        }

        private void btnreplymessage_Click(object sender, EventArgs e)
        {
            // Replies to the sender shown on the open message.
            Message rp = new Message(lblmessagefrom.Text, MainUsername);
            rp.Show();
        }

        /// <summary>
        /// Adds the open message's sender to the friend table named after MainUsername. The first
        /// query counts rows already holding that name and stops if any exist or if the lookup
        /// fails. The insert therefore runs only after a completed check.
        /// </summary>
        private void btnAddToFriend_Click(object sender, EventArgs e)
        {
            SqlConnection FriendsConnection;
            string FriendAddString;
            
            FriendsConnection = new SqlConnection(ConnectionString);
            try
            {
                FriendAddString = @"SELECT * FROM " + QuoteTableName(MainUsername) + " Where FriendList=@Friend";
                FriendsConnection.Open();
                SqlCommand FriendCmd = new SqlCommand(FriendAddString, FriendsConnection);
                FriendCmd.Parameters.AddWithValue("@Friend", lblmessagefrom.Text);
                SqlDataReader Reader = FriendCmd.ExecuteReader();
                int Count = 0;
                
                while (Reader.Read())
                {
                   Count++; 
                }
                
                Reader.Close();
                FriendsConnection.Close();
                if (Count != 0)
                {
                    MessageBox.Show(this, lblmessagefrom.Text + " is already on your friend's list.", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            catch (Exception ex)
            {
                FriendsConnection.Close();
                ErrorMessage(ex.ToString());
                return;
            }

            try
            {
                 FriendsConnection = new SqlConnection(ConnectionString);
                
                FriendsConnection.Open();

                FriendAddString = @"INSERT INTO " + QuoteTableName(MainUsername) + "(FriendList)" + "Values (@Friend)";
                SqlCommand Command = new SqlCommand(FriendAddString, FriendsConnection);
                Command.Parameters.AddWithValue("@Friend", lblmessagefrom.Text);
                Command.ExecuteNonQuery();
                FriendsConnection.Close();
                lstFriendList.Items.Add(lblmessagefrom.Text);
                OKmessage("User Added To Your List");
            }
            catch
            {
                // Any insert failure shows this fixed text without the exception detail.
                ErrorMessage("Sorry We Could Not Add User");
            }
            
        }

        /// <summary>
        /// Sets the Inbox column to a single space on every row whose Inbox equals the displayed
        /// message text, instead of removing rows. Other columns of those rows, such as FriendList,
        /// are kept. Identical messages are all blanked together, and the view is then cleared and
        /// reloaded through getMessages.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            try
            {
                Connection.Open();
                string DeleteCmd;
                DeleteCmd = @"UPDATE " + QuoteTableName(MainUsername) + " SET Inbox = ' ' WHERE Inbox=" + "(@Inbox)";
                SqlCommand Cmd = new SqlCommand(DeleteCmd, Connection);
                Cmd.Parameters.AddWithValue("@Inbox", txtmessagemessage.Text);
                Cmd.ExecuteNonQuery();
                Connection.Close();
                lblmessagefrom.Text = "";
                lblmessageto.Text = "";
                txtmessagemessage.Clear();
                txtmessagesubject.Clear();
                getMessages();
            }
            catch (Exception ex)
            {
                Connection.Close();

                MessageBox.Show(ex.ToString());
            }
        }

        private void btnRefreshMessage_Click(object sender, EventArgs e)
        {
            getMessages();
        }

        /// <summary>
        /// Each picture box handler from here on forwards its click to the matching button handler,
        /// so the icon and the button run the same code.
        /// </summary>
        private void picSearch_Click(object sender, EventArgs e)
        {
            btnFindMember_Click(sender, e);
        }

        private void picmessage_Click(object sender, EventArgs e)
        {
            btnmessage_Click(sender, e);
        }

        private void picAdduser_Click(object sender, EventArgs e)
        {
            btnAddUser_Click(sender, e);
        }

        private void picaddtofriend_Click(object sender, EventArgs e)
        {
            btnaddtolist_Click(sender, e);
        }

        private void picsendmessages_Click(object sender, EventArgs e)
        {
            btnsendmessages_Click(sender, e);
        }

        private void picviefullpro_Click(object sender, EventArgs e)
        {
            btnviewfullpro_Click(sender, e);
        }

        private void picprevious_Click(object sender, EventArgs e)
        {
            btnGoback_Click(sender, e);
        }

        private void picnext_Click(object sender, EventArgs e)
        {
            btnnext_Click(sender, e);
        }

        private void picmessagereply_Click(object sender, EventArgs e)
        {
            btnreplymessage_Click(sender, e);
        }

        private void picmessagedelete_Click(object sender, EventArgs e)
        {
            btnDeleteSelected_Click(sender, e);
        }

        private void picmessageadduser_Click(object sender, EventArgs e)
        {
            btnAddToFriend_Click(sender, e);
        }

        private void picrefreshmessage_Click(object sender, EventArgs e)
        {
            btnRefreshMessage_Click(sender, e);
        }

        /// <summary>
        /// Opens a new TellOthers window on every click.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            TellOthers telling = new TellOthers();
            telling.Show();

        }

        private void picmessagenext_Click(object sender, EventArgs e)
        {
            btnNextMessage_Click(sender, e);
        }

        private void picmessageback_Click(object sender, EventArgs e)
        {
            btnPreviousmessage_Click(sender, e);
        }

        /// <summary>
        /// Each link label hands a web address to the shell, which opens it in the default browser.
        /// </summary>
        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("www.appsite.example");
        }

        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.facebook.com/#!/pages/exampleapps/000000000000000?ref=ts");
        }

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.myspace.com/exampleapps");
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://twitter.com/exampleapps");
        }

        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://partner.example/");
        }

        /// <summary>
        /// Emails a fixed invitation to the address typed in txtfriendemail over SMTP with SSL,
        /// through the mail server and port set in App.config. Any failure, including an empty or
        /// malformed address, shows the same error box and keeps the typed address.
        /// </summary>
        private void picsendInvite_Click(object sender, EventArgs e)
        {
            string Subject;
            string Body;
            Subject = "You have been invited to the FREE dating application EZconnection.";
            Body = "Come join the new free dating application EZconnection presented by www.appsite.example, Its totally free and easy to use. Stop by and download EZconnection and find true love today. Dont pay hundreds of dollars a year on dating websites when you can join and find that special someone for free today. Also win a chance to win up to $2,000 by being the 100th memember to sign up or Tell others about EZconnection. Go to http://appsite.example and download EZconnection to get started. Thank you";
            try
            {
                MailMessage Ez;
                SmtpClient send = new SmtpClient();
                Ez = new MailMessage("invites@mail.example", txtfriendemail.Text, Subject, Body);
                send.EnableSsl = true;
                send.Credentials = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
                send.Send(Ez);
                MessageBox.Show("Email Sent");
                txtfriendemail.Clear();

            }
            catch
            {
                MessageBox.Show(this, "Error sending Email,Your firewall or anti-virus could be preventing this. Please send email to support@mail.example manually", Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.appsite.example/public.html");
        }
    }
}
