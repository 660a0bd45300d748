namespace EzConnection
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNewUsername = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpBirthdate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cmboState = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmboSex = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmboSexualPreference = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmboKids = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmboSmoke = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmboDrink = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtYahoo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAim = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtGTalk = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFacebook = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMyspace = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAbout = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLookingFor = new System.Windows.Forms.TextBox();
            this.btnSignUp = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUsername);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.btnLogin);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 70);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Members Sign In";
            this.groupBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Text = "Username";
            this.label1.TabIndex = 1;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(80, 27);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 20);
            this.txtUsername.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 30);
            this.label2.Name = "label2";
            this.label2.Text = "Password";
            this.label2.TabIndex = 3;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(315, 27);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TabIndex = 4;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(495, 25);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.Text = "Log In";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtNewUsername);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtNewPassword);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.dtpBirthdate);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmboState);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtCity);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtZip);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtPhone);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cmboSex);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cmboSexualPreference);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cmboKids);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cmboSmoke);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cmboDrink);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtYahoo);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtAim);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtGTalk);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtFacebook);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtMyspace);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtAbout);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtLookingFor);
            this.groupBox2.Controls.Add(this.btnSignUp);
            this.groupBox2.Location = new System.Drawing.Point(12, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 445);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New Members Sign Up";
            this.groupBox2.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 28);
            this.label3.Name = "label3";
            this.label3.Text = "Email";
            this.label3.TabIndex = 7;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 25);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(160, 20);
            this.txtEmail.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 56);
            this.label4.Name = "label4";
            this.label4.Text = "Username";
            this.label4.TabIndex = 9;
            // 
            // txtNewUsername
            // 
            this.txtNewUsername.Location = new System.Drawing.Point(120, 53);
            this.txtNewUsername.Name = "txtNewUsername";
            this.txtNewUsername.Size = new System.Drawing.Size(160, 20);
            this.txtNewUsername.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 84);
            this.label5.Name = "label5";
            this.label5.Text = "Password";
            this.label5.TabIndex = 11;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(120, 81);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new System.Drawing.Size(160, 20);
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 112);
            this.label6.Name = "label6";
            this.label6.Text = "Birth Date";
            this.label6.TabIndex = 13;
            // 
            // dtpBirthdate
            // 
            this.dtpBirthdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthdate.Location = new System.Drawing.Point(120, 109);
            this.dtpBirthdate.Name = "dtpBirthdate";
            this.dtpBirthdate.Size = new System.Drawing.Size(160, 20);
            this.dtpBirthdate.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 140);
            this.label7.Name = "label7";
            this.label7.Text = "State";
            this.label7.TabIndex = 15;
            // 
            // cmboState
            // 
            this.cmboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboState.FormattingEnabled = true;
            this.cmboState.Items.AddRange(new object[] {
            "AL",
            "AK",
            "AZ",
            "AR",
            "CA",
            "CO",
            "CT",
            "DE",
            "FL",
            "GA",
            "HI",
            "ID",
            "IL",
            "IN",
            "IA",
            "KS",
            "KY",
            "LA",
            "ME",
            "MD",
            "MA",
            "MI",
            "MN",
            "MS",
            "MO",
            "MT",
            "NE",
            "NV",
            "NH",
            "NJ",
            "NM",
            "NY",
            "NC",
            "ND",
            "OH",
            "OK",
            "OR",
            "PA",
            "RI",
            "SC",
            "SD",
            "TN",
            "TX",
            "UT",
            "VT",
            "VA",
            "WA",
            "WV",
            "WI",
            "WY"});
            this.cmboState.Location = new System.Drawing.Point(120, 137);
            this.cmboState.Name = "cmboState";
            this.cmboState.Size = new System.Drawing.Size(160, 21);
            this.cmboState.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 168);
            this.label8.Name = "label8";
            this.label8.Text = "City";
            this.label8.TabIndex = 17;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(120, 165);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(160, 20);
            this.txtCity.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 196);
            this.label9.Name = "label9";
            this.label9.Text = "Zip";
            this.label9.TabIndex = 19;
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(120, 193);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(160, 20);
            this.txtZip.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 224);
            this.label10.Name = "label10";
            this.label10.Text = "Phone";
            this.label10.TabIndex = 21;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(120, 221);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(160, 20);
            this.txtPhone.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(310, 28);
            this.label11.Name = "label11";
            this.label11.Text = "Sex";
            this.label11.TabIndex = 23;
            // 
            // cmboSex
            // 
            this.cmboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSex.FormattingEnabled = true;
            this.cmboSex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmboSex.Location = new System.Drawing.Point(415, 25);
            this.cmboSex.Name = "cmboSex";
            this.cmboSex.Size = new System.Drawing.Size(160, 21);
            this.cmboSex.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 56);
            this.label12.Name = "label12";
            this.label12.Text = "Sexual Preference";
            this.label12.TabIndex = 25;
            // 
            // cmboSexualPreference
            // 
            this.cmboSexualPreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSexualPreference.FormattingEnabled = true;
            this.cmboSexualPreference.Items.AddRange(new object[] {
            "Straight",
            "Gay",
            "Bi"});
            this.cmboSexualPreference.Location = new System.Drawing.Point(415, 53);
            this.cmboSexualPreference.Name = "cmboSexualPreference";
            this.cmboSexualPreference.Size = new System.Drawing.Size(160, 21);
            this.cmboSexualPreference.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 84);
            this.label13.Name = "label13";
            this.label13.Text = "Kids";
            this.label13.TabIndex = 27;
            // 
            // cmboKids
            // 
            this.cmboKids.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboKids.FormattingEnabled = true;
            this.cmboKids.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmboKids.Location = new System.Drawing.Point(415, 81);
            this.cmboKids.Name = "cmboKids";
            this.cmboKids.Size = new System.Drawing.Size(160, 21);
            this.cmboKids.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 112);
            this.label14.Name = "label14";
            this.label14.Text = "Smoke";
            this.label14.TabIndex = 29;
            // 
            // cmboSmoke
            // 
            this.cmboSmoke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSmoke.FormattingEnabled = true;
            this.cmboSmoke.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmboSmoke.Location = new System.Drawing.Point(415, 109);
            this.cmboSmoke.Name = "cmboSmoke";
            this.cmboSmoke.Size = new System.Drawing.Size(160, 21);
            this.cmboSmoke.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(310, 140);
            this.label15.Name = "label15";
            this.label15.Text = "Drink";
            this.label15.TabIndex = 31;
            // 
            // cmboDrink
            // 
            this.cmboDrink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboDrink.FormattingEnabled = true;
            this.cmboDrink.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmboDrink.Location = new System.Drawing.Point(415, 137);
            this.cmboDrink.Name = "cmboDrink";
            this.cmboDrink.Size = new System.Drawing.Size(160, 21);
            this.cmboDrink.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 168);
            this.label16.Name = "label16";
            this.label16.Text = "Yahoo";
            this.label16.TabIndex = 33;
            // 
            // txtYahoo
            // 
            this.txtYahoo.Location = new System.Drawing.Point(415, 165);
            this.txtYahoo.Name = "txtYahoo";
            this.txtYahoo.Size = new System.Drawing.Size(160, 20);
            this.txtYahoo.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 196);
            this.label17.Name = "label17";
            this.label17.Text = "AIM";
            this.label17.TabIndex = 35;
            // 
            // txtAim
            // 
            this.txtAim.Location = new System.Drawing.Point(415, 193);
            this.txtAim.Name = "txtAim";
            this.txtAim.Size = new System.Drawing.Size(160, 20);
            this.txtAim.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 224);
            this.label18.Name = "label18";
            this.label18.Text = "GTalk";
            this.label18.TabIndex = 37;
            // 
            // txtGTalk
            // 
            this.txtGTalk.Location = new System.Drawing.Point(415, 221);
            this.txtGTalk.Name = "txtGTalk";
            this.txtGTalk.Size = new System.Drawing.Size(160, 20);
            this.txtGTalk.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 252);
            this.label19.Name = "label19";
            this.label19.Text = "Facebook";
            this.label19.TabIndex = 39;
            // 
            // txtFacebook
            // 
            this.txtFacebook.Location = new System.Drawing.Point(415, 249);
            this.txtFacebook.Name = "txtFacebook";
            this.txtFacebook.Size = new System.Drawing.Size(160, 20);
            this.txtFacebook.TabIndex = 40;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(310, 280);
            this.label20.Name = "label20";
            this.label20.Text = "Myspace";
            this.label20.TabIndex = 41;
            // 
            // txtMyspace
            // 
            this.txtMyspace.Location = new System.Drawing.Point(415, 277);
            this.txtMyspace.Name = "txtMyspace";
            this.txtMyspace.Size = new System.Drawing.Size(160, 20);
            this.txtMyspace.TabIndex = 42;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 313);
            this.label21.Name = "label21";
            this.label21.Text = "About You";
            this.label21.TabIndex = 43;
            // 
            // txtAbout
            // 
            this.txtAbout.Location = new System.Drawing.Point(120, 310);
            this.txtAbout.Name = "txtAbout";
            this.txtAbout.Size = new System.Drawing.Size(455, 45);
            this.txtAbout.Multiline = true;
            this.txtAbout.TabIndex = 44;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 368);
            this.label22.Name = "label22";
            this.label22.Text = "Looking For";
            this.label22.TabIndex = 45;
            // 
            // txtLookingFor
            // 
            this.txtLookingFor.Location = new System.Drawing.Point(120, 365);
            this.txtLookingFor.Name = "txtLookingFor";
            this.txtLookingFor.Size = new System.Drawing.Size(455, 45);
            this.txtLookingFor.Multiline = true;
            this.txtLookingFor.TabIndex = 46;
            // 
            // btnSignUp
            // 
            this.btnSignUp.Location = new System.Drawing.Point(500, 412);
            this.btnSignUp.Name = "btnSignUp";
            this.btnSignUp.Size = new System.Drawing.Size(75, 23);
            this.btnSignUp.Text = "Sign Up";
            this.btnSignUp.UseVisualStyleBackColor = true;
            this.btnSignUp.TabIndex = 47;
            this.btnSignUp.Click += new System.EventHandler(this.btnSignUp_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 549);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EZconnection Login";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNewUsername;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpBirthdate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmboState;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmboSex;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmboSexualPreference;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmboKids;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmboSmoke;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmboDrink;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtYahoo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAim;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtGTalk;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFacebook;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtMyspace;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAbout;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtLookingFor;
        private System.Windows.Forms.Button btnSignUp;
    }
}
