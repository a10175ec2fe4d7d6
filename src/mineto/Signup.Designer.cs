namespace mineto
{
    partial class Signup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Signup));
            this.lbSignupLabel = new System.Windows.Forms.Label();
            this.lbEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lbInvite = new System.Windows.Forms.Label();
            this.tbInvite = new System.Windows.Forms.TextBox();
            this.btnSignup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSignupLabel
            // 
            this.lbSignupLabel.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSignupLabel.Location = new System.Drawing.Point(12, 12);
            this.lbSignupLabel.Name = "lbSignupLabel";
            this.lbSignupLabel.Size = new System.Drawing.Size(273, 21);
            this.lbSignupLabel.TabIndex = 7;
            this.lbSignupLabel.Text = "Create a new account";
            this.lbSignupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lbInvite
            // 
            this.lbInvite.Location = new System.Drawing.Point(12, 115);
            this.lbInvite.Name = "lbInvite";
            this.lbInvite.Size = new System.Drawing.Size(80, 21);
            this.lbInvite.TabIndex = 4;
            this.lbInvite.Text = "Invitation code";
            this.lbInvite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbInvite
            // 
            this.tbInvite.Location = new System.Drawing.Point(95, 115);
            this.tbInvite.Name = "tbInvite";
            this.tbInvite.Size = new System.Drawing.Size(190, 21);
            this.tbInvite.TabIndex = 5;
            // 
            // btnSignup
            // 
            this.btnSignup.Location = new System.Drawing.Point(95, 155);
            this.btnSignup.Name = "btnSignup";
            this.btnSignup.Size = new System.Drawing.Size(190, 23);
            this.btnSignup.TabIndex = 6;
            this.btnSignup.Text = "Sign up";
            this.btnSignup.UseVisualStyleBackColor = true;
            this.btnSignup.Click += new System.EventHandler(this.btnSignup_Click);
            // 
            // Signup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 195);
            this.Controls.Add(this.lbSignupLabel);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lbInvite);
            this.Controls.Add(this.tbInvite);
            this.Controls.Add(this.btnSignup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Signup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Signup";
            this.Load += new System.EventHandler(this.Signup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbSignupLabel;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lbInvite;
        private System.Windows.Forms.TextBox tbInvite;
        private System.Windows.Forms.Button btnSignup;
    }
}
