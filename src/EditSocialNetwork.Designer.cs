namespace EzConnection
{
    partial class EditSocialNetwork
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSocialNetwork));
            this.lblyahoo = new System.Windows.Forms.Label();
            this.lblAIM = new System.Windows.Forms.Label();
            this.lblgoogle = new System.Windows.Forms.Label();
            this.lblfacebook = new System.Windows.Forms.Label();
            this.txtyahoo = new System.Windows.Forms.TextBox();
            this.txtfacebook = new System.Windows.Forms.TextBox();
            this.txtgoogle = new System.Windows.Forms.TextBox();
            this.txtAim = new System.Windows.Forms.TextBox();
            this.txtmyspace = new System.Windows.Forms.TextBox();
            this.lblmyspace = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoYahoo = new System.Windows.Forms.RadioButton();
            this.rdoAim = new System.Windows.Forms.RadioButton();
            this.rdoGoogle = new System.Windows.Forms.RadioButton();
            this.rdoFacebook = new System.Windows.Forms.RadioButton();
            this.rdoMyspace = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // lblyahoo
            // 
            this.lblyahoo.AutoSize = true;
            this.lblyahoo.Enabled = false;
            this.lblyahoo.Location = new System.Drawing.Point(96, 38);
            this.lblyahoo.Name = "lblyahoo";
            this.lblyahoo.Size = new System.Drawing.Size(38, 13);
            this.lblyahoo.TabIndex = 0;
            this.lblyahoo.Text = "Yahoo";
            // 
            // lblAIM
            // 
            this.lblAIM.AutoSize = true;
            this.lblAIM.Enabled = false;
            this.lblAIM.Location = new System.Drawing.Point(96, 85);
            this.lblAIM.Name = "lblAIM";
            this.lblAIM.Size = new System.Drawing.Size(26, 13);
            this.lblAIM.TabIndex = 1;
            this.lblAIM.Text = "AIM";
            // 
            // lblgoogle
            // 
            this.lblgoogle.AutoSize = true;
            this.lblgoogle.Enabled = false;
            this.lblgoogle.Location = new System.Drawing.Point(96, 140);
            this.lblgoogle.Name = "lblgoogle";
            this.lblgoogle.Size = new System.Drawing.Size(36, 13);
            this.lblgoogle.TabIndex = 2;
            this.lblgoogle.Text = "GTalk";
            // 
            // lblfacebook
            // 
            this.lblfacebook.AutoSize = true;
            this.lblfacebook.Enabled = false;
            this.lblfacebook.Location = new System.Drawing.Point(99, 186);
            this.lblfacebook.Name = "lblfacebook";
            this.lblfacebook.Size = new System.Drawing.Size(55, 13);
            this.lblfacebook.TabIndex = 3;
            this.lblfacebook.Text = "Facebook";
            // 
            // txtyahoo
            // 
            this.txtyahoo.Enabled = false;
            this.txtyahoo.Location = new System.Drawing.Point(160, 38);
            this.txtyahoo.Name = "txtyahoo";
            this.txtyahoo.Size = new System.Drawing.Size(261, 20);
            this.txtyahoo.TabIndex = 4;
            // 
            // txtfacebook
            // 
            this.txtfacebook.Enabled = false;
            this.txtfacebook.Location = new System.Drawing.Point(160, 179);
            this.txtfacebook.Name = "txtfacebook";
            this.txtfacebook.Size = new System.Drawing.Size(261, 20);
            this.txtfacebook.TabIndex = 5;
            // 
            // txtgoogle
            // 
            this.txtgoogle.Enabled = false;
            this.txtgoogle.Location = new System.Drawing.Point(160, 133);
            this.txtgoogle.Name = "txtgoogle";
            this.txtgoogle.Size = new System.Drawing.Size(261, 20);
            this.txtgoogle.TabIndex = 6;
            // 
            // txtAim
            // 
            this.txtAim.Enabled = false;
            this.txtAim.Location = new System.Drawing.Point(160, 85);
            this.txtAim.Name = "txtAim";
            this.txtAim.Size = new System.Drawing.Size(261, 20);
            this.txtAim.TabIndex = 7;
            // 
            // txtmyspace
            // 
            this.txtmyspace.Enabled = false;
            this.txtmyspace.Location = new System.Drawing.Point(160, 223);
            this.txtmyspace.Name = "txtmyspace";
            this.txtmyspace.Size = new System.Drawing.Size(261, 20);
            this.txtmyspace.TabIndex = 9;
            // 
            // lblmyspace
            // 
            this.lblmyspace.AutoSize = true;
            this.lblmyspace.Enabled = false;
            this.lblmyspace.Location = new System.Drawing.Point(99, 230);
            this.lblmyspace.Name = "lblmyspace";
            this.lblmyspace.Size = new System.Drawing.Size(50, 13);
            this.lblmyspace.TabIndex = 8;
            this.lblmyspace.Text = "Myspace";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "www.vendor-site.example";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(174, 273);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(268, 273);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Select One";
            // 
            // rdoYahoo
            // 
            this.rdoYahoo.AutoSize = true;
            this.rdoYahoo.Location = new System.Drawing.Point(22, 36);
            this.rdoYahoo.Name = "rdoYahoo";
            this.rdoYahoo.Size = new System.Drawing.Size(56, 17);
            this.rdoYahoo.TabIndex = 14;
            this.rdoYahoo.TabStop = true;
            this.rdoYahoo.Text = "Yahoo";
            this.rdoYahoo.UseVisualStyleBackColor = true;
            this.rdoYahoo.CheckedChanged += new System.EventHandler(this.rdoYahoo_CheckedChanged);
            // 
            // rdoAim
            // 
            this.rdoAim.AutoSize = true;
            this.rdoAim.Location = new System.Drawing.Point(22, 86);
            this.rdoAim.Name = "rdoAim";
            this.rdoAim.Size = new System.Drawing.Size(44, 17);
            this.rdoAim.TabIndex = 15;
            this.rdoAim.TabStop = true;
            this.rdoAim.Text = "AIM";
            this.rdoAim.UseVisualStyleBackColor = true;
            this.rdoAim.CheckedChanged += new System.EventHandler(this.rdoAim_CheckedChanged);
            // 
            // rdoGoogle
            // 
            this.rdoGoogle.AutoSize = true;
            this.rdoGoogle.Location = new System.Drawing.Point(22, 138);
            this.rdoGoogle.Name = "rdoGoogle";
            this.rdoGoogle.Size = new System.Drawing.Size(59, 17);
            this.rdoGoogle.TabIndex = 16;
            this.rdoGoogle.TabStop = true;
            this.rdoGoogle.Text = "Google";
            this.rdoGoogle.UseVisualStyleBackColor = true;
            this.rdoGoogle.CheckedChanged += new System.EventHandler(this.rdoGoogle_CheckedChanged);
            // 
            // rdoFacebook
            // 
            this.rdoFacebook.AutoSize = true;
            this.rdoFacebook.Location = new System.Drawing.Point(22, 184);
            this.rdoFacebook.Name = "rdoFacebook";
            this.rdoFacebook.Size = new System.Drawing.Size(73, 17);
            this.rdoFacebook.TabIndex = 17;
            this.rdoFacebook.TabStop = true;
            this.rdoFacebook.Text = "Facebook";
            this.rdoFacebook.UseVisualStyleBackColor = true;
            this.rdoFacebook.CheckedChanged += new System.EventHandler(this.rdoFacebook_CheckedChanged);
            // 
            // rdoMyspace
            // 
            this.rdoMyspace.AutoSize = true;
            this.rdoMyspace.Location = new System.Drawing.Point(22, 228);
            this.rdoMyspace.Name = "rdoMyspace";
            this.rdoMyspace.Size = new System.Drawing.Size(68, 17);
            this.rdoMyspace.TabIndex = 18;
            this.rdoMyspace.TabStop = true;
            this.rdoMyspace.Text = "Myspace";
            this.rdoMyspace.UseVisualStyleBackColor = true;
            this.rdoMyspace.CheckedChanged += new System.EventHandler(this.rdoMyspace_CheckedChanged);
            // 
            // EditSocialNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 309);
            this.Controls.Add(this.rdoMyspace);
            this.Controls.Add(this.rdoFacebook);
            this.Controls.Add(this.rdoGoogle);
            this.Controls.Add(this.rdoAim);
            this.Controls.Add(this.rdoYahoo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtmyspace);
            this.Controls.Add(this.lblmyspace);
            this.Controls.Add(this.txtAim);
            this.Controls.Add(this.txtgoogle);
            this.Controls.Add(this.txtfacebook);
            this.Controls.Add(this.txtyahoo);
            this.Controls.Add(this.lblfacebook);
            this.Controls.Add(this.lblgoogle);
            this.Controls.Add(this.lblAIM);
            this.Controls.Add(this.lblyahoo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditSocialNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Your Profile Social Networks";
            this.Load += new System.EventHandler(this.EditSocialNetwork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblyahoo;
        private System.Windows.Forms.Label lblAIM;
        private System.Windows.Forms.Label lblgoogle;
        private System.Windows.Forms.Label lblfacebook;
        private System.Windows.Forms.TextBox txtyahoo;
        private System.Windows.Forms.TextBox txtfacebook;
        private System.Windows.Forms.TextBox txtgoogle;
        private System.Windows.Forms.TextBox txtAim;
        private System.Windows.Forms.TextBox txtmyspace;
        private System.Windows.Forms.Label lblmyspace;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoYahoo;
        private System.Windows.Forms.RadioButton rdoAim;
        private System.Windows.Forms.RadioButton rdoGoogle;
        private System.Windows.Forms.RadioButton rdoFacebook;
        private System.Windows.Forms.RadioButton rdoMyspace;
    }
}
