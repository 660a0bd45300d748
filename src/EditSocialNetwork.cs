/*
 * Loads one member's network handles into five text boxes when the form opens, lets the member
 * pick a network with a radio button that enables only that box, and writes that one value back on
 * Update. The username given to the constructor is used twice, in the SELECT on load and in every
 * UPDATE: bracket-quoted as the table name and bound as the @username parameter. Every database
 * step opens its own connection from the shared connection string. The designer starts every box
 * and label disabled, so nothing is editable until a radio button is chosen.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace EzConnection
{
    public partial class EditSocialNetwork : Form
    {
        /// <summary>
        /// Set once in the constructor and never changed. A null value reaches the queries as the
        /// table name [] and as a DBNull parameter.
        /// </summary>
        string username;
        /// <summary>
        /// Shared by the load and all five update branches, each of which opens its own connection
        /// from it.
        /// </summary>
        private string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;
        
        public EditSocialNetwork(string Username)
        {
            this.username =Username;

            InitializeComponent();
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles every closing bracket inside it, so the text
        /// stays a single bracketed SQL Server identifier. For example, a]b becomes [a]]b], and
        /// null becomes [].
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Checks the boxes, then writes only the checked network's value to its column for this
        /// user.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            // The single & evaluates all five comparisons. When all five boxes are empty the form
            // closes and nothing is written.
            if (txtAim.Text == "" & txtfacebook.Text == "" & txtgoogle.Text == "" & txtmyspace.Text == "" & txtyahoo.Text == "")
            {
                this.Close();
                return;
            }

            // Scans all five boxes, disabled ones included, so an apostrophe loaded into any box
            // blocks saving whichever network is picked.
            if (txtAim.Text.Contains("'") | txtfacebook.Text.Contains("'") | txtgoogle.Text.Contains("'") | txtmyspace.Text.Contains("'") | txtyahoo.Text.Contains("'")) 
            {
                MessageBox.Show(this, "Please do not have any apostrophes in your links.", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                // The five ifs are independent, but radio buttons that share the form as parent
                // allow only one to be checked at a time, so at most one update runs. When none is
                // checked, nothing is written.
                if (rdoAim.Checked == true)
                {
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString))
                        {
                            con.Open();
                            // Only the table name is concatenated, after bracket quoting. The new
                            // value and the user are bound as parameters.
                            string query = "UPDATE " + QuoteIdentifier(username) + " SET AimName =@value WHERE Username=(@username)";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@value", txtAim.Text);
                                // The cast lets ?? combine a string with DBNull, so a null
                                // username binds as SQL NULL.
                                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                                MessageBox.Show(this, "Update Complete!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // Close runs only after ExecuteNonQuery succeeds. A failure leaves
                                // the form open with the typed text still in place.
                                this.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Shows the full exception text, stack trace included, and leaves the form
                        // open for another try.
                        MessageBox.Show(ex.ToString());

                    }
                }

                if (rdoFacebook.Checked == true)
                {
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString))
                        {
                            con.Open();
                            // Same steps as the AIM branch, writing txtfacebook to the FaceBook
                            // column.
                            string query = "UPDATE " + QuoteIdentifier(username) + " SET FaceBook =@value WHERE Username=(@username)";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@value", txtfacebook.Text);
                                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                                MessageBox.Show(this, "Update Complete!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                this.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());

                    }
                }

            
            if (rdoGoogle.Checked == true)
                {
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString))
                        {
                            con.Open();
                            // Writes txtgoogle to the GTalkName column, following the same open,
                            // bind, execute and close order.
                            string query = "UPDATE " + QuoteIdentifier(username) + " SET GTalkName =@value WHERE Username=(@username)";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@value", txtgoogle.Text);
                                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                                MessageBox.Show(this, "Update Complete!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                this.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());

                    }
                }

                if (rdoMyspace.Checked == true)
                {
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString))
                        {
                            con.Open();
                            // Writes txtmyspace to the Myspace column.
                            string query = "UPDATE " + QuoteIdentifier(username) + " SET Myspace =@value WHERE Username=(@username)";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@value", txtmyspace.Text);
                                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                                MessageBox.Show(this, "Update Complete!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                this.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());

                    }
                }

                if (rdoYahoo.Checked == true)
                {
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(ConnectionString))
                        {
                            con.Open();
                            // Writes txtyahoo to the YahooName column.
                            string query = "UPDATE " + QuoteIdentifier(username) + " SET YahooName =@value WHERE Username=(@username)";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@value", txtyahoo.Text);
                                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                                MessageBox.Show(this, "Update Complete!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                this.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());

                    }
                }
            }



        }

        /// <summary>
        /// Fires both when Yahoo becomes checked and when it becomes unchecked. It never reads
        /// Checked, so every call enables the Yahoo label and box and disables the other four
        /// pairs.
        /// </summary>
        private void rdoYahoo_CheckedChanged(object sender, EventArgs e)
        {
            lblyahoo.Enabled = true;
            lblAIM.Enabled = false;
            lblfacebook.Enabled = false;
            lblgoogle.Enabled = false;
            lblmyspace.Enabled = false;
            txtyahoo.Enabled = true;
            txtmyspace.Enabled = false;
            txtgoogle.Enabled = false;
            txtfacebook.Enabled = false;
            txtAim.Enabled = false;

        }

        /// <summary>
        /// Same rule as the Yahoo handler, leaving only the AIM label and box enabled on each call.
        /// </summary>
        private void rdoAim_CheckedChanged(object sender, EventArgs e)
        {
            lblyahoo.Enabled = false;
            lblAIM.Enabled = true;
            lblfacebook.Enabled = false;
            lblgoogle.Enabled = false;
            lblmyspace.Enabled = false;
            txtyahoo.Enabled = false;
            txtmyspace.Enabled = false;
            txtgoogle.Enabled = false;
            txtfacebook.Enabled = false;
            txtAim.Enabled = true;
        }

        /// <summary>
        /// Leaves only the GTalk label and box enabled.
        /// </summary>
        private void rdoGoogle_CheckedChanged(object sender, EventArgs e)
        {
            lblyahoo.Enabled = false;
            lblAIM.Enabled = false;
            lblfacebook.Enabled = false;
            lblgoogle.Enabled = true;
            lblmyspace.Enabled = false;
            txtyahoo.Enabled = false;
            txtmyspace.Enabled = false;
            txtgoogle.Enabled = true;
            txtfacebook.Enabled = false;
            txtAim.Enabled = false;
        }

        /// <summary>
        /// Leaves only the Facebook label and box enabled.
        /// </summary>
        private void rdoFacebook_CheckedChanged(object sender, EventArgs e)
        {
            lblyahoo.Enabled = false;
            lblAIM.Enabled = false;
            lblfacebook.Enabled = true;
            lblgoogle.Enabled = false;
            lblmyspace.Enabled = false;
            txtyahoo.Enabled = false;
            txtmyspace.Enabled = false;
            txtgoogle.Enabled = false;
            txtfacebook.Enabled = true;
            txtAim.Enabled = false;

        }

        /// <summary>
        /// Leaves only the Myspace label and box enabled.
        /// </summary>
        private void rdoMyspace_CheckedChanged(object sender, EventArgs e)
        {
            lblyahoo.Enabled = false;
            lblAIM.Enabled = false;
            lblfacebook.Enabled = false;
            lblgoogle.Enabled = false;
            lblmyspace.Enabled = true;
            txtyahoo.Enabled = false;
            txtmyspace.Enabled = true;
            txtgoogle.Enabled = false;
            txtfacebook.Enabled = false;
            txtAim.Enabled = false;


        }

        /// <summary>
        /// Closes the form without writing anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the five boxes from this user's row before the member can pick a network.
        /// </summary>
        private void EditSocialNetwork_Load(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString);
            // The table name is bracket-quoted exactly as in the updates, so load and save address
            // the same table.
            string query = "SELECT * FROM " + QuoteIdentifier(username) + " Where Username=@username";

            try
            {
                // A failed open shows a message and returns, leaving all boxes empty.
                conn.Open();
            }
            catch
            {
                MessageBox.Show("Error connection");
                return;
            }

            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn);
                cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);

                System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader();


                // Each row overwrites all five boxes, so when several rows match, the last one read
                // wins. When no row matches, the boxes stay empty.
                while (rdr.Read())
                {

                    // A NULL column arrives as DBNull, whose ToString is an empty string. Trim removes
                    // leading and trailing whitespace before display.
                    txtAim.Text = rdr["AimName"].ToString().Trim();
                    txtfacebook.Text = rdr["Facebook"].ToString().Trim();
                    txtgoogle.Text = rdr["GTalkName"].ToString().Trim();
                    txtmyspace.Text = rdr["Myspace"].ToString().Trim();
                    txtyahoo.Text = rdr["YahooName"].ToString().Trim();


                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                // A failed select, such as a missing table, shows the exception and leaves the
                // boxes as they are.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closed by hand because the connection does not sit in a using block.
                conn.Close();
            }
        }
    }
}
