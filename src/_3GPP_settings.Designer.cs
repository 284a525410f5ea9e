namespace mCamViewSP
{
	public class _3GPP_settings: System.Windows.Forms.Form
	{
		public mCamViewSP mCamView_ptr;
		public bool vs316_model = false;
		public int video_system = 0;
		public string camID_str = "";
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menu_Update;
		private System.Windows.Forms.MenuItem menu_Cancel;
		public System.Windows.Forms.Label _3gpp_enabled_label;
		public System.Windows.Forms.ComboBox comboBox_3GPP;
		public System.Windows.Forms.Label _3gpp_mic_label;
		public System.Windows.Forms.Label _3gpp_frame_rate_label;
		public System.Windows.Forms.Label _3gpp_resolution_label;
		public System.Windows.Forms.Label _3gpp_auto_select_label;
		public System.Windows.Forms.Label _3gpp_bandwidth_label;
		public bool mic_visible = true;

		private System.Windows.Forms.MainMenu mainMenu2;
		private System.Windows.Forms.MainMenu mainMenu3;
		public System.Windows.Forms.ContextMenu contextMenu1;
		public System.Windows.Forms.ComboBox comboBox_Microphone;
		public System.Windows.Forms.ComboBox comboBox_Bandwidth;
		public System.Windows.Forms.ComboBox comboBox_AutoSelect;
		public System.Windows.Forms.ComboBox comboBox_Resolution;
		public System.Windows.Forms.ComboBox comboBox_FrameRate;

		private System.ComponentModel.IContainer components;

		//*******************************************
		public _3GPP_settings(mCamViewSP ptr)
		{
			InitializeComponent();
			mCamView_ptr = ptr;
		}

		//*******************************************
		private void _3GPP_settings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			camID_str = null;
		}

		//*******************************************
		void menu_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		//*******************************************
		void menu_Update_Click(object sender, System.EventArgs e)
		{
			Authentication  Admin = new Authentication();
			System.Windows.Forms.DialogResult ret = Admin.ShowDialog();

			if (System.Windows.Forms.DialogResult.OK == ret) {
				byte state = 1;
				if (comboBox_3GPP.SelectedIndex == 0)
					state = 0;
		
				mCamView_ptr.Set3GPPSettings(camID_str, Admin.Admin_user, Admin.Admin_passwd,
												 state, (byte)
												comboBox_Bandwidth.SelectedIndex, (byte)
												comboBox_AutoSelect.SelectedIndex, (byte)
												comboBox_Resolution.SelectedIndex, (byte)
												video_system, (byte)
												comboBox_FrameRate.SelectedIndex, (byte)
												comboBox_Microphone.SelectedIndex);

				camID_str = null;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			Admin = null;
		}

		//*******************************************
		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox cb = (sender as System.Windows.Forms.ComboBox);
			switch (cb.Tag.ToString()) {
			case "3GPP":
				if (comboBox_3GPP.SelectedIndex == 1 && comboBox_Bandwidth.Enabled == true) {
					comboBox_Microphone.Enabled = false;
					_3gpp_mic_label.Enabled = false;

					comboBox_Bandwidth.Enabled = false;
					_3gpp_bandwidth_label.Enabled = false;
					comboBox_AutoSelect.Enabled = false;
					_3gpp_auto_select_label.Enabled = false;

					comboBox_Resolution.Enabled = false;
					_3gpp_resolution_label.Enabled = false;
					comboBox_FrameRate.Enabled = false;
					_3gpp_frame_rate_label.Enabled = false;
				}
				else
				if (comboBox_3GPP.SelectedIndex == 0 && comboBox_Bandwidth.Enabled == false) {
					if (mic_visible == true) {
						comboBox_Microphone.Enabled = true;
						_3gpp_mic_label.Enabled = true;
					}

					comboBox_Bandwidth.Enabled = true;
					_3gpp_bandwidth_label.Enabled = true;
					comboBox_AutoSelect.Enabled = true;
					_3gpp_auto_select_label.Enabled = true;

					if (1 == comboBox_AutoSelect.SelectedIndex) {
						comboBox_FrameRate.Enabled = false;
						_3gpp_frame_rate_label.Enabled = false;
						comboBox_Resolution.Enabled = false;
						_3gpp_resolution_label.Enabled = false;
					}
					else {
						comboBox_FrameRate.Enabled = true;
						_3gpp_frame_rate_label.Enabled = true;
						comboBox_Resolution.Enabled = true;
						_3gpp_resolution_label.Enabled = true;
					}
				}
				break;

			case "AutoSelect":
				if (comboBox_AutoSelect.SelectedIndex == 1 || comboBox_3GPP.SelectedIndex == 1) {
					comboBox_FrameRate.Enabled = false;
					_3gpp_frame_rate_label.Enabled = false;
					comboBox_Resolution.Enabled = false;
					_3gpp_resolution_label.Enabled = false;
				}
				else {
					comboBox_FrameRate.Enabled = true;
					_3gpp_frame_rate_label.Enabled = true;
					comboBox_Resolution.Enabled = true;
					_3gpp_resolution_label.Enabled = true;
				}
				break;

			default:
				System.Windows.Forms.MessageBox.Show(cb.Name);
				break;
			}
		}

		//*******************************************
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menu_Update = new System.Windows.Forms.MenuItem();
			this.menu_Cancel = new System.Windows.Forms.MenuItem();
			this._3gpp_enabled_label = new System.Windows.Forms.Label();
			this._3gpp_mic_label = new System.Windows.Forms.Label();
			this.mainMenu2 = new System.Windows.Forms.MainMenu();
			this.mainMenu3 = new System.Windows.Forms.MainMenu();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.comboBox_3GPP = new System.Windows.Forms.ComboBox();
			this.comboBox_Microphone = new System.Windows.Forms.ComboBox();
			this.comboBox_Bandwidth = new System.Windows.Forms.ComboBox();
			this.comboBox_AutoSelect = new System.Windows.Forms.ComboBox();
			this.comboBox_Resolution = new System.Windows.Forms.ComboBox();
			this.comboBox_FrameRate = new System.Windows.Forms.ComboBox();
			this._3gpp_frame_rate_label = new System.Windows.Forms.Label();
			this._3gpp_resolution_label = new System.Windows.Forms.Label();
			this._3gpp_auto_select_label = new System.Windows.Forms.Label();
			this._3gpp_bandwidth_label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menu_Update);
			this.mainMenu1.MenuItems.Add(this.menu_Cancel);
			// 
			// menu_Update
			// 
			this.menu_Update.Text = "Update";
			this.menu_Update.Click += new System.EventHandler(this.menu_Update_Click);
			// 
			// menu_Cancel
			// 
			this.menu_Cancel.Text = "Cancel";
			this.menu_Cancel.Click += new System.EventHandler(this.menu_Cancel_Click);
			// 
			// _3gpp_enabled_label
			// 
			this._3gpp_enabled_label.Location = new System.Drawing.Point(3, 9);
			this._3gpp_enabled_label.Name = "_3gpp_enabled_label";
			this._3gpp_enabled_label.Size = new System.Drawing.Size(39, 22);
			this._3gpp_enabled_label.Text = "3GPP";
			// 
			// _3gpp_mic_label
			// 
			this._3gpp_mic_label.Location = new System.Drawing.Point(2, 230);
			this._3gpp_mic_label.Name = "_3gpp_mic_label";
			this._3gpp_mic_label.Size = new System.Drawing.Size(72, 22);
			this._3gpp_mic_label.Text = "Microphone";
			// 
			// comboBox_3GPP
			// 
			this.comboBox_3GPP.Items.Add("Enable");
			this.comboBox_3GPP.Items.Add("Disable");
			this.comboBox_3GPP.Location = new System.Drawing.Point(3, 26);
			this.comboBox_3GPP.Name = "comboBox_3GPP";
			this.comboBox_3GPP.Size = new System.Drawing.Size(220, 22);
			this.comboBox_3GPP.TabIndex = 83;
			this.comboBox_3GPP.Tag = "3GPP";
			this.comboBox_3GPP.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
			// 
			// comboBox_Microphone
			// 
			this.comboBox_Microphone.Location = new System.Drawing.Point(3, 247);
			this.comboBox_Microphone.Name = "comboBox_Microphone";
			this.comboBox_Microphone.Items.Add("Disable");
			this.comboBox_Microphone.Items.Add("Enable");
			this.comboBox_Microphone.Size = new System.Drawing.Size(220, 22);
			this.comboBox_Microphone.TabIndex = 88;
			// 
			// comboBox_Bandwidth
			// 
			this.comboBox_Bandwidth.Items.Add("32 Kb");
			this.comboBox_Bandwidth.Items.Add("64 Kb");
			this.comboBox_Bandwidth.Items.Add("128 Kb");
			this.comboBox_Bandwidth.Items.Add("192 Kb");
			this.comboBox_Bandwidth.Items.Add("256 Kb");
			this.comboBox_Bandwidth.Location = new System.Drawing.Point(3, 70);
			this.comboBox_Bandwidth.Name = "comboBox_Bandwidth";
			this.comboBox_Bandwidth.Size = new System.Drawing.Size(220, 22);
			this.comboBox_Bandwidth.TabIndex = 84;
			// 
			// comboBox_AutoSelect
			// 
			this.comboBox_AutoSelect.Location = new System.Drawing.Point(3, 114);
			this.comboBox_AutoSelect.Name = "comboBox_AutoSelect";
			this.comboBox_AutoSelect.Items.Add("Disable");
			this.comboBox_AutoSelect.Items.Add("Enable");
			this.comboBox_AutoSelect.Size = new System.Drawing.Size(220, 22);
			this.comboBox_AutoSelect.TabIndex = 85;
			this.comboBox_AutoSelect.Tag = "AutoSelect";
			this.comboBox_AutoSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
			// 
			// comboBox_Resolution
			// 
			this.comboBox_Resolution.Items.Add("160 x 120");
			this.comboBox_Resolution.Items.Add("320 x 240");
			this.comboBox_Resolution.Location = new System.Drawing.Point(3, 162);
			this.comboBox_Resolution.Name = "comboBox_Resolution";
			this.comboBox_Resolution.Size = new System.Drawing.Size(220, 22);
			this.comboBox_Resolution.TabIndex = 86;
			// 
			// comboBox_FrameRate
			// 
			this.comboBox_FrameRate.Items.Add("1");
			this.comboBox_FrameRate.Items.Add("2");
			this.comboBox_FrameRate.Items.Add("3");
			this.comboBox_FrameRate.Items.Add("4");
			this.comboBox_FrameRate.Items.Add("5");
			this.comboBox_FrameRate.Items.Add("10");
			this.comboBox_FrameRate.Items.Add("15");
			this.comboBox_FrameRate.Items.Add("20");
			this.comboBox_FrameRate.Items.Add("25");
			this.comboBox_FrameRate.Items.Add("30");
			this.comboBox_FrameRate.Location = new System.Drawing.Point(3, 203);
			this.comboBox_FrameRate.Name = "comboBox_FrameRate";
			this.comboBox_FrameRate.Size = new System.Drawing.Size(220, 22);
			this.comboBox_FrameRate.TabIndex = 87;
			// 
			// _3gpp_frame_rate_label
			// 
			this._3gpp_frame_rate_label.Location = new System.Drawing.Point(3, 187);
			this._3gpp_frame_rate_label.Name = "_3gpp_frame_rate_label";
			this._3gpp_frame_rate_label.Size = new System.Drawing.Size(72, 22);
			this._3gpp_frame_rate_label.Text = "Frame Rate";
			// 
			// _3gpp_resolution_label
			// 
			this._3gpp_resolution_label.Location = new System.Drawing.Point(3, 139);
			this._3gpp_resolution_label.Name = "_3gpp_resolution_label";
			this._3gpp_resolution_label.Size = new System.Drawing.Size(72, 22);
			this._3gpp_resolution_label.Text = "Resolution";
			// 
			// _3gpp_auto_select_label
			// 
			this._3gpp_auto_select_label.Location = new System.Drawing.Point(3, 95);
			this._3gpp_auto_select_label.Name = "_3gpp_auto_select_label";
			this._3gpp_auto_select_label.Size = new System.Drawing.Size(72, 22);
			this._3gpp_auto_select_label.Text = "Auto Select";
			// 
			// _3gpp_bandwidth_label
			// 
			this._3gpp_bandwidth_label.Location = new System.Drawing.Point(2, 51);
			this._3gpp_bandwidth_label.Name = "_3gpp_bandwidth_label";
			this._3gpp_bandwidth_label.Size = new System.Drawing.Size(72, 20);
			this._3gpp_bandwidth_label.Text = "Bandwidth";
			// 
			// _3GPP_settings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 280);
			this.Controls.Add(this.comboBox_Bandwidth);
			this.Controls.Add(this.comboBox_AutoSelect);
			this.Controls.Add(this.comboBox_Resolution);
			this.Controls.Add(this.comboBox_FrameRate);
			this.Controls.Add(this._3gpp_frame_rate_label);
			this.Controls.Add(this._3gpp_resolution_label);
			this.Controls.Add(this._3gpp_auto_select_label);
			this.Controls.Add(this._3gpp_bandwidth_label);
			this.Controls.Add(this.comboBox_Microphone);
			this.Controls.Add(this.comboBox_3GPP);
			this.Controls.Add(this._3gpp_mic_label);
			this.Controls.Add(this._3gpp_enabled_label);
			this.Menu = this.mainMenu1;
			this.Name = "_3GPP_settings";
			this.Text = "Video Settings";
			this.Closing += new System.ComponentModel.CancelEventHandler(this._3GPP_settings_Closing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
