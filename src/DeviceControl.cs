/*
 * A Windows Forms editor for one device address, shown for the bit, word and system device groups.
 * ControlInitialize fills the kind combo box and m_Tbl (numeric kind code to kind name) for the
 * current model. DoDataExchange then either builds an address from the combo, program-number
 * spinner and address text and stores it in m_api["dev,address"], or parses the stored address
 * back into those controls. Selecting a kind moves the combo aside for the spinner when the kind
 * takes a program number, and sets a separator button from the kind's bit or word size.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TOY_ETHR
{
	/// <summary>
	/// DeviceControl の概要の説明です。
	/// </summary>
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DeviceControl
	{
		private System.Windows.Forms.NumericUpDown nuProgNo;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Model codes compare against Get_Model(); device-size codes compare against GetDeviceSize
        /// results.
        /// </summary>
        private ushort TOYO_LSIO_SERIES_PC2 = 1;
        private ushort TOYO_LSIO_SERIES_PC3;
        private ushort TOYO_ETH_SERIES_AUTODETECT = 0;
        private ushort TOYO_ETH_SERIES_PC10STANDARD = 1;
        private ushort TOYO_ETH_SERIES_PC10MODE = 2;
        private ushort TOYO_LSIO_DEVICE_BIT = 1;
		private ushort TOYO_LSIO_DEVICE_WORD = 3;

		private System.Windows.Forms.ComboBox ComboDeviceType;
		private System.Windows.Forms.TextBox EditAddress;

		/// <summary>
		/// The group passed to ControlInitialize, read by the selection handler; DoDataExchange
		/// reads this.Group instead.
		/// </summary>
		private string strGroupInfo = "";

		/// <summary>
		/// Combo layouts for kinds with and without a program number, computed once in the
		/// constructor.
		/// </summary>
		private Point PC3_DevType_Point;
		private int PC3_DevType_Height, PC3_DevType_Width;
		private Point PC2_DevType_Point;
		private int PC2_DevType_Height, PC2_DevType_Width;
		private System.Windows.Forms.Button BtnSep;

		public DeviceControl()
		{
			// この呼び出しは Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			// Must exist before ControlInitialize clears and fills it; DoDataExchange fails while
			// it is empty.
			m_Tbl = new Hashtable();

			ComboDeviceType = (ComboBox)ControlGet("ComboDeviceType");
			EditAddress = (TextBox)ControlGet("EditAddress");

			ComboDeviceType.SelectedIndexChanged +=new EventHandler(DeviceControl_Changed);

			// Device Type ComboBox 's Size & Location.
			PC2_DevType_Height = ComboDeviceType.Height;
			PC2_DevType_Width  = ComboDeviceType.Width;
			PC2_DevType_Point  = ComboDeviceType.Location;

			// The program-number layout narrows the combo by the spinner's width and shifts it
			// right by the same amount, so the spinner fits on its left: combo X=10 width 100,
			// spinner width 30 gives X=40 width 70.
			PC3_DevType_Height = PC2_DevType_Height;
			PC3_DevType_Width  = PC2_DevType_Width - nuProgNo.Width;
			PC3_DevType_Point  = PC2_DevType_Point;
			PC3_DevType_Point.X += nuProgNo.Width;

			BtnSep = (Button)ControlGet("BtnSep");
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.nuProgNo = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.nuProgNo)).BeginInit();
			this.SuspendLayout();
			// 
			// nuProgNo
			// 
			this.nuProgNo.AccessibleDescription = ((string)(resources.GetObject("nuProgNo.AccessibleDescription")));
			this.nuProgNo.AccessibleName = ((string)(resources.GetObject("nuProgNo.AccessibleName")));
			this.nuProgNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nuProgNo.Anchor")));
			this.nuProgNo.BackColor = System.Drawing.SystemColors.Window;
			this.nuProgNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nuProgNo.Dock")));
			this.nuProgNo.Enabled = ((bool)(resources.GetObject("nuProgNo.Enabled")));
			this.nuProgNo.Font = ((System.Drawing.Font)(resources.GetObject("nuProgNo.Font")));
			this.nuProgNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nuProgNo.ImeMode")));
			this.nuProgNo.Location = ((System.Drawing.Point)(resources.GetObject("nuProgNo.Location")));
			this.nuProgNo.Maximum = new System.Decimal(new int[] {
																	3,
																	0,
																	0,
																	0});
			this.nuProgNo.Minimum = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	0});
			this.nuProgNo.Name = "nuProgNo";
			this.nuProgNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nuProgNo.RightToLeft")));
			this.nuProgNo.Size = ((System.Drawing.Size)(resources.GetObject("nuProgNo.Size")));
			this.nuProgNo.TabIndex = ((int)(resources.GetObject("nuProgNo.TabIndex")));
			this.nuProgNo.TabStop = false;
			this.nuProgNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nuProgNo.TextAlign")));
			this.nuProgNo.ThousandsSeparator = ((bool)(resources.GetObject("nuProgNo.ThousandsSeparator")));
			this.nuProgNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nuProgNo.UpDownAlign")));
			this.nuProgNo.Value = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	0});
			this.nuProgNo.Visible = ((bool)(resources.GetObject("nuProgNo.Visible")));
			this.nuProgNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nuProgNo_KeyPress);
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.nuProgNo);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.nuProgNo, 0);
			((System.ComponentModel.ISupportInitialize)(this.nuProgNo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// True for the kinds whose address begins with a program number 1–3; an empty kind returns
		/// false. The table ends at its null entry.
		/// </summary>
		private bool ProgNoExist(string strDevKind){
			if (strDevKind == ""){
				return false;
			}

            Get_Model();

            bool	bRes = false;
			string[] DevTbl = {
								  "X","Y","M","K","L","V","P","T","C","S","N","D","R",
								  "M1","L1","L2","V1","P1","T1","C1","S1","N1",
								  null
							  };
			for (int i=0; DevTbl[i] != null; i++){
				if (strDevKind == DevTbl[i]){
					bRes = true;
					break;
				}
			}
			return bRes;
		}

		/// <summary>
		/// Only kinds listed for the current model are offered. Model 0 and model 2 both list FR
		/// and the digit-suffixed kinds, and model 2 omits B; model 1 omits FR and the
		/// digit-suffixed kinds. Any other model accepts no kind, which leaves the combo and m_Tbl
		/// empty.
		/// </summary>
		private bool DeviceExist(string strDevKind){         
			ushort Model = Get_Model();
            string[] DevTblPC10;

            if (Model == TOYO_ETH_SERIES_AUTODETECT)
            {
                    DevTblPC10 = new string[] {
						"X","Y","M","K","L","V","P","T","C","S","N","D","R","B","H","U",
						"EX","EY","EM","EK","EL","EV","EP","ET","EC","ES","EN",
						"GX","GY","GM","WT","EB","FR",
						"M1","L1","L2","V1","P1","T1","C1","S1","N1",
						null
					};
			}
            else if (Model == TOYO_ETH_SERIES_PC10MODE)
            {
                DevTblPC10 = new string[] {
					"X","Y","M","K","L","V","P","T","C","S","N","D","R","H","U",
					"EX","EY","EM","EK","EL","EV","EP","ET","EC","ES","EN",
					"GX","GY","GM","WT","EB","FR",
					"M1","L1","L2","V1","P1","T1","C1","S1","N1",
					null
				};
            }
            else
            {
                if (Model == TOYO_ETH_SERIES_PC10STANDARD)
                {
					DevTblPC10 = new string[] {
						"X","Y","M","K","L","V","P","T","C","S","N","D","R","B","H","U",
						"EX","EY","EM","EK","EL","EV","EP","ET","EC","ES","EN",
						"GX","GY","GM","WT","EB",
						null
					};
				}
                else
                {
                    return false;
                }
            }

			bool	bRes = false;
            for (int i=0; DevTblPC10[i] != null; i++){
				if (strDevKind == DevTblPC10[i]){
					bRes = true;
					break;
				}
			}
			return bRes;
		}

		#region public function of IControl.
		// 初期化
		public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
			// Both the combo and m_Tbl are rebuilt from scratch on every call, so repeated
			// initialization does not duplicate entries.
			ComboDeviceType.Items.Clear();
			m_Tbl.Clear();
			strGroupInfo = strGroup;
			switch(strGroup) {
				case "guidsystemdevice":
					ControlInitializeData("D", usModel, 0);
					break;
				case "guibitdevice":
				case "guiworddevice":
					ControlInitializeData("X", usModel, 128);
					ControlInitializeData("Y", usModel, 129);
					ControlInitializeData("M", usModel, 130);
					ControlInitializeData("K", usModel, 132);
					ControlInitializeData("L", usModel, 136);
					ControlInitializeData("V", usModel, 131);
					ControlInitializeData("T", usModel, 134);
					ControlInitializeData("C", usModel, 135);
					ControlInitializeData("S", usModel, 1);
					ControlInitializeData("N", usModel, 3);
					ControlInitializeData("D", usModel, 0);
					ControlInitializeData("R", usModel, 2);
					ControlInitializeData("B", usModel, 4);
					ControlInitializeData("H", usModel, 6);
					ControlInitializeData("U", usModel, 5);
					ControlInitializeData("EX", usModel, 144);
					ControlInitializeData("EY", usModel, 145);
					ControlInitializeData("EM", usModel, 146);
					ControlInitializeData("EK", usModel, 148);
					ControlInitializeData("EL", usModel, 152);
					ControlInitializeData("EV", usModel, 147);
					ControlInitializeData("ET", usModel, 150);
					ControlInitializeData("EC", usModel, 151);
					ControlInitializeData("ES", usModel, 17);
					ControlInitializeData("EN", usModel, 19);
					ControlInitializeData("GX", usModel, 160);
					ControlInitializeData("GY", usModel, 161);
					ControlInitializeData("GM", usModel, 162);
					// WT is offered only in the word group.
					if(strGroup == "guiworddevice")
						ControlInitializeData("WT", usModel, 7);
					ControlInitializeData("EB", usModel, 20);

					ControlInitializeData("FR", usModel, 24);

					ControlInitializeData("M1", usModel, 178);
					ControlInitializeData("L1", usModel, 184);
					ControlInitializeData("L2", usModel, 185);
					ControlInitializeData("V1", usModel, 179);
					ControlInitializeData("T1", usModel, 182);
					ControlInitializeData("C1", usModel, 183);
					ControlInitializeData("S1", usModel, 49);
					ControlInitializeData("N1", usModel, 51);
					break;
			}
		}
		//
		private void ControlInitializeData(string strDevKind, ushort usModel, ushort usDevKind)
		{
			// Each accepted kind maps its code to its name. Kinds with a program number also map
			// code+256 and code+512, so all three variants of such a code found in a parsed
			// address resolve to the same combo entry.
			if(!DeviceExist(strDevKind))
				return;

			ComboDeviceType.Items.Add(strDevKind);
			m_Tbl[(int)usDevKind] = strDevKind;
			if (ProgNoExist(strDevKind)){
				m_Tbl[usDevKind + 256] = strDevKind;
				m_Tbl[usDevKind + 512] = strDevKind;
			}
		}
		//
		public override uint DoDataExchange(bool bSave)
		{
			// Returns 0 on success and 0xffffffff on failure, including when no kind was
			// registered.
			if (m_Tbl.Count == 0){
				return 0xffffffff;
			}

			string strAddress;
			ushort Model = Get_Model();

			if (bSave) {
				strAddress = "";
				// A kind with a program number needs a spinner value from 1 to 3. Otherwise the
				// spinner is reset to its minimum and focused, and the save fails.
				if (ProgNoExist(ComboDeviceType.Text)){
					if (nuProgNo.Text != ""){
						ushort us = Convert.ToUInt16(nuProgNo.Text);
						if ((us >= nuProgNo.Minimum) && (us <= nuProgNo.Maximum)){
							strAddress = us.ToString();
						}
					}
					if (strAddress == ""){
						nuProgNo.Value = nuProgNo.Minimum;
						nuProgNo.Text = nuProgNo.Value.ToString();
						nuProgNo.Focus();
						return 0xffffffff;
					}
				}

				#region fill zero .
				// Padding applies only to kind names of two or more characters ending in a digit,
				// such as M1. nCnt counts the leading hex digits of the address text.
				if (EditAddress.Text.Length    >= (1) &&
						ComboDeviceType.Text.Length >  (1) &&
						System.Char.IsDigit(ComboDeviceType.Text[(ComboDeviceType.Text.Length - 1)])) {
					int nCnt = 0;
					while (System.Uri.IsHexDigit(EditAddress.Text[nCnt])) {
						nCnt++;
						if (nCnt >= EditAddress.Text.Length) {
							break;
						}
					}

					// Target width: 2 outside the bit group unless the kind starts with N or S,
					// otherwise 3. In the bit group an N or S kind gets 4 when the text has at
					// most 3 characters, or exactly 4 that are all hex digits.
					int nFill = 3;
					if (this.Group != "guibitdevice" &&
						ComboDeviceType.Text[0] != 'N' &&
						ComboDeviceType.Text[0] != 'S') {
						nFill--;
					} else if (this.Group == "guibitdevice" &&
						(ComboDeviceType.Text[0] == 'N' || ComboDeviceType.Text[0] == 'S')) {
						if (EditAddress.Text.Length   <= (3) ||
					       (EditAddress.Text.Length   == (4) &&
							   nCnt == 4)) {
							   nFill++;
						}
					}

					#region check validity
					// More leading digits than the target width rejects the entry. Fewer are
					// left-padded with zeros: word group, kind T1, program 2, address "7" pads to
					// "07" and yields "2T107".
					if (nCnt > nFill) {
						EditAddress.Focus();
						return 0xffffffff;
					}
					#endregion

					if (nCnt < nFill) {
						string strTemp = "";
						while (nCnt < nFill) {
							strTemp += '0';
							nCnt++;
						}
						EditAddress.Text = strTemp + EditAddress.Text;
					}
				}
				#endregion
				
				strAddress += ComboDeviceType.Text + EditAddress.Text;

				bool bBit = false;
				if (this.Group == "guibitdevice"){
					bBit = true;
				}
				byte[] DeviceItem = null;
				// The built string counts as valid only if it both parses and formats back. The
				// formatted string, not the typed one, is what gets stored.
				if (0 == m_api.StringToDeviceItem(Model, strAddress, ref DeviceItem, bBit) &&
					0 == m_api.DeviceItemToString(Model, DeviceItem, ref strAddress, bBit)){
					m_api["dev,address"] = strAddress;
					return 0;
				}
			}
			else {
				strAddress = (string)m_api["dev,address"];
				bool bBit = false;
				if (this.Group == "guibitdevice"){
					bBit = true;
				}
				byte[] DeviceItem = null;
				if (0 == m_api.StringToDeviceItem(Model, strAddress, ref DeviceItem, bBit)){
					m_api.DeviceItemToString(Model, DeviceItem, ref strAddress, bBit);
					// Bytes 2 and 3 of the parsed item hold the kind code in little-endian order,
					// for example 0x86 and 0x00 give 134, which is looked up in m_Tbl to pick the
					// combo entry.
					ushort us = (ushort)(DeviceItem[2] + (DeviceItem[3] << 8));
					string strCombo = (string)m_Tbl[(int)us];
					if (strCombo != null && strCombo != ""){
						ComboDeviceType.Text = strCombo;
						// For a program-number kind, the first character of the formatted string
						// is read as the program number. The address text then starts after that
						// character plus the kind name, so "2T107" gives spinner 2, kind T1 and
						// address "07".
						int nCnt = strCombo.Length;
						if (ProgNoExist(strCombo)){
							nuProgNo.Text = strAddress.Substring(0, 1);
							nuProgNo.Value = Convert.ToUInt16(nuProgNo.Text);
							nCnt++;
						}
						EditAddress.Text = strAddress.Substring(nCnt);
						return 0;
					}
				}
				// When the stored address does not parse, or its kind is not registered, the
				// group's default address replaces it. The class is 0 for system, 1 for bit and 2
				// otherwise.
				byte ucClass;
				if (this.Group == "guidsystemdevice") {
					ucClass = 0;
				}
				else if (this.Group == "guibitdevice") {
					ucClass = 1;
				}
				else {
					ucClass = 2;
				}
				m_api.GetDefaultAddress(Model, ucClass, ref DeviceItem);
				m_api.DeviceItemToString(Model, DeviceItem, ref strAddress, bBit);
				m_api["dev,address"] = strAddress;

				return base.DoDataExchange(bSave);
			}
			return 0xffffffff;
		}
		//
		private ushort Get_Model()
		{
			// The model is re-read from m_api on each call rather than cached, so it follows the
			// current setting.
			return Convert.ToUInt16(m_api["dev,model"]);
		}
		//
		private void DeviceControl_Changed(object sender, EventArgs e)
		{
			if (ProgNoExist(ComboDeviceType.Text)){
				ComboDeviceType.Height   = PC3_DevType_Height;
				ComboDeviceType.Width    = PC3_DevType_Width;
				ComboDeviceType.Location = PC3_DevType_Point;
				ControlShow("nuProgNo", true);
			}
			else {
				ComboDeviceType.Height   = PC2_DevType_Height;
				ComboDeviceType.Width    = PC2_DevType_Width;
				ComboDeviceType.Location = PC2_DevType_Point;
				ControlShow("nuProgNo", false);
			}

			// The separator button shows "-" for a word-sized kind in the bit group and "W" for a
			// bit-sized kind in the word group. In every other case it is blank and hidden.
			ushort usDeviceSize = GetDeviceSize(ComboDeviceType.Text);
			string strSep = "";
			switch (strGroupInfo) {
				default:
					break;

				case "guidsystemdevice":
					break;

				case "guibitdevice":
					if (usDeviceSize == TOYO_LSIO_DEVICE_WORD) {
						strSep = "-";
					}
					break;

				case "guiworddevice":
					if (usDeviceSize == TOYO_LSIO_DEVICE_BIT) {
						strSep = "W";
					}
					break;
			}

			BtnSep.Text = strSep;
			if (strSep.Length == 0) {
				ControlShow("BtnSep", false);
			}
			else {
				ControlShow("BtnSep", true);
			}
		}

		/// <summary>
		/// Listed kinds are bit-sized; any other name, including an empty one, counts as
		/// word-sized.
		/// </summary>
		private ushort GetDeviceSize(string strDevKind){
			ushort usDeviceSize = TOYO_LSIO_DEVICE_WORD;

			string[] DevTbl = {
								  "X","Y","M","K","L","V","P","T","C",
								  "EX","EY","EM","EK","EL","EV","EP","ET","EC",
								  "GX","GY","GM",
								  "M1","L1","L2","V1","P1","T1","C1",
								  null
							  };
			for (int i=0; DevTbl[i] != null; i++){
				if (strDevKind == DevTbl[i]){
					usDeviceSize = TOYO_LSIO_DEVICE_BIT;
					break;
				}
			}

			return (usDeviceSize);
		}
		
		private void nuProgNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Backspace (character code 8) keeps its default handling. The digits 1–3 set the
			// value directly, and every other key is swallowed, so the spinner never holds text
			// outside its range.
			if (e.KeyChar == 8){
				return;
			}
			if ((e.KeyChar >= '1') && (e.KeyChar <= '3')){
				nuProgNo.Text = e.KeyChar.ToString();
				nuProgNo.Value = Convert.ToDecimal(nuProgNo.Text);
			}
			e.Handled = true;
		}
		#endregion
	}
}
