// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// Base of a PLC node panel on LAN.
	/// </summary>
	public class MachineLANControl : DriverControl
	{
		public MachineLANControl()
		{
			Label lbComment = new Label();
			lbComment.Name = "lbComment";
			lbComment.Location = new Point(8, 300);
			Controls.Add(lbComment);
			Size = new Size(380, 320);
		}
	}
}
