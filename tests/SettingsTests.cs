namespace mCamViewSP.Tests
{
	public class SettingsTests
	{
		_3GPP_settings settings = new _3GPP_settings(new mCamViewSP());

		//*******************************************
		void AssertEnabled(bool expected, params System.Windows.Forms.Control[] controls)
		{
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

			settings.comboBox_3GPP.SelectedIndex = 1;
			settings.comboBox_AutoSelect.SelectedIndex = 1;
			settings.comboBox_AutoSelect.SelectedIndex = 0;
			AssertEnabled(false, settings.comboBox_Resolution, settings.comboBox_FrameRate);
		}

		//*******************************************
		[Xunit.Fact]
		public void CancelLeavesWithDialogResultCancel()
		{
			settings.Menu.MenuItems[1].PerformClick();
			Xunit.Assert.Equal(System.Windows.Forms.DialogResult.Cancel, settings.DialogResult);
		}

		//*******************************************
		[Xunit.Fact]
		public void Set3GPPSettingsSendsEveryValueWithTheAdministrator()
		{
			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			string port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port.ToString();
			free.Stop();
			System.IO.StringWriter output = new System.IO.StringWriter();
			System.Console.SetOut(System.IO.TextWriter.Synchronized(output));
			new System.Threading.Thread(() => stubs.camera.Main(new string[] { port, "admin", "secret" })) { IsBackground = true }.Start();
			while (!output.ToString().Contains("listening"))
				System.Threading.Thread.Sleep(50);

			settings.mCamView_ptr.Set3GPPSettings("127.0.0.1:" + port, "admin", "secret", 1, 2, 1, 0, 3, 9, 1);
			Xunit.Assert.Contains("state=1 bandwidth=2 auto_select=1 resolution=0 video_system=3 frame_rate=9 mic=1", output.ToString());
		}
	}
}
