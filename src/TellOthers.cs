/*
 * Invites people to EZconnection: the member types their email addresses, one on each line, and
 * each gets the invitation by mail through the SMTP server set in App.config.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace EzConnection
{
    public partial class TellOthers : Form
    {
        public TellOthers()
        {
            InitializeComponent();
        }

        // Send the invitation to every address
        private void btnSend_Click(object sender, EventArgs e)
        {
            string[] Emails = txtEmails.Text.Split(new char[] { '\r', '\n', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (Emails.Length == 0)
            {
                MessageBox.Show(this, "Please enter the email addresses of the people you want to invite", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                SmtpClient send = new SmtpClient();
                send.EnableSsl = true;
                foreach (string Email in Emails)
                {
                    send.Send(new MailMessage("invites@mail.example", Email, "You have been invited to the FREE dating application EZconnection.",
                        "A friend wants you to join the new free dating application EZconnection. Go to http://appsite.example and download EZconnection to get started. Thank you"));
                }
                MessageBox.Show("Email Sent");
                txtEmails.Clear();
            }
            catch
            {
                MessageBox.Show(this, "Error sending Email,Your firewall or anti-virus could be preventing this. Please send email to support@mail.example manually", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
