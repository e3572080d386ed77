/*
 * Walks the system bar and the screens that do not command the bus: cameras fetched over HTTP,
 * service requests and pumps, plus the two ways the panel closes itself. Tests share the fixture's
 * panel, so they first page back to a known state. A test that closes the form leaves the next
 * constructor to start a new one.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GALLANIX_Automation.Tests
{
	//system navigation, cameras, service, pumps, exit and the licence refusal
	[Collection("Panel")]
	public class NavigationTests
	{
		private readonly PanelFixture P;

		public NavigationTests(PanelFixture oFixture)
		{
			P = oFixture;
			P.Panel();
		}

		[Fact]
		public void SystemBarPagesAndShowsEachSystemsScreen()
		{
			// The bar may have been left on page 2; nine systems give page 1 six and page 2 three,
			// so Pumps is slot 3 there, slot 4 is hidden and paging wraps both ways.
			if (P.Text("lblPageOfSystem") != "1 of 2")
				P.Tap("picNextPageInSystem");
			Assert.Equal("Lighting", P.Text("lblSystem1"));
			P.Tap("picNextPageInSystem");
			Assert.Equal("2 of 2", P.Text("lblPageOfSystem"));
			Assert.Equal("Pumps", P.Text("lblSystem3"));
			Assert.False(P.Visible("picSystem4"));
			P.Tap("picNextPageInSystem");
			Assert.Equal("1 of 2", P.Text("lblPageOfSystem"));
			P.Tap("picPreviousPageInSystem");
			Assert.Equal("2 of 2", P.Text("lblPageOfSystem"));

			string[] arrayPanels = { "panLight", "panHVAC", "panMusic", "panSecurity", "panMacro", "panShade", "panCamera", "panService", "panPumps" };
			// Each system ID shows its own panel and hides the other eight.
			for (int intID = 1; intID <= 9; intID++)
			{
				P.ShowSystem(intID);
				for (int i = 0; i < 9; i++)
					Assert.Equal(i == intID - 1, P.Visible(arrayPanels[i]));
			}
			P.ShowSystem(1);
			P.ShowSystem(2);
			// Only the icon of the last chosen system is marked.
			Assert.True(P.Marked("picSystem2") && !P.Marked("picSystem1"));
		}

		[Fact]
		public void CamerasShowTwoAPageFromTheirJPEGs()
		{
			List<string> listRequests = new List<string>();
			MemoryStream oJPEG = new MemoryStream();
			// A 4×4 JPEG served for every path, on the port and paths the camera rows in TEST_ROWS
			// point at.
			using (System.Drawing.Bitmap oImage = new System.Drawing.Bitmap(4, 4))
				oImage.Save(oJPEG, System.Drawing.Imaging.ImageFormat.Jpeg);
			HttpListener oServer = new HttpListener();
			oServer.Prefixes.Add("http://127.0.0.1:8765/");
			// Basic authentication is required only for /front.jpg, so only that camera has to
			// send its stored credentials.
			oServer.AuthenticationSchemeSelectorDelegate = r => r.Url.AbsolutePath == "/front.jpg" ? AuthenticationSchemes.Basic : AuthenticationSchemes.Anonymous;
			oServer.Start();
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						// GetContext throws HttpListenerException once the server is closed in
						// finally, which ends this background loop.
						HttpListenerContext oContext = oServer.GetContext();
						// Each request is logged as its path, plus user:password when credentials
						// came, under the lock the test also takes to read the list.
						HttpListenerBasicIdentity oUser = oContext.User == null ? null : (HttpListenerBasicIdentity)oContext.User.Identity;
						lock (listRequests)
							listRequests.Add(oContext.Request.Url.AbsolutePath + (oUser == null ? "" : " " + oUser.Name + ":" + oUser.Password));
						oContext.Response.OutputStream.Write(oJPEG.ToArray(), 0, (int)oJPEG.Length);
						oContext.Response.Close();
					}
				}
				catch (HttpListenerException)
				{
				}
			}) { IsBackground = true }.Start();
			try
			{
				P.ShowSystem(7);
				// An earlier test may have left page 2 showing.
				if (P.Text("lblCurPageNoOfCamera") != "(Page:1 of 2)")
					P.Tap("picNextCamera");
				Assert.Equal("Front Door", P.Text("lblCameraName1"));
				Assert.Equal("Garden", P.Text("lblCameraName2"));
				// Waits until both pictures of page 1 have loaded from the listener.
				Assert.True(P.Until(() => P.Ui(() => P.Ctl<PictureBox>("picCamera1").Image != null && P.Ctl<PictureBox>("picCamera2").Image != null)));
				lock (listRequests)
				{
					Assert.Contains("/front.jpg admin:secret", listRequests);
					Assert.Contains("/garden.jpg", listRequests);
				}

				P.Tap("picNextCamera");
				Assert.Equal("(Page:2 of 2)", P.Text("lblCurPageNoOfCamera"));
				Assert.Equal("Garage", P.Text("lblCameraName1"));
				// Three cameras leave Garage alone on page 2, and next then wraps to page 1 while
				// previous wraps back.
				Assert.Equal("", P.Text("lblCameraName2"));
				P.Tap("picNextCamera");
				Assert.Equal("Front Door", P.Text("lblCameraName1"));
				P.Tap("picPREVCamera");
				Assert.Equal("Garage", P.Text("lblCameraName1"));
			}
			finally
			{
				oServer.Close();
			}
		}

		[Fact]
		public void ServiceRequestIsSentAndClearedOnChange()
		{
			P.ShowSystem(8);
			P.Choose("cboService", "Room Cleaning");
			P.Tap("btnRequest");
			Assert.Equal("Your request has been sent!", P.Text("lblResultOfService"));
			// Changing the service clears the last result; with two services, next and previous
			// wrap.
			P.Tap("picNextService");
			Assert.Equal("Laundry", P.Text("cboService"));
			Assert.Equal("", P.Text("lblResultOfService"));
			P.Tap("picNextService");
			Assert.Equal("Room Cleaning", P.Text("cboService"));
			P.Tap("picPREVService");
			Assert.Equal("Laundry", P.Text("cboService"));
		}

		[Fact]
		public void PumpsShowTheirPicturesAndNames()
		{
			P.ShowSystem(9);
			Assert.Equal("Garden Pump", P.Text("lblPump1"));
			Assert.Equal("Pool Pump", P.Text("lblPump2"));
			// Only two pumps, so slot 3 has neither a name nor a picture.
			Assert.Equal("", P.Text("lblPump3"));
			Assert.True(P.Ui(() => P.Ctl<PictureBox>("picPump2").Image != null && P.Ctl<PictureBox>("picPump3").Image == null));
		}

		[Fact]
		public void TappingTheLogoClosesTheProgram()
		{
			P.Tap("picLogoOfSmartRENVETO");
			// WaitClosed joins the UI thread for up to 15 seconds; the next test's Panel call sees
			// the disposed form and starts a new one.
			Assert.True(P.WaitClosed());
			Assert.True(P.oForm.IsDisposed);
		}

		[Fact]
		public void TheFourthWrongLicenceClosesTheProgram()
		{
			// After a fresh start, three wrong licences leave the registration panel up and the
			// fourth closes the program.
			P.Panel("", true);
			P.Ui(() => P.Ctl<TextBox>("txtLicense").Text = "GALLANIX-CE-1111-2222-3333");
			for (int i = 0; i < 3; i++)
				P.Tap("btnRegister");
			Assert.True(P.Visible("panReg"));
			P.Tap("btnRegister");
			Assert.True(P.WaitClosed());
			Assert.True(P.oForm.IsDisposed);
		}
	}
}
