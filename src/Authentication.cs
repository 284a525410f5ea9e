/*
 * A modal login form for the administrator name and password. OK copies both text boxes into the
 * public fields and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves
 * the fields as they were.
 */
namespace mCamViewSP
{
	public class Authentication: System.Windows.Forms.Form
	{
		/// <summary>
		/// These stay empty until OK copies the text boxes into them, and Cancel never changes
		/// them.
		/// </summary>
		public string Admin_user = "";
		public string Admin_passwd = "";
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menu_OK;
		private System.Windows.Forms.MenuItem menu_Cancel;
		public System.Windows.Forms.Label user_label;
		public System.Windows.Forms.TextBox textBox_User;
		public System.Windows.Forms.Label passwd_label;
		public System.Windows.Forms.TextBox textBox_Passwd;

		//*******************************************
		public Authentication()
		{
			InitializeComponent();
		}

		//*******************************************
		void menu_OK_Click(object sender, System.EventArgs e)
		{
			Admin_user = textBox_User.Text;
			Admin_passwd = textBox_Passwd.Text;
			// Setting DialogResult on a modal form closes it and makes ShowDialog return this
			// value.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		//*******************************************
		void menu_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menu_OK = new System.Windows.Forms.MenuItem();
			this.menu_Cancel = new System.Windows.Forms.MenuItem();
			this.user_label = new System.Windows.Forms.Label();
			this.textBox_User = new System.Windows.Forms.TextBox();
			this.passwd_label = new System.Windows.Forms.Label();
			this.textBox_Passwd = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menu_OK);
			this.mainMenu1.MenuItems.Add(this.menu_Cancel);
			// 
			// menu_OK
			// 
			this.menu_OK.Text = "OK";
			this.menu_OK.Click += new System.EventHandler(this.menu_OK_Click);
			// 
			// menu_Cancel
			// 
			this.menu_Cancel.Text = "Cancel";
			this.menu_Cancel.Click += new System.EventHandler(this.menu_Cancel_Click);
			// 
			// user_label
			// 
			this.user_label.Location = new System.Drawing.Point(3, 9);
			this.user_label.Name = "user_label";
			this.user_label.Size = new System.Drawing.Size(220, 22);
			this.user_label.Text = "Administrator Name";
			// 
			// textBox_User
			// 
			this.textBox_User.Location = new System.Drawing.Point(3, 26);
			this.textBox_User.Name = "textBox_User";
			this.textBox_User.Size = new System.Drawing.Size(220, 22);
			this.textBox_User.TabIndex = 0;
			// 
			// passwd_label
			// 
			this.passwd_label.Location = new System.Drawing.Point(3, 51);
			this.passwd_label.Name = "passwd_label";
			this.passwd_label.Size = new System.Drawing.Size(220, 20);
			this.passwd_label.Text = "Password";
			// 
			// textBox_Passwd
			// 
			this.textBox_Passwd.Location = new System.Drawing.Point(3, 70);
			this.textBox_Passwd.Name = "textBox_Passwd";
			this.textBox_Passwd.PasswordChar = '*';
			this.textBox_Passwd.Size = new System.Drawing.Size(220, 22);
			this.textBox_Passwd.TabIndex = 1;
			// 
			// Authentication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 280);
			this.Controls.Add(this.user_label);
			this.Controls.Add(this.textBox_User);
			this.Controls.Add(this.passwd_label);
			this.Controls.Add(this.textBox_Passwd);
			this.Menu = this.mainMenu1;
			this.Name = "Authentication";
			this.Text = "Authentication";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
