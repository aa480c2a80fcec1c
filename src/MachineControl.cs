/*
 * A WinForms settings panel for a LAN-connected device node that edits an IP address, a port, a
 * series choice and program, link and relay numbers for layers 2 to 4. The constructor fills the
 * series list from the namespace's "String" resource and registers each setting's display title in
 * m_TitleTbl under a "[node],name" key. DoDataExchange moves values between the controls and
 * stored settings through the inherited DDX_Text and DDX_Combo helpers. When saving, it first
 * validates the port. Ticking the multi-layer box rebuilds the layer-count list, and the chosen
 * count enables or resets the per-layer spinners.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using BradeVel.BaseClasses.EditDriver;

using System.Resources;

namespace BradeVel.Drivers.TOY_ETHR
{
	/// <summary>
	/// Summary description for MachineControl.
	/// </summary>
	public class MachineControl : MachineLANControl
	{
		private System.Windows.Forms.Label lIPAddress;
		private System.Windows.Forms.Label lPort;
        private System.Windows.Forms.Button bDefault;

        private System.Windows.Forms.NumericUpDown udPort;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Last port value that DoDataExchange accepted; it is written back into udPort when a save
		/// fails validation.
		/// </summary>
		private decimal m_iPortNo;
		private BradeVel.BaseClasses.EditDriver.IPControl ipControl;
		private System.Windows.Forms.GroupBox gbMultiLayer;
		private System.Windows.Forms.Label lbLayerCount;
		private System.Windows.Forms.CheckBox chMultiLayer;
		private System.Windows.Forms.Label lbProgram;
		private System.Windows.Forms.Label lbLinkNo;
		private System.Windows.Forms.Label lbRelay;
		private System.Windows.Forms.NumericUpDown udProgL2;
		private System.Windows.Forms.NumericUpDown udLinkL2;
		private System.Windows.Forms.NumericUpDown udRelayL2;
		private System.Windows.Forms.NumericUpDown udRelayL3;
		private System.Windows.Forms.NumericUpDown udLinkL3;
		private System.Windows.Forms.NumericUpDown udProgL3;
		private System.Windows.Forms.NumericUpDown udRelayL4;
		private System.Windows.Forms.NumericUpDown udLinkL4;
		private System.Windows.Forms.NumericUpDown udProgL4;
		private System.Windows.Forms.Label lbLayer2;
		private System.Windows.Forms.Label lbLayer3;
		private System.Windows.Forms.Label lbLayer4;
		private System.Windows.Forms.ComboBox cbLayerCount;
		private System.Windows.Forms.ComboBox cbSeries;
		private System.Windows.Forms.Label lbSeries;
		private System.Windows.Forms.Label ModelMsg;
		private System.Windows.Forms.Control ctrl = new System.Windows.Forms.Control("");
		/// <summary>
		/// Key suffixes that are combined as "[node],{suffix}" for both the title table and the
		/// data exchange.
		/// </summary>
		private string DefIpAddress = "ipaddress";
		private string DefPortNo = "portno";
		/// <summary>
		/// Not added to Controls; bDefault_Click uses it only as a DDX_Text target for the model
		/// key.
		/// </summary>
		private System.Windows.Forms.TextBox tModel = new System.Windows.Forms.TextBox();
		private string DefModel = "model";

		/// <summary> 
		/// コンストラクタ
		/// </summary>
		public MachineControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			ControlShow("lbComment", false);
            // The resource base name is the namespace plus ".String". The three series items must
            // stay in this order, because DoDataExchange maps list indexes 0, 1 and 2 to the
            // stored values "0", "1" and "2".
            string strResources =
                    string.Format("{0}.String",
                    GetType().Namespace);
            System.Resources.ResourceManager rscMgr = new System.Resources.ResourceManager(strResources,
                System.Reflection.Assembly.GetExecutingAssembly());

            cbSeries.Items.Add(rscMgr.GetString("AutoDet"));
            cbSeries.Items.Add(rscMgr.GetString("PC3"));
            cbSeries.Items.Add(rscMgr.GetString("PC10"));

            
			//Title Table
			m_TitleTbl[String.Format("[node],{0}", DefIpAddress)] = lIPAddress.Text;
			m_TitleTbl[String.Format("[node],{0}", DefPortNo)]    = lPort.Text;
			m_TitleTbl[String.Format("[node],{0}", DefModel)]    = lbSeries.Text;
			m_TitleTbl[String.Format("[node],{0}", "MultiLayer")]    = chMultiLayer.Text;
			m_TitleTbl[String.Format("[node],{0}", "ProgNoL2")]    = lbLayer2.Text;
			m_TitleTbl[String.Format("[node],{0}", "ProgNoL3")]    = lbLayer3.Text;
			m_TitleTbl[String.Format("[node],{0}", "ProgNoL4")]    = lbLayer4.Text;
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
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

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineControl));
            this.lIPAddress = new System.Windows.Forms.Label();
            this.lPort = new System.Windows.Forms.Label();
            this.udPort = new System.Windows.Forms.NumericUpDown();
            this.bDefault = new System.Windows.Forms.Button();
            this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
            this.gbMultiLayer = new System.Windows.Forms.GroupBox();
            this.cbLayerCount = new System.Windows.Forms.ComboBox();
            this.lbLayer4 = new System.Windows.Forms.Label();
            this.lbLayer3 = new System.Windows.Forms.Label();
            this.udRelayL4 = new System.Windows.Forms.NumericUpDown();
            this.udLinkL4 = new System.Windows.Forms.NumericUpDown();
            this.udProgL4 = new System.Windows.Forms.NumericUpDown();
            this.udRelayL3 = new System.Windows.Forms.NumericUpDown();
            this.udLinkL3 = new System.Windows.Forms.NumericUpDown();
            this.udProgL3 = new System.Windows.Forms.NumericUpDown();
            this.udRelayL2 = new System.Windows.Forms.NumericUpDown();
            this.udLinkL2 = new System.Windows.Forms.NumericUpDown();
            this.udProgL2 = new System.Windows.Forms.NumericUpDown();
            this.lbRelay = new System.Windows.Forms.Label();
            this.lbLinkNo = new System.Windows.Forms.Label();
            this.lbProgram = new System.Windows.Forms.Label();
            this.lbLayerCount = new System.Windows.Forms.Label();
            this.lbLayer2 = new System.Windows.Forms.Label();
            this.chMultiLayer = new System.Windows.Forms.CheckBox();
            this.cbSeries = new System.Windows.Forms.ComboBox();
            this.lbSeries = new System.Windows.Forms.Label();
            this.ModelMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udPort)).BeginInit();
            this.gbMultiLayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL2)).BeginInit();
            this.SuspendLayout();
            // 
            // lIPAddress
            // 
            this.lIPAddress.AccessibleDescription = resources.GetString("lIPAddress.AccessibleDescription");
            this.lIPAddress.AccessibleName = resources.GetString("lIPAddress.AccessibleName");
            this.lIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lIPAddress.Anchor")));
            this.lIPAddress.AutoSize = ((bool)(resources.GetObject("lIPAddress.AutoSize")));
            this.lIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lIPAddress.Dock")));
            this.lIPAddress.Enabled = ((bool)(resources.GetObject("lIPAddress.Enabled")));
            this.lIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("lIPAddress.Font")));
            this.lIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("lIPAddress.Image")));
            this.lIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lIPAddress.ImageAlign")));
            this.lIPAddress.ImageIndex = ((int)(resources.GetObject("lIPAddress.ImageIndex")));
            this.lIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lIPAddress.ImeMode")));
            this.lIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("lIPAddress.Location")));
            this.lIPAddress.Name = "lIPAddress";
            this.lIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lIPAddress.RightToLeft")));
            this.lIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("lIPAddress.Size")));
            this.lIPAddress.TabIndex = ((int)(resources.GetObject("lIPAddress.TabIndex")));
            this.lIPAddress.Text = resources.GetString("lIPAddress.Text");
            this.lIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lIPAddress.TextAlign")));
            this.lIPAddress.Visible = ((bool)(resources.GetObject("lIPAddress.Visible")));
            // 
            // lPort
            // 
            this.lPort.AccessibleDescription = resources.GetString("lPort.AccessibleDescription");
            this.lPort.AccessibleName = resources.GetString("lPort.AccessibleName");
            this.lPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lPort.Anchor")));
            this.lPort.AutoSize = ((bool)(resources.GetObject("lPort.AutoSize")));
            this.lPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lPort.Dock")));
            this.lPort.Enabled = ((bool)(resources.GetObject("lPort.Enabled")));
            this.lPort.Font = ((System.Drawing.Font)(resources.GetObject("lPort.Font")));
            this.lPort.Image = ((System.Drawing.Image)(resources.GetObject("lPort.Image")));
            this.lPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lPort.ImageAlign")));
            this.lPort.ImageIndex = ((int)(resources.GetObject("lPort.ImageIndex")));
            this.lPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lPort.ImeMode")));
            this.lPort.Location = ((System.Drawing.Point)(resources.GetObject("lPort.Location")));
            this.lPort.Name = "lPort";
            this.lPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lPort.RightToLeft")));
            this.lPort.Size = ((System.Drawing.Size)(resources.GetObject("lPort.Size")));
            this.lPort.TabIndex = ((int)(resources.GetObject("lPort.TabIndex")));
            this.lPort.Text = resources.GetString("lPort.Text");
            this.lPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lPort.TextAlign")));
            this.lPort.Visible = ((bool)(resources.GetObject("lPort.Visible")));
            // 
            // udPort
            // 
            this.udPort.AccessibleDescription = resources.GetString("udPort.AccessibleDescription");
            this.udPort.AccessibleName = resources.GetString("udPort.AccessibleName");
            this.udPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udPort.Anchor")));
            this.udPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udPort.Dock")));
            this.udPort.Enabled = ((bool)(resources.GetObject("udPort.Enabled")));
            this.udPort.Font = ((System.Drawing.Font)(resources.GetObject("udPort.Font")));
            this.udPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udPort.ImeMode")));
            this.udPort.Location = ((System.Drawing.Point)(resources.GetObject("udPort.Location")));
            this.udPort.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.udPort.Minimum = new decimal(new int[] {
            1025,
            0,
            0,
            0});
            this.udPort.Name = "udPort";
            this.udPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udPort.RightToLeft")));
            this.udPort.Size = ((System.Drawing.Size)(resources.GetObject("udPort.Size")));
            this.udPort.TabIndex = ((int)(resources.GetObject("udPort.TabIndex")));
            this.udPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udPort.TextAlign")));
            this.udPort.ThousandsSeparator = ((bool)(resources.GetObject("udPort.ThousandsSeparator")));
            this.udPort.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udPort.UpDownAlign")));
            this.udPort.Value = new decimal(new int[] {
            1025,
            0,
            0,
            0});
            this.udPort.Visible = ((bool)(resources.GetObject("udPort.Visible")));
            this.udPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udPort_KeyPress);
            // 
            // bDefault
            // 
            this.bDefault.AccessibleDescription = resources.GetString("bDefault.AccessibleDescription");
            this.bDefault.AccessibleName = resources.GetString("bDefault.AccessibleName");
            this.bDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bDefault.Anchor")));
            this.bDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bDefault.BackgroundImage")));
            this.bDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bDefault.Dock")));
            this.bDefault.Enabled = ((bool)(resources.GetObject("bDefault.Enabled")));
            this.bDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bDefault.FlatStyle")));
            this.bDefault.Font = ((System.Drawing.Font)(resources.GetObject("bDefault.Font")));
            this.bDefault.Image = ((System.Drawing.Image)(resources.GetObject("bDefault.Image")));
            this.bDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bDefault.ImageAlign")));
            this.bDefault.ImageIndex = ((int)(resources.GetObject("bDefault.ImageIndex")));
            this.bDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bDefault.ImeMode")));
            this.bDefault.Location = ((System.Drawing.Point)(resources.GetObject("bDefault.Location")));
            this.bDefault.Name = "bDefault";
            this.bDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bDefault.RightToLeft")));
            this.bDefault.Size = ((System.Drawing.Size)(resources.GetObject("bDefault.Size")));
            this.bDefault.TabIndex = ((int)(resources.GetObject("bDefault.TabIndex")));
            this.bDefault.Text = resources.GetString("bDefault.Text");
            this.bDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bDefault.TextAlign")));
            this.bDefault.Visible = ((bool)(resources.GetObject("bDefault.Visible")));
            this.bDefault.Click += new System.EventHandler(this.bDefault_Click);
            // 
            // ipControl
            // 
            this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
            this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
            this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
            this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
            this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
            this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
            this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
            this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
            this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
            this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
            this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
            this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
            this.ipControl.Name = "ipControl";
            this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
            this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
            this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
            this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
            // 
            // gbMultiLayer
            // 
            this.gbMultiLayer.AccessibleDescription = resources.GetString("gbMultiLayer.AccessibleDescription");
            this.gbMultiLayer.AccessibleName = resources.GetString("gbMultiLayer.AccessibleName");
            this.gbMultiLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbMultiLayer.Anchor")));
            this.gbMultiLayer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbMultiLayer.BackgroundImage")));
            this.gbMultiLayer.Controls.Add(this.cbLayerCount);
            this.gbMultiLayer.Controls.Add(this.lbLayer4);
            this.gbMultiLayer.Controls.Add(this.lbLayer3);
            this.gbMultiLayer.Controls.Add(this.udRelayL4);
            this.gbMultiLayer.Controls.Add(this.udLinkL4);
            this.gbMultiLayer.Controls.Add(this.udProgL4);
            this.gbMultiLayer.Controls.Add(this.udRelayL3);
            this.gbMultiLayer.Controls.Add(this.udLinkL3);
            this.gbMultiLayer.Controls.Add(this.udProgL3);
            this.gbMultiLayer.Controls.Add(this.udRelayL2);
            this.gbMultiLayer.Controls.Add(this.udLinkL2);
            this.gbMultiLayer.Controls.Add(this.udProgL2);
            this.gbMultiLayer.Controls.Add(this.lbRelay);
            this.gbMultiLayer.Controls.Add(this.lbLinkNo);
            this.gbMultiLayer.Controls.Add(this.lbProgram);
            this.gbMultiLayer.Controls.Add(this.lbLayerCount);
            this.gbMultiLayer.Controls.Add(this.lbLayer2);
            this.gbMultiLayer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbMultiLayer.Dock")));
            this.gbMultiLayer.Enabled = ((bool)(resources.GetObject("gbMultiLayer.Enabled")));
            this.gbMultiLayer.Font = ((System.Drawing.Font)(resources.GetObject("gbMultiLayer.Font")));
            this.gbMultiLayer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbMultiLayer.ImeMode")));
            this.gbMultiLayer.Location = ((System.Drawing.Point)(resources.GetObject("gbMultiLayer.Location")));
            this.gbMultiLayer.Name = "gbMultiLayer";
            this.gbMultiLayer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbMultiLayer.RightToLeft")));
            this.gbMultiLayer.Size = ((System.Drawing.Size)(resources.GetObject("gbMultiLayer.Size")));
            this.gbMultiLayer.TabIndex = ((int)(resources.GetObject("gbMultiLayer.TabIndex")));
            this.gbMultiLayer.TabStop = false;
            this.gbMultiLayer.Text = resources.GetString("gbMultiLayer.Text");
            this.gbMultiLayer.Visible = ((bool)(resources.GetObject("gbMultiLayer.Visible")));
            // 
            // cbLayerCount
            // 
            this.cbLayerCount.AccessibleDescription = resources.GetString("cbLayerCount.AccessibleDescription");
            this.cbLayerCount.AccessibleName = resources.GetString("cbLayerCount.AccessibleName");
            this.cbLayerCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbLayerCount.Anchor")));
            this.cbLayerCount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbLayerCount.BackgroundImage")));
            this.cbLayerCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbLayerCount.Dock")));
            this.cbLayerCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLayerCount.Enabled = ((bool)(resources.GetObject("cbLayerCount.Enabled")));
            this.cbLayerCount.Font = ((System.Drawing.Font)(resources.GetObject("cbLayerCount.Font")));
            this.cbLayerCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbLayerCount.ImeMode")));
            this.cbLayerCount.IntegralHeight = ((bool)(resources.GetObject("cbLayerCount.IntegralHeight")));
            this.cbLayerCount.ItemHeight = ((int)(resources.GetObject("cbLayerCount.ItemHeight")));
            this.cbLayerCount.Items.AddRange(new object[] {
            resources.GetString("cbLayerCount.Items"),
            resources.GetString("cbLayerCount.Items1"),
            resources.GetString("cbLayerCount.Items2")});
            this.cbLayerCount.Location = ((System.Drawing.Point)(resources.GetObject("cbLayerCount.Location")));
            this.cbLayerCount.MaxDropDownItems = ((int)(resources.GetObject("cbLayerCount.MaxDropDownItems")));
            this.cbLayerCount.MaxLength = ((int)(resources.GetObject("cbLayerCount.MaxLength")));
            this.cbLayerCount.Name = "cbLayerCount";
            this.cbLayerCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbLayerCount.RightToLeft")));
            this.cbLayerCount.Size = ((System.Drawing.Size)(resources.GetObject("cbLayerCount.Size")));
            this.cbLayerCount.TabIndex = ((int)(resources.GetObject("cbLayerCount.TabIndex")));
            this.cbLayerCount.Text = resources.GetString("cbLayerCount.Text");
            this.cbLayerCount.Visible = ((bool)(resources.GetObject("cbLayerCount.Visible")));
            this.cbLayerCount.SelectedIndexChanged += new System.EventHandler(this.cbLayerCount_SelectedIndexChanged);
            // 
            // lbLayer4
            // 
            this.lbLayer4.AccessibleDescription = resources.GetString("lbLayer4.AccessibleDescription");
            this.lbLayer4.AccessibleName = resources.GetString("lbLayer4.AccessibleName");
            this.lbLayer4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLayer4.Anchor")));
            this.lbLayer4.AutoSize = ((bool)(resources.GetObject("lbLayer4.AutoSize")));
            this.lbLayer4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLayer4.Dock")));
            this.lbLayer4.Enabled = ((bool)(resources.GetObject("lbLayer4.Enabled")));
            this.lbLayer4.Font = ((System.Drawing.Font)(resources.GetObject("lbLayer4.Font")));
            this.lbLayer4.Image = ((System.Drawing.Image)(resources.GetObject("lbLayer4.Image")));
            this.lbLayer4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer4.ImageAlign")));
            this.lbLayer4.ImageIndex = ((int)(resources.GetObject("lbLayer4.ImageIndex")));
            this.lbLayer4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLayer4.ImeMode")));
            this.lbLayer4.Location = ((System.Drawing.Point)(resources.GetObject("lbLayer4.Location")));
            this.lbLayer4.Name = "lbLayer4";
            this.lbLayer4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLayer4.RightToLeft")));
            this.lbLayer4.Size = ((System.Drawing.Size)(resources.GetObject("lbLayer4.Size")));
            this.lbLayer4.TabIndex = ((int)(resources.GetObject("lbLayer4.TabIndex")));
            this.lbLayer4.Text = resources.GetString("lbLayer4.Text");
            this.lbLayer4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer4.TextAlign")));
            this.lbLayer4.Visible = ((bool)(resources.GetObject("lbLayer4.Visible")));
            // 
            // lbLayer3
            // 
            this.lbLayer3.AccessibleDescription = resources.GetString("lbLayer3.AccessibleDescription");
            this.lbLayer3.AccessibleName = resources.GetString("lbLayer3.AccessibleName");
            this.lbLayer3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLayer3.Anchor")));
            this.lbLayer3.AutoSize = ((bool)(resources.GetObject("lbLayer3.AutoSize")));
            this.lbLayer3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLayer3.Dock")));
            this.lbLayer3.Enabled = ((bool)(resources.GetObject("lbLayer3.Enabled")));
            this.lbLayer3.Font = ((System.Drawing.Font)(resources.GetObject("lbLayer3.Font")));
            this.lbLayer3.Image = ((System.Drawing.Image)(resources.GetObject("lbLayer3.Image")));
            this.lbLayer3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer3.ImageAlign")));
            this.lbLayer3.ImageIndex = ((int)(resources.GetObject("lbLayer3.ImageIndex")));
            this.lbLayer3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLayer3.ImeMode")));
            this.lbLayer3.Location = ((System.Drawing.Point)(resources.GetObject("lbLayer3.Location")));
            this.lbLayer3.Name = "lbLayer3";
            this.lbLayer3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLayer3.RightToLeft")));
            this.lbLayer3.Size = ((System.Drawing.Size)(resources.GetObject("lbLayer3.Size")));
            this.lbLayer3.TabIndex = ((int)(resources.GetObject("lbLayer3.TabIndex")));
            this.lbLayer3.Text = resources.GetString("lbLayer3.Text");
            this.lbLayer3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer3.TextAlign")));
            this.lbLayer3.Visible = ((bool)(resources.GetObject("lbLayer3.Visible")));
            // 
            // udRelayL4
            // 
            this.udRelayL4.AccessibleDescription = resources.GetString("udRelayL4.AccessibleDescription");
            this.udRelayL4.AccessibleName = resources.GetString("udRelayL4.AccessibleName");
            this.udRelayL4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRelayL4.Anchor")));
            this.udRelayL4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRelayL4.Dock")));
            this.udRelayL4.Enabled = ((bool)(resources.GetObject("udRelayL4.Enabled")));
            this.udRelayL4.Font = ((System.Drawing.Font)(resources.GetObject("udRelayL4.Font")));
            this.udRelayL4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRelayL4.ImeMode")));
            this.udRelayL4.Location = ((System.Drawing.Point)(resources.GetObject("udRelayL4.Location")));
            this.udRelayL4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udRelayL4.Name = "udRelayL4";
            this.udRelayL4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRelayL4.RightToLeft")));
            this.udRelayL4.Size = ((System.Drawing.Size)(resources.GetObject("udRelayL4.Size")));
            this.udRelayL4.TabIndex = ((int)(resources.GetObject("udRelayL4.TabIndex")));
            this.udRelayL4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRelayL4.TextAlign")));
            this.udRelayL4.ThousandsSeparator = ((bool)(resources.GetObject("udRelayL4.ThousandsSeparator")));
            this.udRelayL4.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRelayL4.UpDownAlign")));
            this.udRelayL4.Visible = ((bool)(resources.GetObject("udRelayL4.Visible")));
            // 
            // udLinkL4
            // 
            this.udLinkL4.AccessibleDescription = resources.GetString("udLinkL4.AccessibleDescription");
            this.udLinkL4.AccessibleName = resources.GetString("udLinkL4.AccessibleName");
            this.udLinkL4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udLinkL4.Anchor")));
            this.udLinkL4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udLinkL4.Dock")));
            this.udLinkL4.Enabled = ((bool)(resources.GetObject("udLinkL4.Enabled")));
            this.udLinkL4.Font = ((System.Drawing.Font)(resources.GetObject("udLinkL4.Font")));
            this.udLinkL4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udLinkL4.ImeMode")));
            this.udLinkL4.Location = ((System.Drawing.Point)(resources.GetObject("udLinkL4.Location")));
            this.udLinkL4.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udLinkL4.Name = "udLinkL4";
            this.udLinkL4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udLinkL4.RightToLeft")));
            this.udLinkL4.Size = ((System.Drawing.Size)(resources.GetObject("udLinkL4.Size")));
            this.udLinkL4.TabIndex = ((int)(resources.GetObject("udLinkL4.TabIndex")));
            this.udLinkL4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udLinkL4.TextAlign")));
            this.udLinkL4.ThousandsSeparator = ((bool)(resources.GetObject("udLinkL4.ThousandsSeparator")));
            this.udLinkL4.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udLinkL4.UpDownAlign")));
            this.udLinkL4.Visible = ((bool)(resources.GetObject("udLinkL4.Visible")));
            // 
            // udProgL4
            // 
            this.udProgL4.AccessibleDescription = resources.GetString("udProgL4.AccessibleDescription");
            this.udProgL4.AccessibleName = resources.GetString("udProgL4.AccessibleName");
            this.udProgL4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udProgL4.Anchor")));
            this.udProgL4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udProgL4.Dock")));
            this.udProgL4.Enabled = ((bool)(resources.GetObject("udProgL4.Enabled")));
            this.udProgL4.Font = ((System.Drawing.Font)(resources.GetObject("udProgL4.Font")));
            this.udProgL4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udProgL4.ImeMode")));
            this.udProgL4.Location = ((System.Drawing.Point)(resources.GetObject("udProgL4.Location")));
            this.udProgL4.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.udProgL4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL4.Name = "udProgL4";
            this.udProgL4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udProgL4.RightToLeft")));
            this.udProgL4.Size = ((System.Drawing.Size)(resources.GetObject("udProgL4.Size")));
            this.udProgL4.TabIndex = ((int)(resources.GetObject("udProgL4.TabIndex")));
            this.udProgL4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udProgL4.TextAlign")));
            this.udProgL4.ThousandsSeparator = ((bool)(resources.GetObject("udProgL4.ThousandsSeparator")));
            this.udProgL4.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udProgL4.UpDownAlign")));
            this.udProgL4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL4.Visible = ((bool)(resources.GetObject("udProgL4.Visible")));
            // 
            // udRelayL3
            // 
            this.udRelayL3.AccessibleDescription = resources.GetString("udRelayL3.AccessibleDescription");
            this.udRelayL3.AccessibleName = resources.GetString("udRelayL3.AccessibleName");
            this.udRelayL3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRelayL3.Anchor")));
            this.udRelayL3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRelayL3.Dock")));
            this.udRelayL3.Enabled = ((bool)(resources.GetObject("udRelayL3.Enabled")));
            this.udRelayL3.Font = ((System.Drawing.Font)(resources.GetObject("udRelayL3.Font")));
            this.udRelayL3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRelayL3.ImeMode")));
            this.udRelayL3.Location = ((System.Drawing.Point)(resources.GetObject("udRelayL3.Location")));
            this.udRelayL3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udRelayL3.Name = "udRelayL3";
            this.udRelayL3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRelayL3.RightToLeft")));
            this.udRelayL3.Size = ((System.Drawing.Size)(resources.GetObject("udRelayL3.Size")));
            this.udRelayL3.TabIndex = ((int)(resources.GetObject("udRelayL3.TabIndex")));
            this.udRelayL3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRelayL3.TextAlign")));
            this.udRelayL3.ThousandsSeparator = ((bool)(resources.GetObject("udRelayL3.ThousandsSeparator")));
            this.udRelayL3.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRelayL3.UpDownAlign")));
            this.udRelayL3.Visible = ((bool)(resources.GetObject("udRelayL3.Visible")));
            // 
            // udLinkL3
            // 
            this.udLinkL3.AccessibleDescription = resources.GetString("udLinkL3.AccessibleDescription");
            this.udLinkL3.AccessibleName = resources.GetString("udLinkL3.AccessibleName");
            this.udLinkL3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udLinkL3.Anchor")));
            this.udLinkL3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udLinkL3.Dock")));
            this.udLinkL3.Enabled = ((bool)(resources.GetObject("udLinkL3.Enabled")));
            this.udLinkL3.Font = ((System.Drawing.Font)(resources.GetObject("udLinkL3.Font")));
            this.udLinkL3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udLinkL3.ImeMode")));
            this.udLinkL3.Location = ((System.Drawing.Point)(resources.GetObject("udLinkL3.Location")));
            this.udLinkL3.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udLinkL3.Name = "udLinkL3";
            this.udLinkL3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udLinkL3.RightToLeft")));
            this.udLinkL3.Size = ((System.Drawing.Size)(resources.GetObject("udLinkL3.Size")));
            this.udLinkL3.TabIndex = ((int)(resources.GetObject("udLinkL3.TabIndex")));
            this.udLinkL3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udLinkL3.TextAlign")));
            this.udLinkL3.ThousandsSeparator = ((bool)(resources.GetObject("udLinkL3.ThousandsSeparator")));
            this.udLinkL3.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udLinkL3.UpDownAlign")));
            this.udLinkL3.Visible = ((bool)(resources.GetObject("udLinkL3.Visible")));
            // 
            // udProgL3
            // 
            this.udProgL3.AccessibleDescription = resources.GetString("udProgL3.AccessibleDescription");
            this.udProgL3.AccessibleName = resources.GetString("udProgL3.AccessibleName");
            this.udProgL3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udProgL3.Anchor")));
            this.udProgL3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udProgL3.Dock")));
            this.udProgL3.Enabled = ((bool)(resources.GetObject("udProgL3.Enabled")));
            this.udProgL3.Font = ((System.Drawing.Font)(resources.GetObject("udProgL3.Font")));
            this.udProgL3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udProgL3.ImeMode")));
            this.udProgL3.Location = ((System.Drawing.Point)(resources.GetObject("udProgL3.Location")));
            this.udProgL3.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.udProgL3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL3.Name = "udProgL3";
            this.udProgL3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udProgL3.RightToLeft")));
            this.udProgL3.Size = ((System.Drawing.Size)(resources.GetObject("udProgL3.Size")));
            this.udProgL3.TabIndex = ((int)(resources.GetObject("udProgL3.TabIndex")));
            this.udProgL3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udProgL3.TextAlign")));
            this.udProgL3.ThousandsSeparator = ((bool)(resources.GetObject("udProgL3.ThousandsSeparator")));
            this.udProgL3.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udProgL3.UpDownAlign")));
            this.udProgL3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL3.Visible = ((bool)(resources.GetObject("udProgL3.Visible")));
            // 
            // udRelayL2
            // 
            this.udRelayL2.AccessibleDescription = resources.GetString("udRelayL2.AccessibleDescription");
            this.udRelayL2.AccessibleName = resources.GetString("udRelayL2.AccessibleName");
            this.udRelayL2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRelayL2.Anchor")));
            this.udRelayL2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRelayL2.Dock")));
            this.udRelayL2.Enabled = ((bool)(resources.GetObject("udRelayL2.Enabled")));
            this.udRelayL2.Font = ((System.Drawing.Font)(resources.GetObject("udRelayL2.Font")));
            this.udRelayL2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRelayL2.ImeMode")));
            this.udRelayL2.Location = ((System.Drawing.Point)(resources.GetObject("udRelayL2.Location")));
            this.udRelayL2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udRelayL2.Name = "udRelayL2";
            this.udRelayL2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRelayL2.RightToLeft")));
            this.udRelayL2.Size = ((System.Drawing.Size)(resources.GetObject("udRelayL2.Size")));
            this.udRelayL2.TabIndex = ((int)(resources.GetObject("udRelayL2.TabIndex")));
            this.udRelayL2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRelayL2.TextAlign")));
            this.udRelayL2.ThousandsSeparator = ((bool)(resources.GetObject("udRelayL2.ThousandsSeparator")));
            this.udRelayL2.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRelayL2.UpDownAlign")));
            this.udRelayL2.Visible = ((bool)(resources.GetObject("udRelayL2.Visible")));
            // 
            // udLinkL2
            // 
            this.udLinkL2.AccessibleDescription = resources.GetString("udLinkL2.AccessibleDescription");
            this.udLinkL2.AccessibleName = resources.GetString("udLinkL2.AccessibleName");
            this.udLinkL2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udLinkL2.Anchor")));
            this.udLinkL2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udLinkL2.Dock")));
            this.udLinkL2.Enabled = ((bool)(resources.GetObject("udLinkL2.Enabled")));
            this.udLinkL2.Font = ((System.Drawing.Font)(resources.GetObject("udLinkL2.Font")));
            this.udLinkL2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udLinkL2.ImeMode")));
            this.udLinkL2.Location = ((System.Drawing.Point)(resources.GetObject("udLinkL2.Location")));
            this.udLinkL2.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udLinkL2.Name = "udLinkL2";
            this.udLinkL2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udLinkL2.RightToLeft")));
            this.udLinkL2.Size = ((System.Drawing.Size)(resources.GetObject("udLinkL2.Size")));
            this.udLinkL2.TabIndex = ((int)(resources.GetObject("udLinkL2.TabIndex")));
            this.udLinkL2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udLinkL2.TextAlign")));
            this.udLinkL2.ThousandsSeparator = ((bool)(resources.GetObject("udLinkL2.ThousandsSeparator")));
            this.udLinkL2.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udLinkL2.UpDownAlign")));
            this.udLinkL2.Visible = ((bool)(resources.GetObject("udLinkL2.Visible")));
            // 
            // udProgL2
            // 
            this.udProgL2.AccessibleDescription = resources.GetString("udProgL2.AccessibleDescription");
            this.udProgL2.AccessibleName = resources.GetString("udProgL2.AccessibleName");
            this.udProgL2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udProgL2.Anchor")));
            this.udProgL2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udProgL2.Dock")));
            this.udProgL2.Enabled = ((bool)(resources.GetObject("udProgL2.Enabled")));
            this.udProgL2.Font = ((System.Drawing.Font)(resources.GetObject("udProgL2.Font")));
            this.udProgL2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udProgL2.ImeMode")));
            this.udProgL2.Location = ((System.Drawing.Point)(resources.GetObject("udProgL2.Location")));
            this.udProgL2.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.udProgL2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL2.Name = "udProgL2";
            this.udProgL2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udProgL2.RightToLeft")));
            this.udProgL2.Size = ((System.Drawing.Size)(resources.GetObject("udProgL2.Size")));
            this.udProgL2.TabIndex = ((int)(resources.GetObject("udProgL2.TabIndex")));
            this.udProgL2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udProgL2.TextAlign")));
            this.udProgL2.ThousandsSeparator = ((bool)(resources.GetObject("udProgL2.ThousandsSeparator")));
            this.udProgL2.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udProgL2.UpDownAlign")));
            this.udProgL2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udProgL2.Visible = ((bool)(resources.GetObject("udProgL2.Visible")));
            // 
            // lbRelay
            // 
            this.lbRelay.AccessibleDescription = resources.GetString("lbRelay.AccessibleDescription");
            this.lbRelay.AccessibleName = resources.GetString("lbRelay.AccessibleName");
            this.lbRelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRelay.Anchor")));
            this.lbRelay.AutoSize = ((bool)(resources.GetObject("lbRelay.AutoSize")));
            this.lbRelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRelay.Dock")));
            this.lbRelay.Enabled = ((bool)(resources.GetObject("lbRelay.Enabled")));
            this.lbRelay.Font = ((System.Drawing.Font)(resources.GetObject("lbRelay.Font")));
            this.lbRelay.Image = ((System.Drawing.Image)(resources.GetObject("lbRelay.Image")));
            this.lbRelay.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRelay.ImageAlign")));
            this.lbRelay.ImageIndex = ((int)(resources.GetObject("lbRelay.ImageIndex")));
            this.lbRelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRelay.ImeMode")));
            this.lbRelay.Location = ((System.Drawing.Point)(resources.GetObject("lbRelay.Location")));
            this.lbRelay.Name = "lbRelay";
            this.lbRelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRelay.RightToLeft")));
            this.lbRelay.Size = ((System.Drawing.Size)(resources.GetObject("lbRelay.Size")));
            this.lbRelay.TabIndex = ((int)(resources.GetObject("lbRelay.TabIndex")));
            this.lbRelay.Text = resources.GetString("lbRelay.Text");
            this.lbRelay.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRelay.TextAlign")));
            this.lbRelay.Visible = ((bool)(resources.GetObject("lbRelay.Visible")));
            // 
            // lbLinkNo
            // 
            this.lbLinkNo.AccessibleDescription = resources.GetString("lbLinkNo.AccessibleDescription");
            this.lbLinkNo.AccessibleName = resources.GetString("lbLinkNo.AccessibleName");
            this.lbLinkNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLinkNo.Anchor")));
            this.lbLinkNo.AutoSize = ((bool)(resources.GetObject("lbLinkNo.AutoSize")));
            this.lbLinkNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLinkNo.Dock")));
            this.lbLinkNo.Enabled = ((bool)(resources.GetObject("lbLinkNo.Enabled")));
            this.lbLinkNo.Font = ((System.Drawing.Font)(resources.GetObject("lbLinkNo.Font")));
            this.lbLinkNo.Image = ((System.Drawing.Image)(resources.GetObject("lbLinkNo.Image")));
            this.lbLinkNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLinkNo.ImageAlign")));
            this.lbLinkNo.ImageIndex = ((int)(resources.GetObject("lbLinkNo.ImageIndex")));
            this.lbLinkNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLinkNo.ImeMode")));
            this.lbLinkNo.Location = ((System.Drawing.Point)(resources.GetObject("lbLinkNo.Location")));
            this.lbLinkNo.Name = "lbLinkNo";
            this.lbLinkNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLinkNo.RightToLeft")));
            this.lbLinkNo.Size = ((System.Drawing.Size)(resources.GetObject("lbLinkNo.Size")));
            this.lbLinkNo.TabIndex = ((int)(resources.GetObject("lbLinkNo.TabIndex")));
            this.lbLinkNo.Text = resources.GetString("lbLinkNo.Text");
            this.lbLinkNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLinkNo.TextAlign")));
            this.lbLinkNo.Visible = ((bool)(resources.GetObject("lbLinkNo.Visible")));
            // 
            // lbProgram
            // 
            this.lbProgram.AccessibleDescription = resources.GetString("lbProgram.AccessibleDescription");
            this.lbProgram.AccessibleName = resources.GetString("lbProgram.AccessibleName");
            this.lbProgram.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbProgram.Anchor")));
            this.lbProgram.AutoSize = ((bool)(resources.GetObject("lbProgram.AutoSize")));
            this.lbProgram.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbProgram.Dock")));
            this.lbProgram.Enabled = ((bool)(resources.GetObject("lbProgram.Enabled")));
            this.lbProgram.Font = ((System.Drawing.Font)(resources.GetObject("lbProgram.Font")));
            this.lbProgram.Image = ((System.Drawing.Image)(resources.GetObject("lbProgram.Image")));
            this.lbProgram.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbProgram.ImageAlign")));
            this.lbProgram.ImageIndex = ((int)(resources.GetObject("lbProgram.ImageIndex")));
            this.lbProgram.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbProgram.ImeMode")));
            this.lbProgram.Location = ((System.Drawing.Point)(resources.GetObject("lbProgram.Location")));
            this.lbProgram.Name = "lbProgram";
            this.lbProgram.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbProgram.RightToLeft")));
            this.lbProgram.Size = ((System.Drawing.Size)(resources.GetObject("lbProgram.Size")));
            this.lbProgram.TabIndex = ((int)(resources.GetObject("lbProgram.TabIndex")));
            this.lbProgram.Text = resources.GetString("lbProgram.Text");
            this.lbProgram.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbProgram.TextAlign")));
            this.lbProgram.Visible = ((bool)(resources.GetObject("lbProgram.Visible")));
            // 
            // lbLayerCount
            // 
            this.lbLayerCount.AccessibleDescription = resources.GetString("lbLayerCount.AccessibleDescription");
            this.lbLayerCount.AccessibleName = resources.GetString("lbLayerCount.AccessibleName");
            this.lbLayerCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLayerCount.Anchor")));
            this.lbLayerCount.AutoSize = ((bool)(resources.GetObject("lbLayerCount.AutoSize")));
            this.lbLayerCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLayerCount.Dock")));
            this.lbLayerCount.Enabled = ((bool)(resources.GetObject("lbLayerCount.Enabled")));
            this.lbLayerCount.Font = ((System.Drawing.Font)(resources.GetObject("lbLayerCount.Font")));
            this.lbLayerCount.Image = ((System.Drawing.Image)(resources.GetObject("lbLayerCount.Image")));
            this.lbLayerCount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayerCount.ImageAlign")));
            this.lbLayerCount.ImageIndex = ((int)(resources.GetObject("lbLayerCount.ImageIndex")));
            this.lbLayerCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLayerCount.ImeMode")));
            this.lbLayerCount.Location = ((System.Drawing.Point)(resources.GetObject("lbLayerCount.Location")));
            this.lbLayerCount.Name = "lbLayerCount";
            this.lbLayerCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLayerCount.RightToLeft")));
            this.lbLayerCount.Size = ((System.Drawing.Size)(resources.GetObject("lbLayerCount.Size")));
            this.lbLayerCount.TabIndex = ((int)(resources.GetObject("lbLayerCount.TabIndex")));
            this.lbLayerCount.Text = resources.GetString("lbLayerCount.Text");
            this.lbLayerCount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayerCount.TextAlign")));
            this.lbLayerCount.Visible = ((bool)(resources.GetObject("lbLayerCount.Visible")));
            // 
            // lbLayer2
            // 
            this.lbLayer2.AccessibleDescription = resources.GetString("lbLayer2.AccessibleDescription");
            this.lbLayer2.AccessibleName = resources.GetString("lbLayer2.AccessibleName");
            this.lbLayer2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLayer2.Anchor")));
            this.lbLayer2.AutoSize = ((bool)(resources.GetObject("lbLayer2.AutoSize")));
            this.lbLayer2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLayer2.Dock")));
            this.lbLayer2.Enabled = ((bool)(resources.GetObject("lbLayer2.Enabled")));
            this.lbLayer2.Font = ((System.Drawing.Font)(resources.GetObject("lbLayer2.Font")));
            this.lbLayer2.Image = ((System.Drawing.Image)(resources.GetObject("lbLayer2.Image")));
            this.lbLayer2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer2.ImageAlign")));
            this.lbLayer2.ImageIndex = ((int)(resources.GetObject("lbLayer2.ImageIndex")));
            this.lbLayer2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLayer2.ImeMode")));
            this.lbLayer2.Location = ((System.Drawing.Point)(resources.GetObject("lbLayer2.Location")));
            this.lbLayer2.Name = "lbLayer2";
            this.lbLayer2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLayer2.RightToLeft")));
            this.lbLayer2.Size = ((System.Drawing.Size)(resources.GetObject("lbLayer2.Size")));
            this.lbLayer2.TabIndex = ((int)(resources.GetObject("lbLayer2.TabIndex")));
            this.lbLayer2.Text = resources.GetString("lbLayer2.Text");
            this.lbLayer2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLayer2.TextAlign")));
            this.lbLayer2.Visible = ((bool)(resources.GetObject("lbLayer2.Visible")));
            // 
            // chMultiLayer
            // 
            this.chMultiLayer.AccessibleDescription = resources.GetString("chMultiLayer.AccessibleDescription");
            this.chMultiLayer.AccessibleName = resources.GetString("chMultiLayer.AccessibleName");
            this.chMultiLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chMultiLayer.Anchor")));
            this.chMultiLayer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chMultiLayer.Appearance")));
            this.chMultiLayer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chMultiLayer.BackgroundImage")));
            this.chMultiLayer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultiLayer.CheckAlign")));
            this.chMultiLayer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chMultiLayer.Dock")));
            this.chMultiLayer.Enabled = ((bool)(resources.GetObject("chMultiLayer.Enabled")));
            this.chMultiLayer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chMultiLayer.FlatStyle")));
            this.chMultiLayer.Font = ((System.Drawing.Font)(resources.GetObject("chMultiLayer.Font")));
            this.chMultiLayer.Image = ((System.Drawing.Image)(resources.GetObject("chMultiLayer.Image")));
            this.chMultiLayer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultiLayer.ImageAlign")));
            this.chMultiLayer.ImageIndex = ((int)(resources.GetObject("chMultiLayer.ImageIndex")));
            this.chMultiLayer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chMultiLayer.ImeMode")));
            this.chMultiLayer.Location = ((System.Drawing.Point)(resources.GetObject("chMultiLayer.Location")));
            this.chMultiLayer.Name = "chMultiLayer";
            this.chMultiLayer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chMultiLayer.RightToLeft")));
            this.chMultiLayer.Size = ((System.Drawing.Size)(resources.GetObject("chMultiLayer.Size")));
            this.chMultiLayer.TabIndex = ((int)(resources.GetObject("chMultiLayer.TabIndex")));
            this.chMultiLayer.Text = resources.GetString("chMultiLayer.Text");
            this.chMultiLayer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultiLayer.TextAlign")));
            this.chMultiLayer.Visible = ((bool)(resources.GetObject("chMultiLayer.Visible")));
            this.chMultiLayer.CheckedChanged += new System.EventHandler(this.chMultiLayer_CheckedChanged);
            // 
            // cbSeries
            // 
            this.cbSeries.AccessibleDescription = resources.GetString("cbSeries.AccessibleDescription");
            this.cbSeries.AccessibleName = resources.GetString("cbSeries.AccessibleName");
            this.cbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSeries.Anchor")));
            this.cbSeries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSeries.BackgroundImage")));
            this.cbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSeries.Dock")));
            this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeries.Enabled = ((bool)(resources.GetObject("cbSeries.Enabled")));
            this.cbSeries.Font = ((System.Drawing.Font)(resources.GetObject("cbSeries.Font")));
            this.cbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSeries.ImeMode")));
            this.cbSeries.IntegralHeight = ((bool)(resources.GetObject("cbSeries.IntegralHeight")));
            this.cbSeries.ItemHeight = ((int)(resources.GetObject("cbSeries.ItemHeight")));
            this.cbSeries.Location = ((System.Drawing.Point)(resources.GetObject("cbSeries.Location")));
            this.cbSeries.MaxDropDownItems = ((int)(resources.GetObject("cbSeries.MaxDropDownItems")));
            this.cbSeries.MaxLength = ((int)(resources.GetObject("cbSeries.MaxLength")));
            this.cbSeries.Name = "cbSeries";
            this.cbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSeries.RightToLeft")));
            this.cbSeries.Size = ((System.Drawing.Size)(resources.GetObject("cbSeries.Size")));
            this.cbSeries.TabIndex = ((int)(resources.GetObject("cbSeries.TabIndex")));
            this.cbSeries.Text = resources.GetString("cbSeries.Text");
            this.cbSeries.Visible = ((bool)(resources.GetObject("cbSeries.Visible")));
            // 
            // lbSeries
            // 
            this.lbSeries.AccessibleDescription = resources.GetString("lbSeries.AccessibleDescription");
            this.lbSeries.AccessibleName = resources.GetString("lbSeries.AccessibleName");
            this.lbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeries.Anchor")));
            this.lbSeries.AutoSize = ((bool)(resources.GetObject("lbSeries.AutoSize")));
            this.lbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeries.Dock")));
            this.lbSeries.Enabled = ((bool)(resources.GetObject("lbSeries.Enabled")));
            this.lbSeries.Font = ((System.Drawing.Font)(resources.GetObject("lbSeries.Font")));
            this.lbSeries.Image = ((System.Drawing.Image)(resources.GetObject("lbSeries.Image")));
            this.lbSeries.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.ImageAlign")));
            this.lbSeries.ImageIndex = ((int)(resources.GetObject("lbSeries.ImageIndex")));
            this.lbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeries.ImeMode")));
            this.lbSeries.Location = ((System.Drawing.Point)(resources.GetObject("lbSeries.Location")));
            this.lbSeries.Name = "lbSeries";
            this.lbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeries.RightToLeft")));
            this.lbSeries.Size = ((System.Drawing.Size)(resources.GetObject("lbSeries.Size")));
            this.lbSeries.TabIndex = ((int)(resources.GetObject("lbSeries.TabIndex")));
            this.lbSeries.Text = resources.GetString("lbSeries.Text");
            this.lbSeries.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.TextAlign")));
            this.lbSeries.Visible = ((bool)(resources.GetObject("lbSeries.Visible")));
            // 
            // ModelMsg
            // 
            this.ModelMsg.AccessibleDescription = resources.GetString("ModelMsg.AccessibleDescription");
            this.ModelMsg.AccessibleName = resources.GetString("ModelMsg.AccessibleName");
            this.ModelMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ModelMsg.Anchor")));
            this.ModelMsg.AutoSize = ((bool)(resources.GetObject("ModelMsg.AutoSize")));
            this.ModelMsg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ModelMsg.Dock")));
            this.ModelMsg.Enabled = ((bool)(resources.GetObject("ModelMsg.Enabled")));
            this.ModelMsg.Font = ((System.Drawing.Font)(resources.GetObject("ModelMsg.Font")));
            this.ModelMsg.Image = ((System.Drawing.Image)(resources.GetObject("ModelMsg.Image")));
            this.ModelMsg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.ImageAlign")));
            this.ModelMsg.ImageIndex = ((int)(resources.GetObject("ModelMsg.ImageIndex")));
            this.ModelMsg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ModelMsg.ImeMode")));
            this.ModelMsg.Location = ((System.Drawing.Point)(resources.GetObject("ModelMsg.Location")));
            this.ModelMsg.Name = "ModelMsg";
            this.ModelMsg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ModelMsg.RightToLeft")));
            this.ModelMsg.Size = ((System.Drawing.Size)(resources.GetObject("ModelMsg.Size")));
            this.ModelMsg.TabIndex = ((int)(resources.GetObject("ModelMsg.TabIndex")));
            this.ModelMsg.Text = resources.GetString("ModelMsg.Text");
            this.ModelMsg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.TextAlign")));
            this.ModelMsg.Visible = ((bool)(resources.GetObject("ModelMsg.Visible")));
            // 
            // MachineControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ModelMsg);
            this.Controls.Add(this.cbSeries);
            this.Controls.Add(this.lbSeries);
            this.Controls.Add(this.lPort);
            this.Controls.Add(this.udPort);
            this.Controls.Add(this.lIPAddress);
            this.Controls.Add(this.ipControl);
            this.Controls.Add(this.chMultiLayer);
            this.Controls.Add(this.gbMultiLayer);
            this.Controls.Add(this.bDefault);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Controls.SetChildIndex(this.bDefault, 0);
            this.Controls.SetChildIndex(this.gbMultiLayer, 0);
            this.Controls.SetChildIndex(this.chMultiLayer, 0);
            this.Controls.SetChildIndex(this.ipControl, 0);
            this.Controls.SetChildIndex(this.lIPAddress, 0);
            this.Controls.SetChildIndex(this.udPort, 0);
            this.Controls.SetChildIndex(this.lPort, 0);
            this.Controls.SetChildIndex(this.lbSeries, 0);
            this.Controls.SetChildIndex(this.cbSeries, 0);
            this.Controls.SetChildIndex(this.ModelMsg, 0);
            ((System.ComponentModel.ISupportInitialize)(this.udPort)).EndInit();
            this.gbMultiLayer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRelayL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLinkL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udProgL2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region 入力チェック
		/// <summary>
		/// MachineEntryChkNum
		/// </summary>
		/// <param name="strNumUD">NumericUpDown Name</param>
		/// <returns>true   :入力値正常、false:入力値異常</returns>
		private bool MachineEntryChkNum(string strNumUD) 
		{
			// The cast throws if the named control is not a NumericUpDown.
			NumericUpDown numUD = (NumericUpDown)ControlGet(strNumUD);

			string Buf ="";

			int    i;
			// Strips leading zeros but never looks at the last character. For "00080" Buf becomes
			// "80"; for "0" or "000" Buf stays empty.
			for(i = 0; i< numUD.Text.Length-1; i++){
				if(numUD.Text[i] != '0'){
					Buf=numUD.Text.Substring(i,numUD.Text.Length-i);
					break;
				}
			}
			string strMax = numUD.Maximum.ToString();
			// Rejects input with more significant digits than Maximum before converting it. With
			// Maximum 65534, "123456" fails here.
			if(Buf.Length > strMax.Length){
				return false;
			}
			if(numUD.Text.Length <= 0){
				return false;
			}

			decimal iTmp = new decimal(0);
			try{
				// Non-numeric text throws during conversion and is reported as invalid rather than
				// propagated.
				iTmp = Convert.ToDecimal(numUD.Text);
			}catch{
				return false;
			}
			if(iTmp < numUD.Minimum || iTmp > numUD.Maximum){
				return false;
			}
			// Writing the text back normalises it, so "01025" becomes "1025", and then commits
			// Value.
			numUD.Text = iTmp.ToString();
			numUD.Value = iTmp;
			return true;
		}
		#endregion

		#region DoDataExchange
		public override uint DoDataExchange(bool bSave) 
		{
			// Validation runs only when saving. On failure udPort reverts to the last accepted
			// port, and 65535 is returned before any value is exchanged.
			if(bSave){
				bool ret = true;
				
				if(MachineEntryChkNum("udPort") == false){
					ret = false;
					udPort.Value = m_iPortNo;
					udPort.Text = m_iPortNo.ToString();
				}

				if(ret == false){
					return 65535;
				}
			}

			this.DDX_Combo(bSave, cbSeries, String.Format("[node],{0}", DefModel),
				new string[]{"0", "1", "2"});
			DDX_Text(bSave, ipControl, String.Format("[node],{0}", DefIpAddress));
		    DDX_Text(bSave, udPort,  String.Format("[node],{0}", DefPortNo));
			// Keeps the exchanged port as the value that a later invalid entry falls back to.
			m_iPortNo = udPort.Value;
            this.DoDataExchangeMultiLayer(bSave);

			return 0;
		}
		#endregion

		#region 繧､繝吶Φ繝医ワ繝ｳ繝峨Λ
		private void bDefault_Click(object sender, System.EventArgs e)
		{
			// Loads the model key into the hidden tModel box, not into cbSeries.
			SetDefaultValue(true);
			DDX_Text(false, tModel,  String.Format("[node],{0}", DefModel));
		}

		private void udPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Swallows printable characters other than '0' to '9' (0x30 to 0x39). Control
			// characters below 0x20, such as backspace, still pass through.
			if ((e.KeyChar >= 0x20) && (e.KeyChar < 0x30 || e.KeyChar >= 0x3A)) {
				e.Handled = true;
			}
		}

		#endregion

		private void chMultiLayer_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateLayerCount(chMultiLayer.Checked);
		}

		/// <summary>
		/// Clearing the items resets the selection to -1, so setting index 0 always raises
		/// SelectedIndexChanged. That applies the enable rules for "2" when multi-layer is on, or
		/// for "1" when it is off.
		/// </summary>
		private void UpdateLayerCount(bool bMultiLayer)
		{
			if(bMultiLayer){
				cbLayerCount.Enabled = true;
				cbLayerCount.Items.Clear();
				cbLayerCount.Items.Add("2");
				cbLayerCount.Items.Add("3");
				cbLayerCount.Items.Add("4");
			}else{
				cbLayerCount.Items.Clear();
				cbLayerCount.Items.Add("1");
				cbLayerCount.Enabled = false;
			}
			cbLayerCount.SelectedIndex = 0;
		}

		/// <summary>
		/// Counts 2 to 4 only enable spinners and keep their values. "1" or any other text resets
		/// every layer to program 1, link 0 and relay 0, and disables all of them.
		/// </summary>
		private void cbLayerCount_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (cbLayerCount.Text)
			{
				case "2":
					udProgL2.Enabled = udLinkL2.Enabled = udRelayL2.Enabled = true;
					udProgL3.Enabled = udLinkL3.Enabled = udRelayL3.Enabled = false;
					udProgL4.Enabled = udLinkL4.Enabled = udRelayL4.Enabled = false;
					break;
				case "3":
					udProgL2.Enabled = udLinkL2.Enabled = udRelayL2.Enabled = true;
					udProgL3.Enabled = udLinkL3.Enabled = udRelayL3.Enabled = true;
					udProgL4.Enabled = udLinkL4.Enabled = udRelayL4.Enabled = false;
					break;
				case "4":
					udProgL2.Enabled = udLinkL2.Enabled = udRelayL2.Enabled = true;
					udProgL3.Enabled = udLinkL3.Enabled = udRelayL3.Enabled = true;
					udProgL4.Enabled = udLinkL4.Enabled = udRelayL4.Enabled = true;
					break;
				case "1":
				default:
					udProgL2.Value = udProgL3.Value = udProgL4.Value = 1;
					udProgL2.Enabled = udProgL3.Enabled = udProgL4.Enabled = false;
					udLinkL2.Value = udLinkL3.Value = udLinkL4.Value = 0;
					udLinkL2.Enabled = udLinkL3.Enabled = udLinkL4.Enabled = false;
					udRelayL2.Value = udRelayL3.Value = udRelayL4.Value = 0;
					udRelayL2.Enabled = udRelayL3.Enabled = udRelayL4.Enabled = false;
					break;
			}
		}

		private void DoDataExchangeMultiLayer(bool bSave)
		{
			// Stays 1 when saving, so the per-layer summary lines below are added only when
			// loading.
			int iLayerCount = 1;
			int iLayerCountTmp;

			if(!bSave){
				if(m_api[String.Format("[node],{0}", "MultiLayer")] != null){
					// int.Parse throws on a stored value that is not numeric. Values outside 1 to
					// 4 are ignored and leave the count at 1. For example, a stored "3" ticks the
					// checkbox and offers items 2, 3 and 4.
					iLayerCountTmp = int.Parse(m_api[String.Format("[node],{0}", "MultiLayer")].ToString());
					if(iLayerCountTmp >= 1 && iLayerCountTmp <= 4){
						iLayerCount = iLayerCountTmp;
					}
				}
				bool bMultiLayer = iLayerCount>1 && iLayerCount<=4;
				chMultiLayer.Checked = bMultiLayer;
				// This must run before the item list is copied below, so that the list matches the
				// loaded multi-layer state.
				UpdateLayerCount(bMultiLayer);
			}
			String[] strArray;
			// The current item texts are used as DDX_Combo's value list, so each item's own text
			// is its stored value.
			strArray = new String[cbLayerCount.Items.Count];
			for(int i=0;i<cbLayerCount.Items.Count;i++){
				strArray[i] = cbLayerCount.Items[i].ToString();
			}
			if(m_IsSummary){
				AddSummary(String.Format("[node],{0}", "MultiLayer"), chMultiLayer.Checked?"ON":"OFF");
			}else{
				DDX_Combo(bSave, cbLayerCount, String.Format("[node],{0}", "MultiLayer"), strArray);
			}
			if(m_IsSummary){
				if(iLayerCount >= 2){
					// Formats a layer as program.link.relay with the relay padded to three digits.
					// For example, program 2, link 1 and relay 5 give "2.1.005".
					AddSummary(String.Format("[node],{0}", "ProgNoL2"), String.Format("{0}.{1}.{2:000}", 
						udProgL2.Value,udLinkL2.Value,udRelayL2.Value));
				}
				if(iLayerCount >= 3){
					AddSummary(String.Format("[node],{0}", "ProgNoL3"), String.Format("{0}.{1}.{2:000}", 
						udProgL3.Value,udLinkL3.Value,udRelayL3.Value));
				}
				if(iLayerCount >= 4){
					AddSummary(String.Format("[node],{0}", "ProgNoL4"), String.Format("{0}.{1}.{2:000}", 
						udProgL4.Value,udLinkL4.Value,udRelayL4.Value));
				}
			}else{
				// All nine layer fields are exchanged whatever the layer count is. Disabled layers
				// carry the reset values.
				DDX_Text(bSave, udProgL2, String.Format("[node],{0}", "ProgNoL2"));
				DDX_Text(bSave, udProgL3, String.Format("[node],{0}", "ProgNoL3"));
				DDX_Text(bSave, udProgL4, String.Format("[node],{0}", "ProgNoL4"));
				DDX_Text(bSave, udLinkL2, String.Format("[node],{0}", "LinkNoL2"));
				DDX_Text(bSave, udLinkL3, String.Format("[node],{0}", "LinkNoL3"));
				DDX_Text(bSave, udLinkL4, String.Format("[node],{0}", "LinkNoL4"));
				DDX_Text(bSave, udRelayL2, String.Format("[node],{0}", "RelayNoL2"));
				DDX_Text(bSave, udRelayL3, String.Format("[node],{0}", "RelayNoL3"));
				DDX_Text(bSave, udRelayL4, String.Format("[node],{0}", "RelayNoL4"));
			}

		}
	}
}
