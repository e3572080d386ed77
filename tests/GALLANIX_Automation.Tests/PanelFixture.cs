using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALLANIX_Automation.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALLANIX_Automation.Tests
{
	/// <summary>
	/// one PanelFixture for every class in the collection; with parallelization off they take turns
	/// on the single panel.
	/// </summary>
	[CollectionDefinition("Panel")]
	public class PanelCollection : ICollectionFixture<PanelFixture>
	{
	}

	//the real panel on a UI thread of its own, with the sample site, the tests' rows and the bus device stand-in
	public class PanelFixture : IDisposable
	{
		//a floor with nothing configured, a second page of macros and security modes, three cameras (one with
		//credentials), and every selected icon a marked one (16x16, the placeholders are 8x8) that tests can tell apart
		public const string TEST_ROWS =
			"insert into floor_and_area_define values (9,'Store Room',1,1,1,NULL,9);" +
			"insert into macro_name values (3,'Macro 3','good_night.jpg','x',3),(4,'Macro 4','good_night.jpg','x',4)," +
			"(5,'Macro 5','good_night.jpg','x',5),(6,'Macro 6','good_night.jpg','x',6),(7,'Macro 7','good_night.jpg','x',7);" +
			"insert into security_mode_alarm values (4,'Mode 4','away.jpg','x',0,4),(5,'Mode 5','away.jpg','x',0,5)," +
			"(6,'Mode 6','away.jpg','x',0,6),(7,'Mode 7','away.jpg','x',0,7);" +
			"update system_define set IconSelectedName='marked.jpg';update macro_name set SelectedIconName='marked.jpg';" +
			"update security_mode_alarm set SelectedlIconName='marked.jpg';" +
			"update camera set URLOfJPEG='http://127.0.0.1:8765/front.jpg',UserName='admin',Password='secret' where ID=1;" +
			"insert into camera values (2,'Garden','http://127.0.0.1:8765/garden.jpg',NULL,NULL,2);" +
			"insert into camera values (3,'Garage','http://127.0.0.1:8765/garage.jpg',NULL,NULL,3);";

		public BusDevice oDevice;
		public frmMain oForm;
		private Thread moThreadOfUI;
		private string mstrSite;

		public PanelFixture()
		{
			// the check below throws unless both the local and the broadcast address are 127.x.
			Environment.SetEnvironmentVariable("GALLANIX_LOCAL_IP", "127.0.0.1");
			byte[] arrayIP = pblFunction.pblConvertLocalIPToArray(pblFunction.pblGetLocalIPAddress());
			if (arrayIP[0] != 127 || !pblFunction.pblGetBroadcastIP(arrayIP).StartsWith("127."))
				throw new InvalidOperationException("The panel would not use a loopback address");

			// written before any panel starts, as TEST_ROWS points every selected icon at it.
			using (System.Drawing.Bitmap oMarked = new System.Drawing.Bitmap(16, 16))
				oMarked.Save(pblFunction.pblGetRootPath() + "icons/marked.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

			// started once for all tests; Panel clears its lines on each restart.
			oDevice = new BusDevice("127.0.0.255", 6000);
			oDevice.Start();
		}

		#region Panel
		//the running panel on the sample site plus TEST_ROWS and strExtraSQL; restarted when the site changes or it was closed
		public frmMain Panel(string strExtraSQL = "", bool blnFresh = false)
		{
			// reused only while open, on the same extra SQL, and not asked fresh.
			if (oForm != null && !oForm.IsDisposed && mstrSite == strExtraSQL && !blnFresh)
				return oForm;

			Stop();
			string strRoot = pblFunction.pblGetRootPath();
			string strDB = strRoot + "Database.db3";
			// rebuilt from Database.sql, TEST_ROWS and strExtraSQL through the sqlite3 tool, which
			// must be on the path; WaitForExit makes the file complete before the form reads it.
			File.Delete(strDB);
			Process oProcess = Process.Start(new ProcessStartInfo("sqlite3", "\"" + strDB + "\"") { RedirectStandardInput = true, UseShellExecute = false });
			oProcess.StandardInput.Write(File.ReadAllText(strRoot + "Database.sql") + TEST_ROWS + strExtraSQL);
			oProcess.StandardInput.Close();
			oProcess.WaitForExit();

			// Stop sets it true to end the old panel's threads; it must be false again before the
			// new one starts.
			pblVariable.gblnIsCloseApp = false;
			ManualResetEvent oShown = new ManualResetEvent(false);
			// the form lives on its own STA thread, as WinForms needs; everything else reaches it
			// through BeginInvoke.
			moThreadOfUI = new Thread(() =>
			{
				oForm = new frmMain();
				oForm.Shown += (s, e) => oShown.Set();
				Application.Run(oForm);
			});
			moThreadOfUI.SetApartmentState(ApartmentState.STA);
			moThreadOfUI.Start();
			Assert.True(oShown.WaitOne(30000), "the panel did not start");
			// an empty round trip makes sure the message loop answers before any test acts.
			Ui(() => { });
			mstrSite = strExtraSQL;
			// drops the start-up traffic so tests see only their own commands.
			oDevice.ClearLines();
			return oForm;
		}

		//true when the panel's UI thread ended (its message loop closed) within the time
		public bool WaitClosed()
		{
			bool blnEnded = moThreadOfUI.Join(15000);
			// closing the socket frees a thread blocked receiving on it.
			pblVariable.goUDP.GetUDPSocket().Close();
			Thread.Sleep(1200);//the panel's own threads see gblnIsCloseApp and end
			return blnEnded;
		}

		private void Stop()
		{
			if (oForm == null)
				return;
			if (!oForm.IsDisposed)
				oForm.BeginInvoke(new MethodInvoker(oForm.Close));
			pblVariable.gblnIsCloseApp = true;
			WaitClosed();
			oForm = null;
		}

		public void Dispose()
		{
			Stop();
			oDevice.Stop();
		}
		#endregion

		#region Acting on the form (on its own thread)
		public T Ui<T>(Func<T> oFunc)
		{
			IAsyncResult oResult = oForm.BeginInvoke(oFunc);
			// throws rather than hang the whole run.
			if (!oResult.AsyncWaitHandle.WaitOne(20000))
				throw new TimeoutException("The panel does not answer: an error dialog?");
			return (T)oForm.EndInvoke(oResult);
		}

		public void Ui(Action oAction)
		{
			Ui<object>(() => { oAction(); return null; });
		}

		public T Ctl<T>(string strName)
		{
			// the name must match the private designer field exactly, or GetValue fails on a null
			// field.
			return (T)typeof(frmMain).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oForm);
		}

		public string Text(string strName)
		{
			return Ui(() => Ctl<Control>(strName).Text);
		}

		public bool Visible(string strName)
		{
			return Ui(() => Ctl<Control>(strName).Visible);
		}

		//a button by PerformClick, a picture by its own handler (strControl_Click unless named)
		public void Tap(string strControl, string strHandler = null)
		{
			Ui(() =>
			{
				Control oControl = Ctl<Control>(strControl);
				if (oControl is Button)
					((Button)oControl).PerformClick();
				else
					typeof(frmMain).GetMethod(strHandler ?? strControl + "_Click", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(oForm, new object[] { oControl, EventArgs.Empty });
			});
		}

		//true for the marked (selected) icon
		public bool Marked(string strPicture)
		{
			return Ui(() => Ctl<PictureBox>(strPicture).Image.Width == 16);
		}

		//waits, bounded, until the check holds
		public bool Until(Func<bool> oCheck)
		{
			// 150 x 100 ms, about 15 s.
			for (int i = 0; i < 150; i++)
			{
				if (oCheck())
					return true;
				Thread.Sleep(100);
			}
			return false;
		}

		public void Choose(string strCombo, string strItem)
		{
			Ui(() => { Ctl<ComboBox>(strCombo).SelectedItem = strItem; });
		}

		//shows a system's screen by tapping its icon, paging through the system bar as a user does
		public void ShowSystem(int intSystemID)
		{
			// six icons a page and a wrapping bar, so three pages cover every start page; the
			// system ID is read from the hidden lblSystemNID labels.
			for (int intPage = 0; intPage < 3; intPage++)
			{
				for (int i = 1; i <= 6; i++)
				{
					if (Visible("picSystem" + i) && Text("lblSystem" + i + "ID") == intSystemID.ToString())
					{
						Tap("picSystem" + i);
						return;
					}
				}
				Tap("picNextPageInSystem");
			}
			throw new InvalidOperationException("No system " + intSystemID);
		}
		#endregion

		#region The bus
		//the commands the stand-in took (the music screen's reads left out), once it has at least intCount of them
		public string[] Bus(int intCount)
		{
			// up to 100 x 50 ms, then 150 ms more so late commands are counted too.
			for (int i = 0; i < 100 && Commands().Length < intCount; i++)
				Thread.Sleep(50);
			Thread.Sleep(150);
			return Commands();
		}

		public string[] Commands()
		{
			return oDevice.GetLines().Where(s => !s.Contains(" read ")).ToArray();
		}
		#endregion
	}
}
