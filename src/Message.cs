/*
 * Writes one message into the recipient's own table, in the columns that the main window's inbox
 * reads: Subject, Inbox (the text) and Reply (the sender's name).
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EzConnection
{
    public partial class Message : Form
    {
        string To;
        string From;
        string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;

        public Message(string To, string From)
        {
            this.To = To;
            this.From = From;
            InitializeComponent();
            lblTo.Text = To;
            lblFrom.Text = From;
        }

        // Send the message to the member's inbox
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please write a message", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                SqlConnection Connect = new SqlConnection(ConnectionString);
                Connect.Open();
                SqlCommand Send = new SqlCommand("INSERT INTO " + Form1.QuoteTableName(To) + "(Subject,Inbox,Reply)Values (@Subject,@Inbox,@Reply)", Connect);
                Send.Parameters.AddWithValue("@Subject", txtSubject.Text.Trim());
                Send.Parameters.AddWithValue("@Inbox", txtMessage.Text.Trim());
                Send.Parameters.AddWithValue("@Reply", From);
                Send.ExecuteNonQuery();
                Connect.Close();
            }
            catch
            {
                MessageBox.Show(this, "Sorry We Could Not Send Your Message", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(this, "Message Sent!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
