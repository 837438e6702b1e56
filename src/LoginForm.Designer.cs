using System.Windows.Forms;

namespace UpdatePluginConfigurationWFA
{
    partial class LoginForm
    {
        // <summary>
        // Required designer variable.
        // </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>

        private TextBox txtUserName;
        private TextBox txtPassword;
        private Label lblUserName;
        private Label lblPassword;
        private Button btnSignIn;
        private Label lblURL;
        private TextBox txtUrl;

        private void InitializeComponent()
        {
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.lblUserName = new Label();
            this.lblPassword = new Label();
            this.btnSignIn = new Button();
            lblURL = new Label();
            txtUrl = new TextBox();
            SuspendLayout();
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(199, 57);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(236, 20);
            txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(199, 104);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(236, 20);
            txtPassword.TabIndex = 1;
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new System.Drawing.Point(71, 64);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(55, 13);
            lblUserName.TabIndex = 2;
            lblUserName.Text = "Username";
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new System.Drawing.Point(71, 111);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(53, 13);
            lblPassword.TabIndex = 3;
            lblPassword.Text = "Password";
            // 
            // btnSignIn
            // 
            btnSignIn.Location = new System.Drawing.Point(254, 182);
            btnSignIn.Name = "btnSignIn";
            btnSignIn.Size = new System.Drawing.Size(101, 23);
            btnSignIn.TabIndex = 4;
            btnSignIn.Text = "Login";
            btnSignIn.UseVisualStyleBackColor = true;
            btnSignIn.Click += btnSignIn_Click;
            // 
            // lblURL
            // 
            lblURL.AutoSize = true;
            lblURL.Location = new System.Drawing.Point(71, 26);
            lblURL.Name = "lblURL";
            lblURL.Size = new System.Drawing.Size(29, 13);
            lblURL.TabIndex = 6;
            lblURL.Text = "URL";
            // 
            // txtUrl
            // 
            txtUrl.Location = new System.Drawing.Point(199, 19);
            txtUrl.Name = "txtUrl";
            txtUrl.Size = new System.Drawing.Size(236, 20);
            txtUrl.TabIndex = 7;
            // 
            // LoginForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(651, 261);
            Controls.Add(txtUrl);
            Controls.Add(lblURL);
            Controls.Add(btnSignIn);
            Controls.Add(lblPassword);
            Controls.Add(lblUserName);
            Controls.Add(txtPassword);
            Controls.Add(txtUserName);
            Name = "LoginForm";
            Text = "LoginForm";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
