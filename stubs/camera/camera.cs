// Stand-in for the network camera: not a camera, it only answers what mCamViewSP sends.
// Usage: camera.exe PORT USER PASSWORD
namespace stubs
{
	public class camera
	{
		//*******************************************
		public static void Main(string[] args)
		{
			System.Net.HttpListener listener = new System.Net.HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			listener.AuthenticationSchemes = System.Net.AuthenticationSchemes.Basic;
			listener.Start();
			System.Console.WriteLine("camera listening on 127.0.0.1:" + args[0]);
			while (true) {
				System.Net.HttpListenerContext context = listener.GetContext();
				System.Net.HttpListenerBasicIdentity id = (System.Net.HttpListenerBasicIdentity)context.User.Identity;
				if (id.Name != args[1] || id.Password != args[2])
					context.Response.StatusCode = 401;
				else {
					string line = "";
					foreach (string name in context.Request.QueryString)
						line += name + "=" + context.Request.QueryString[name] + " ";
					System.Console.WriteLine(line.Trim());
				}
				context.Response.Close();
			}
		}
	}
}
