namespace mineto
{
    partial class Signin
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Signin));
            this.panelSignin = new System.Windows.Forms.Panel();
            this.lbSignLabel = new System.Windows.Forms.Label();
            this.lbEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.btnSignin = new System.Windows.Forms.Button();
            this.lnkForget = new System.Windows.Forms.LinkLabel();
            this.panelReset = new System.Windows.Forms.Panel();
            this.lbResetEmail = new System.Windows.Forms.Label();
            this.tbResetEmail = new System.Windows.Forms.TextBox();
            this.lbCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.lbNewPassword = new System.Windows.Forms.Label();
            this.tbNewPassword = new System.Windows.Forms.TextBox();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelSignin.SuspendLayout();
            this.panelReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSignin
            // 
            this.panelSignin.Controls.Add(this.lbSignLabel);
            this.panelSignin.Controls.Add(this.lbEmail);
            this.panelSignin.Controls.Add(this.tbEmail);
            this.panelSignin.Controls.Add(this.lbPassword);
            this.panelSignin.Controls.Add(this.tbPassword);
            this.panelSignin.Controls.Add(this.btnSignin);
            this.panelSignin.Controls.Add(this.lnkForget);
            this.panelSignin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSignin.Location = new System.Drawing.Point(0, 0);
            this.panelSignin.Name = "panelSignin";
            this.panelSignin.Size = new System.Drawing.Size(300, 180);
            this.panelSignin.TabIndex = 0;
            // 
            // lbSignLabel
            // 
            this.lbSignLabel.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSignLabel.Location = new System.Drawing.Point(12, 12);
            this.lbSignLabel.Name = "lbSignLabel";
            this.lbSignLabel.Size = new System.Drawing.Size(273, 21);
            this.lbSignLabel.TabIndex = 6;
            this.lbSignLabel.Text = "Sign in to your account";
            this.lbSignLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEmail
            // 
            this.lbEmail.Location = new System.Drawing.Point(12, 45);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(80, 21);
            this.lbEmail.TabIndex = 0;
            this.lbEmail.Text = "Email";
            this.lbEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(95, 45);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(190, 21);
            this.tbEmail.TabIndex = 1;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new System.Drawing.Point(12, 80);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(80, 21);
            this.lbPassword.TabIndex = 2;
            this.lbPassword.Text = "Password";
            this.lbPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(95, 80);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(190, 21);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // btnSignin
            // 
            this.btnSignin.Location = new System.Drawing.Point(95, 120);
            this.btnSignin.Name = "btnSignin";
            this.btnSignin.Size = new System.Drawing.Size(190, 23);
            this.btnSignin.TabIndex = 4;
            this.btnSignin.Text = "Sign in";
            this.btnSignin.UseVisualStyleBackColor = true;
            this.btnSignin.Click += new System.EventHandler(this.btnSignin_Click);
            // 
            // lnkForget
            // 
            this.lnkForget.AutoSize = true;
            this.lnkForget.Location = new System.Drawing.Point(93, 155);
            this.lnkForget.Name = "lnkForget";
            this.lnkForget.Size = new System.Drawing.Size(95, 12);
            this.lnkForget.TabIndex = 5;
            this.lnkForget.TabStop = true;
            this.lnkForget.Text = "Forgot password";
            this.lnkForget.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForget_LinkClicked);
            // 
            // panelReset
            // 
            this.panelReset.Controls.Add(this.lbResetEmail);
            this.panelReset.Controls.Add(this.tbResetEmail);
            this.panelReset.Controls.Add(this.lbCode);
            this.panelReset.Controls.Add(this.tbCode);
            this.panelReset.Controls.Add(this.btnSend);
            this.panelReset.Controls.Add(this.lbNewPassword);
            this.panelReset.Controls.Add(this.tbNewPassword);
            this.panelReset.Controls.Add(this.btnConfirm);
            this.panelReset.Controls.Add(this.btnCancel);
            this.panelReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReset.Location = new System.Drawing.Point(0, 0);
            this.panelReset.Name = "panelReset";
            this.panelReset.Size = new System.Drawing.Size(300, 180);
            this.panelReset.TabIndex = 1;
            this.panelReset.Visible = false;
            // 
            // lbResetEmail
            // 
            this.lbResetEmail.Location = new System.Drawing.Point(12, 30);
            this.lbResetEmail.Name = "lbResetEmail";
            this.lbResetEmail.Size = new System.Drawing.Size(80, 21);
            this.lbResetEmail.TabIndex = 0;
            this.lbResetEmail.Text = "Email";
            this.lbResetEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbResetEmail
            // 
            this.tbResetEmail.Location = new System.Drawing.Point(95, 30);
            this.tbResetEmail.Name = "tbResetEmail";
            this.tbResetEmail.Size = new System.Drawing.Size(190, 21);
            this.tbResetEmail.TabIndex = 1;
            // 
            // lbCode
            // 
            this.lbCode.Location = new System.Drawing.Point(12, 65);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(80, 21);
            this.lbCode.TabIndex = 2;
            this.lbCode.Text = "Code";
            this.lbCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(95, 65);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(100, 21);
            this.tbCode.TabIndex = 3;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(205, 64);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lbNewPassword
            // 
            this.lbNewPassword.Location = new System.Drawing.Point(12, 100);
            this.lbNewPassword.Name = "lbNewPassword";
            this.lbNewPassword.Size = new System.Drawing.Size(80, 21);
            this.lbNewPassword.TabIndex = 5;
            this.lbNewPassword.Text = "New password";
            this.lbNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.Location = new System.Drawing.Point(95, 100);
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.Size = new System.Drawing.Size(190, 21);
            this.tbNewPassword.TabIndex = 6;
            this.tbNewPassword.UseSystemPasswordChar = true;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(95, 140);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(90, 23);
            this.btnConfirm.TabIndex = 7;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Signin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.panelSignin);
            this.Controls.Add(this.panelReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Signin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Signin";
            this.Load += new System.EventHandler(this.Signin_Load);
            this.panelSignin.ResumeLayout(false);
            this.panelSignin.PerformLayout();
            this.panelReset.ResumeLayout(false);
            this.panelReset.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelSignin;
        private System.Windows.Forms.Label lbSignLabel;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Button btnSignin;
        private System.Windows.Forms.LinkLabel lnkForget;
        private System.Windows.Forms.Panel panelReset;
        private System.Windows.Forms.Label lbResetEmail;
        private System.Windows.Forms.TextBox tbResetEmail;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label lbNewPassword;
        private System.Windows.Forms.TextBox tbNewPassword;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
    }
}
