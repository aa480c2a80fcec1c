/*
 * Port settings control that reuses controls its base class creates, looked up by name: it limits
 * the port box to 1025–65534, selects server mode and pins the default button to the bottom-right
 * corner, where a click restores defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BradeVel;
using BradeVel.BaseClasses.EditDriver;


namespace BradeVel.Drivers.TOY_ETHR
{
	public class PortControl : PortLANControl
	{
		private IContainer components;
		private NumericUpDown udMyPort;


		public PortControl()
		{
			InitializeComponent();
			udMyPort = (NumericUpDown)ControlGet("udMyPort");
			udMyPort.Minimum = 1025;
			udMyPort.Maximum = 65534;
			TcpMode = enMode.Server;

			Button bn = (Button)ControlGet("bnDefault");
			bn.Click += new EventHandler(bnDefault_Click);
			// Aligns the button's right and bottom edges with the control's, e.g. a 300x200
			// control and a 75x23 button give (225, 177).
			bn.Location = new Point(this.Size.Width - bn.Size.Width, this.Size.Height - bn.Size.Height);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}

		private void bnDefault_Click(object sender, EventArgs e)
		{
			SetDefaultValue(true);
		}
	}
}
