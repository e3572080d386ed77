/*
 * Checks the registration screen the panel starts on: the site title, the loopback address the
 * fixture sets, the machine code, the running clock, and how wrong or empty licences are refused.
 */
using System;
using System.Threading;
using Xunit;

namespace GALLANIX_Automation.Tests
{
	[Collection("Panel")]
	public class StartTests
	{
		private readonly PanelFixture P;

		public StartTests(PanelFixture oFixture)
		{
			P = oFixture;
			P.Panel();
		}

		[Fact]
		public void StartsOnTheRegistrationScreenWithTheSiteAndClock()
		{
			Assert.Equal("GALLANIX Demo Home", P.Text("lblTitle"));
			Assert.Equal("IP:127.0.0.1", P.Text("lblLocalIP"));
			Assert.True(P.Visible("panReg"));
			// Child index 0 puts panReg in front of every other control of the form.
			Assert.Equal(0, P.Ui(() => P.oForm.Controls.GetChildIndex(P.Ctl<System.Windows.Forms.Control>("panReg"))));
			Assert.StartsWith("CE-", P.Text("lblMachineCode"));

			Assert.True(P.Until(() => P.Text("lblCurDateTime") != ""));
			string strTime = P.Text("lblCurDateTime");
			// The date is expected as the panel's month name, then day and year.
			Assert.Contains(" " + pblFunction.pblGetMonthNote(DateTime.Now.Month) + " " + DateTime.Now.Day + "," + DateTime.Now.Year, strTime);
			Thread.Sleep(1300);
			// The text must change within 1.3 seconds, so the clock is refreshed at least that
			// often.
			Assert.NotEqual(strTime, P.Text("lblCurDateTime"));
		}

		[Fact]
		public void AWrongOrEmptyLicenceIsRefusedAndEditingClearsTheHint()
		{
			Assert.Equal("GALLANIX-CE-", P.Text("txtLicense"));
			P.Ui(() => P.Ctl<System.Windows.Forms.TextBox>("txtLicense").Text = "GALLANIX-CE-0000-0000-0000");
			P.Tap("btnRegister");
			Assert.Equal("Your license is incorrect!", P.Text("lblHint"));

			P.Ui(() => P.Ctl<System.Windows.Forms.TextBox>("txtLicense").Text = "");
			// Editing the licence clears the refusal hint.
			Assert.Equal("", P.Text("lblHint"));
			P.Tap("btnRegister");
			Assert.Equal("Your license is incorrect!", P.Text("lblHint"));
			Assert.True(P.Visible("panReg"));
		}
	}
}
