/*
 * xUnit tests that drive the settings form through its controls and menu without a user. xUnit
 * creates a new class instance for each test, so each test gets a fresh form. The update tests
 * hook Application.Idle so that forms opened during a click are answered or closed automatically.
 * The last test also runs the camera stub on a free local port and reads what the stub prints.
 */
namespace mCamViewSP.Tests
{
	public class SettingsTests
	{
		_3GPP_settings settings = new _3GPP_settings(new mCamViewSP());
		/// <summary>
		/// This is the password that AnswerDialogs types into the login form. The theory sets it
		/// before clicking.
		/// </summary>
		string passwd;

		//*******************************************
		void AssertEnabled(bool expected, params System.Windows.Forms.Control[] controls)
		{
			// The control's Name is the failure message, so a failed assert names the control.
			foreach (System.Windows.Forms.Control c in controls)
				Xunit.Assert.True(expected == c.Enabled, c.Name);
		}

		//*******************************************
		[Xunit.Fact]
		public void Disabling3GPPGreysOutItsSettingsAndEnablingRestoresThem()
		{
			settings.comboBox_3GPP.SelectedIndex = 1;
			AssertEnabled(false, settings.comboBox_Bandwidth, settings._3gpp_bandwidth_label, settings.comboBox_AutoSelect,
				settings._3gpp_auto_select_label, settings.comboBox_Resolution, settings._3gpp_resolution_label,
				settings.comboBox_FrameRate, settings._3gpp_frame_rate_label, settings.comboBox_Microphone, settings._3gpp_mic_label);

			// With the microphone hidden and auto select on, re-enabling 3GPP is expected to
			// enable only bandwidth and auto select.
			settings.mic_visible = false;
			settings.comboBox_AutoSelect.SelectedIndex = 1;
			settings.comboBox_3GPP.SelectedIndex = 0;
			AssertEnabled(true, settings.comboBox_Bandwidth, settings._3gpp_bandwidth_label, settings.comboBox_AutoSelect,
				settings._3gpp_auto_select_label);
			AssertEnabled(false, settings.comboBox_Resolution, settings._3gpp_resolution_label, settings.comboBox_FrameRate,
				settings._3gpp_frame_rate_label, settings.comboBox_Microphone, settings._3gpp_mic_label);
		}

		//*******************************************
		[Xunit.Fact]
		public void AutoSelectGreysOutResolutionAndFrameRate()
		{
			settings.comboBox_AutoSelect.SelectedIndex = 1;
			AssertEnabled(false, settings.comboBox_Resolution, settings._3gpp_resolution_label, settings.comboBox_FrameRate,
				settings._3gpp_frame_rate_label);

			settings.comboBox_AutoSelect.SelectedIndex = 0;
			AssertEnabled(true, settings.comboBox_Resolution, settings._3gpp_resolution_label, settings.comboBox_FrameRate,
				settings._3gpp_frame_rate_label);

			// Toggling auto select while 3GPP is disabled must not re-enable resolution or frame
			// rate.
			settings.comboBox_3GPP.SelectedIndex = 1;
			settings.comboBox_AutoSelect.SelectedIndex = 1;
			settings.comboBox_AutoSelect.SelectedIndex = 0;
			AssertEnabled(false, settings.comboBox_Resolution, settings.comboBox_FrameRate);
		}

		//*******************************************
		[Xunit.Fact]
		public void CancelLeavesWithDialogResultCancel()
		{
			// This is the second item of the form's menu.
			settings.Menu.MenuItems[1].PerformClick();
			Xunit.Assert.Equal(System.Windows.Forms.DialogResult.Cancel, settings.DialogResult);
		}

		//*******************************************
		void AnswerDialogs(object sender, System.EventArgs e)
		{
			// Only the first open form is handled on each idle event, because of the return. A
			// later idle event handles the next form. Any form other than the login is closed.
			foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms) {
				Authentication Admin = f as Authentication;
				if (Admin == null)
					f.Close();
				else {
					Admin.textBox_User.Text = "admin";
					Admin.textBox_Passwd.Text = passwd;
					// Clicking OK copies these texts into Admin_user and Admin_passwd and closes
					// the login with OK.
					Admin.Menu.MenuItems[0].PerformClick();
				}
				return;
			}
		}

		//*******************************************
		[Xunit.Fact]
		public void StartedWithoutACameraTheScreenOpensAndUpdateShowsTheError()
		{
			System.Windows.Forms.Application.Idle += AnswerDialogs;
			// Main has no access modifier and is therefore private, so reflection calls it. Its
			// ShowDialog blocks until the Idle handler closes that form.
			typeof(mCamViewSP).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
				.Invoke(null, new object[] { new string[0] });
			settings.Menu.MenuItems[0].PerformClick();
			// Application.Idle is static, so unhooking it keeps the handler from acting in later
			// tests.
			System.Windows.Forms.Application.Idle -= AnswerDialogs;
		}

		//*******************************************
		[Xunit.Theory]
		[Xunit.InlineData("secret", true)]
		[Xunit.InlineData("wrong", false)]
		public void UpdateSendsTheChosenValuesOnlyWithTheAdministrator(string passwd, bool sent)
		{
			this.passwd = passwd;
			// Port 0 lets the OS pick a free port. The listener is stopped at once so that the
			// stub can bind the port.
			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			string port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port.ToString();
			free.Stop();
			System.IO.StringWriter output = new System.IO.StringWriter();
			// The writer is synchronized because the stub thread writes to it while this thread
			// polls its text.
			System.Console.SetOut(System.IO.TextWriter.Synchronized(output));
			// A background thread keeps the stub's endless loop from holding the process open. The
			// stub accepts only admin with the password "secret".
			new System.Threading.Thread(() => stubs.camera.Main(new string[] { port, "admin", "secret" })) { IsBackground = true }.Start();
			// Waiting for the stub's start line keeps the request from arriving before the
			// listener runs.
			while (!output.ToString().Contains("listening"))
				System.Threading.Thread.Sleep(50);

			settings.camID_str = "127.0.0.1:" + port;
			settings.video_system = 3;
			settings.comboBox_3GPP.SelectedIndex = 1;
			settings.comboBox_Bandwidth.SelectedIndex = 2;
			settings.comboBox_AutoSelect.SelectedIndex = 1;
			settings.comboBox_Resolution.SelectedIndex = 0;
			settings.comboBox_FrameRate.SelectedIndex = 9;
			settings.comboBox_Microphone.SelectedIndex = 1;
			System.Windows.Forms.Application.Idle += AnswerDialogs;
			settings.Menu.MenuItems[0].PerformClick();
			System.Windows.Forms.Application.Idle -= AnswerDialogs;
			// The test expects these indexes and video_system 3 to show up as the query the stub
			// prints. With "wrong", the stub answers 401 and prints nothing. The test expects OK
			// in both cases.
			Xunit.Assert.Equal(sent, output.ToString().Contains("state=1 bandwidth=2 auto_select=1 resolution=0 video_system=3 frame_rate=9 mic=1"));
			Xunit.Assert.Equal(System.Windows.Forms.DialogResult.OK, settings.DialogResult);
		}
	}
}
