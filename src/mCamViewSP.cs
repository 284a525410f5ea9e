/*
 * The entry point hands a new instance of this class to the settings screen and passes it the
 * first argument, if any, as the camera ID. Set3GPPSettings sends every value as a query parameter
 * of one HTTP GET to /3gpp.cgi, with the given credentials. Failures appear in a message box
 * instead of being thrown.
 */
namespace mCamViewSP
{
	public class mCamViewSP
	{
		//*******************************************
		[System.STAThread]
		static void Main(string[] args)
		{
			_3GPP_settings settings = new _3GPP_settings(new mCamViewSP());
			if (args.Length > 0)
				settings.camID_str = args[0];
			settings.ShowDialog();
		}

		//*******************************************
		public void Set3GPPSettings(string camID, string user, string passwd, byte state, byte bandwidth, byte auto_select,
									byte resolution, byte video_system, byte frame_rate, byte mic)
		{
			try {
				System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://" + camID +
					"/3gpp.cgi?state=" + state + "&bandwidth=" + bandwidth + "&auto_select=" + auto_select +
					"&resolution=" + resolution + "&video_system=" + video_system + "&frame_rate=" + frame_rate + "&mic=" + mic);
				request.Credentials = new System.Net.NetworkCredential(user, passwd);
				// The response body is ignored, and closing it frees the connection. An error
				// status such as 401 throws a WebException, which is caught below.
				request.GetResponse().Close();
			}
			catch (System.Net.WebException e) {
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			catch (System.UriFormatException e) {
				// A camID that cannot form a valid URI fails here before anything is sent.
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
