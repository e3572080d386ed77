using System.Drawing;
using System.Windows.Forms;

namespace GALLANIX_Automation
{
	public class pblSysFunction
	{
		//selects the next or previous item, wrapping at the ends
		public static void pblcboIndexChange(ComboBox cboTarget, bool blnNext)
		{
			int intCount = cboTarget.Items.Count;
			if (intCount == 0)
				return;

			// Wraps around: with 3 items, next from 2 gives 0, and previous with nothing selected
			// (-1) gives 2.
			int intIndex = cboTarget.SelectedIndex + (blnNext ? 1 : -1);
			if (intIndex >= intCount)
				intIndex = 0;
			else if (intIndex < 0)
				intIndex = intCount - 1;
			cboTarget.SelectedIndex = intIndex;
		}

		//shows the new picture in the box and disposes the one it replaces
		public static void pblpicSetImage(PictureBox picTarget, Image imgNew)
		{
			// imgNew must not be the image already shown, or it gets disposed.
			Image imgOld = picTarget.Image;
			picTarget.Image = imgNew;
			if (imgOld != null)
				imgOld.Dispose();
		}

		public static string pblGetIconRooPath()
		{
			return pblVariable.gstrRootPathOfIcon;
		}
	}
}
