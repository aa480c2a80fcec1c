// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// Base of a device address panel: device kind, address and separator.
	/// </summary>
	public class DeviceControl : DriverControl
	{
		/// <summary>Kind code to the kind text in ComboDeviceType; filled by the driver.</summary>
		protected Hashtable m_Tbl = new Hashtable();

		public DeviceControl()
		{
			ComboBox combo = new ComboBox();
			combo.Name = "ComboDeviceType";
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Location = new Point(8, 8);
			combo.Size = new Size(100, 21);
			TextBox edit = new TextBox();
			edit.Name = "EditAddress";
			edit.Location = new Point(112, 8);
			edit.Size = new Size(100, 20);
			Button sep = new Button();
			sep.Name = "BtnSep";
			sep.Location = new Point(216, 8);
			sep.Size = new Size(28, 22);
			sep.Visible = false;
			Controls.AddRange(new Control[] { combo, edit, sep });
			Size = new Size(250, 40);
		}

		/// <summary>
		/// Shows the stored "dev,address": its kind selected, its address digits in EditAddress.
		/// Saving is the driver's own.
		/// </summary>
		public override uint DoDataExchange(bool bSave)
		{
			byte[] item = null;
			if (bSave || 0 != m_api.StringToDeviceItem(Convert.ToUInt16(m_api["dev,model"]),
					(string)m_api["dev,address"], ref item, Group == "guibitdevice")) {
				return 0xffffffff;
			}
			string kind = (string)m_Tbl[item[2] + (item[3] << 8)];
			if (kind == null) {
				return 0xffffffff;
			}
			ControlGet("ComboDeviceType").Text = kind;
			ControlGet("EditAddress").Text = Encoding.ASCII.GetString(item, 4, item.Length - 4);
			return 0;
		}
	}
}
