// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// Base of a LAN port panel: the own port number and a default button.
	/// </summary>
	public class PortLANControl : DriverControl
	{
		private enMode m_TcpMode;

		public PortLANControl()
		{
			Label lbMyPort = new Label();
			lbMyPort.Text = "Own port no.";
			lbMyPort.Location = new Point(8, 12);
			lbMyPort.Size = new Size(100, 16);
			NumericUpDown udMyPort = new NumericUpDown();
			udMyPort.Name = "udMyPort";
			udMyPort.Maximum = 65535;
			udMyPort.Location = new Point(112, 8);
			udMyPort.Size = new Size(80, 20);
			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.Size = new Size(80, 24);
			Controls.AddRange(new Control[] { lbMyPort, udMyPort, bnDefault });
			Size = new Size(300, 72);
			m_TitleTbl["[lan],myport"] = lbMyPort.Text;
		}

		public enMode TcpMode
		{
			get { return m_TcpMode; }
			set { m_TcpMode = value; }
		}

		public override uint DoDataExchange(bool bSave)
		{
			DDX_Text(bSave, ControlGet("udMyPort"), "[lan],myport");
			if (bSave) {
				m_api["[lan],tcpmode"] = ((int)m_TcpMode).ToString();
			}
			return 0;
		}
	}
}
