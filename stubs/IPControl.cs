// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// Entry of an IPv4 address in four fields, read and written through Text.
	/// </summary>
	public class IPControl : UserControl
	{
		private TextBox[] m_Fields = new TextBox[4];

		public IPControl()
		{
			for (int i = 0; i < m_Fields.Length; i++) {
				if (i > 0) {
					Label dot = new Label();
					dot.Text = ".";
					dot.Location = new Point(i * 40 - 8, 4);
					dot.Size = new Size(8, 16);
					Controls.Add(dot);
				}
				TextBox field = new TextBox();
				field.MaxLength = 3;
				field.Location = new Point(i * 40, 0);
				field.Size = new Size(32, 20);
				field.KeyPress += new KeyPressEventHandler(Field_KeyPress);
				m_Fields[i] = field;
				Controls.Add(field);
			}
			Size = new Size(160, 22);
		}

		/// <summary>
		/// The address as "a.b.c.d" from the digits of each field, which a paste can mix with other
		/// text; a field without digits reads as 0, a larger one than 255 as 255.
		/// </summary>
		public override string Text
		{
			get {
				string[] parts = new string[m_Fields.Length];
				for (int i = 0; i < parts.Length; i++) {
					string digits = new string(Array.FindAll(m_Fields[i].Text.ToCharArray(), c => c >= '0' && c <= '9'));
					parts[i] = digits == "" ? "0" : Math.Min(int.Parse(digits), 255).ToString();
				}
				return String.Join(".", parts);
			}
			set {
				string[] parts = (value == null ? "" : value).Split('.');
				for (int i = 0; i < m_Fields.Length; i++) {
					m_Fields[i].Text = i < parts.Length ? parts[i] : "";
				}
			}
		}

		// Digits and control keys only; '.' moves on to the next field.
		private void Field_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '.') {
				SelectNextControl((Control)sender, true, true, false, false);
			}
			if (e.KeyChar >= 0x20 && (e.KeyChar < '0' || e.KeyChar > '9')) {
				e.Handled = true;
			}
		}
	}
}
