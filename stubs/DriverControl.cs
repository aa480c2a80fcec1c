// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// Base of the settings panels: exchanges control values with the driver's settings store.
	/// </summary>
	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPI m_api;
		/// <summary>Setting key to the title that the summary shows for it.</summary>
		protected Hashtable m_TitleTbl = new Hashtable();
		protected bool m_IsSummary;
		private string m_Group;
		private List<string> m_Keys = new List<string>();
		private List<string> m_Summary = new List<string>();

		public DriverAPI DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		/// <summary>
		/// The child control of that name, nested ones included; null when there is none.
		/// </summary>
		public Control ControlGet(string name)
		{
			Control[] found = Controls.Find(name, true);
			return found.Length > 0 ? found[0] : null;
		}

		public void ControlShow(string name, bool visible)
		{
			ControlGet(name).Visible = visible;
		}

		/// <summary>
		/// Copies the control's text into the store under key, or back; a missing value leaves the
		/// control as it is.
		/// </summary>
		protected void DDX_Text(bool bSave, Control control, string key)
		{
			Remember(key);
			if (bSave) {
				// A spin box takes typed text only when it validates, which reading Value does.
				if (control is NumericUpDown) {
					decimal taken = ((NumericUpDown)control).Value;
				}
				m_api[key] = control.Text;
			}
			else if (m_api[key] != null) {
				// A spin box takes a number as its value, kept within its range.
				NumericUpDown spin = control as NumericUpDown;
				decimal number;
				if (spin != null && decimal.TryParse(m_api[key].ToString(), out number)) {
					spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, number));
				}
				else {
					control.Text = m_api[key].ToString();
				}
			}
			if (m_IsSummary) {
				AddSummary(key, control.Text);
			}
		}

		/// <summary>
		/// Saves the code of the selected item; loads by selecting the item whose code is stored.
		/// </summary>
		protected void DDX_Combo(bool bSave, ComboBox combo, string key, string[] codes)
		{
			Remember(key);
			if (bSave) {
				if (combo.SelectedIndex >= 0 && combo.SelectedIndex < codes.Length) {
					m_api[key] = codes[combo.SelectedIndex];
				}
			}
			else if (m_api[key] != null) {
				int index = Array.IndexOf(codes, m_api[key].ToString());
				if (index >= 0) {
					combo.SelectedIndex = index;
				}
			}
			if (m_IsSummary) {
				AddSummary(key, combo.Text);
			}
		}

		private void Remember(string key)
		{
			if (!m_Keys.Contains(key)) {
				m_Keys.Add(key);
			}
		}

		/// <summary>
		/// Puts the driver's defaults back for the keys this panel exchanges; when bUpdate, reloads
		/// the panel from the store.
		/// </summary>
		public void SetDefaultValue(bool bUpdate)
		{
			foreach (string key in m_Keys) {
				if (m_api.Defaults.ContainsKey(key)) {
					m_api[key] = m_api.Defaults[key];
				}
			}
			if (bUpdate) {
				DoDataExchange(false);
			}
		}

		protected void AddSummary(string key, string value)
		{
			object title = m_TitleTbl[key];
			m_Summary.Add(String.Format("{0}: {1}", title != null ? title : key, value));
		}

		/// <summary>
		/// Loads the panel, then loads it once more in summary mode, in which the exchanges add
		/// what their controls show; one line an entry.
		/// </summary>
		public string GetSummary()
		{
			DoDataExchange(false);
			m_Summary.Clear();
			m_IsSummary = true;
			DoDataExchange(false);
			m_IsSummary = false;
			return String.Join(Environment.NewLine, m_Summary.ToArray());
		}

		public virtual void ControlInitialize(string group, ushort model, string address)
		{
		}

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}
	}
}
