using Calrinia_Daq;
using ProcessingWindow;
using SettingWindow.Properties;
using System;
using System.Windows.Forms;


namespace SettingWindow
{
    public partial class WLAN_Station : Procwin
    {
        /// <summary>
        /// Mode value meaning WLAN off; GetAllInfo compares against it, and ClearWindow and
        /// SetWinIsolationEnable assign it.
        /// </summary>
        private const int WLAN_Mode_OFF = 0;

        private const int WLAN_Mode_WLAN = 1;

        /// <summary>
        /// Current mode; any value other than WLAN_Mode_OFF is reported as the Mode_WinIn text.
        /// </summary>
        private int m_WlanMode;



        public string SerialNumber { get; set; }



        public WLAN_Station()
        {
            InitializeComponent();
        }



        private void WLAN_Station_Load(object sender, EventArgs e)
        {
            // Index 1 matches the default that ClearWindow restores.
            cb_DHCPMode.SelectedIndex = 1;

            //キープアライブの設定
            cb_KeepAlive.Items.Clear();
            // With the list cleared just above, it holds exactly these four items in this order:
            // index 0 off, 1 thirty seconds, 2 one minute, 3 ten minutes, with off preselected.
            // GetAllInfo returns the index, so reordering the items changes what callers receive.
            cb_KeepAlive.Items.Add(Resources.KeepAlive_Off);
            cb_KeepAlive.Items.Add(Resources.KeepAlive_30Sec);
            cb_KeepAlive.Items.Add(Resources.KeepAlive_1min);
            cb_KeepAlive.Items.Add(Resources.KeepAlive_10min);
            cb_KeepAlive.SelectedIndex = 0;

        }



        /// <summary>
        /// 情報取得
        /// </summary>
        /// <param name="stMode">WLANモード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS1</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="sLocalPort">ローカルポート番号</param>
        /// <param name="sRemoteAddress">リモートアドレス</param>
        /// <param name="sRemotePort">リモートポート番号</param>
        public override void GetAllInfo(
            out string stMode, out string stDHCP, out string stAddress, out string stMask,
            out string stGateway, out int iKeepAlive, out string stFQDN, out string stDNS1,
            out string stDNS2, out string sLocalPort, out string sRemoteAddress, out string sRemotePort)

        {
            // Only WLAN_Mode_OFF maps to the Mode_Off text; every other value, such as
            // WLAN_Mode_WLAN, maps to Mode_WinIn.
            stMode        = m_WlanMode == WLAN_Mode_OFF ? Resources.Mode_Off : Resources.Mode_WinIn;
            stDHCP        = cb_DHCPMode.Text;
            // Addresses are read from Tag, not Text; a null Tag makes ToString throw, so
            // ClearWindow or equivalent setup must run first.
            stAddress     = mte_Address.Tag.ToString();
            stMask        = mte_Mask.Tag.ToString();
            stGateway     = mte_Gateway.Tag.ToString();
            // An index into the four-item list built on load, or -1 when nothing is selected.
            iKeepAlive    = cb_KeepAlive.SelectedIndex;
            stFQDN        = tb_FQDNName.Text;
            stDNS1        = mte_DNSServer1.Tag.ToString();
            stDNS2        = mte_DNSServer2.Tag.ToString();
            // Ports are returned as raw text without parsing.
            sLocalPort    = tb_DestLocalPort.Text;
            sRemoteAddress= ipAdd_Remote.Tag.ToString();
            sRemotePort   = tb_DestRemotePort.Text;

        }

        /// <summary>
        /// 画面クリア
        /// </summary>
        public override void ClearWindow()
        {

            // Clearing also forces WLAN off, so GetAllInfo then reports the Mode_Off text.
            m_WlanMode = WLAN_Mode_OFF;
            cb_DHCPMode.SelectedIndex = 1;

            mte_Address.Tag     = "0.0.0.0";
            mte_Mask.Tag        = "0.0.0.0";
            mte_Gateway.Tag     = "0.0.0.0";
            mte_DNSServer1.Tag  = "0.0.0.0";
            mte_DNSServer2.Tag  = "0.0.0.0";
            ipAdd_Remote.Tag    = "0.0.0.0";

            tb_DestLocalPort.Text     = "0";
            tb_DestRemotePort.Text    = "0";
            // CommonUseClass.I_OFF must be -1 or a valid index into the keep-alive list, or the
            // assignment throws.
            cb_KeepAlive.SelectedIndex = CommonUseClass.I_OFF; ;
            if (rb_DHCP.Checked)
            {
                mte_Address.Tag    = "0.0.0.0";
                mte_Mask.Tag       = "0.0.0.0";
                mte_Gateway.Tag    = "0.0.0.0";
                mte_DNSServer1.Tag = "0.0.0.0";
                mte_DNSServer2.Tag = "0.0.0.0";
            }
            else if (rb_Static.Checked)
            {
                mte_Address.Tag    = "0.0.0.0";
                mte_Mask.Tag       = "0.0.0.0";
                mte_Gateway.Tag    = "0.0.0.0";
                mte_DNSServer1.Tag = "0.0.0.0";
                mte_DNSServer2.Tag = "0.0.0.0";

            }
            ipAdd_Remote.Tag  = "0.0.0.0";
            tb_DestLocalPort.Text = "0";
        }


        /// <summary>
        /// 指定したLANの設定情報を取得する
        /// </summary>
        /// <param name="sLanName">取得対象LAN名を指定する
        /// Lan1～Lan4</param>
        /// <param name="stMode">モード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS1</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="stLocalPort">ローカルポート番号</param>
        /// <param name="stRemoteAddress">リモートアドレス</param>
        /// <param name="stRemotePort">リモートポート番号</param>
        public override void GetInfo(string sLanName,	// Lan1 ～ Lan4
            out string stMode,			// モード
            out string stDHCP,			// DHCP or Static
            out string stAddress,		// stringアドレス
            out string stMask,			// サブネットマスク
            out string stGateway,		// デフォルトゲートウェイ
            out string stFQDN,			// FQDNアドレス
            out string stDNS1,			// DNS1
            out string stDNS2,			// DNS2
            out string stLocalPort,			// ローカルポート番号
            out string stRemoteAddress,	// リモートstringアドレス
            out string stRemotePort  	// リモートポート番号
            )
        {
            //INIT
            stMode = "";
            // Placeholder values only; GetAllInfo below assigns every out parameter.
            stDHCP = "";
            stAddress = "";
            stMask = "";
            stGateway = "";
            // Holds the keep-alive index, which GetInfo drops because it has no matching out
            // parameter.
            int iKeepAlive;
            stFQDN = "";
            stDNS1 = "";
            stDNS2 = "";
            stLocalPort = "";
            stRemoteAddress = "";
            stRemotePort = "";

            // sLanName is not read, so every LAN name returns the current screen contents.
            GetAllInfo(
                out stMode, out stDHCP, out stAddress, out stMask, out stGateway,
                out iKeepAlive, out stFQDN, out stDNS1, out stDNS2, out stLocalPort,
                out stRemoteAddress, out stRemotePort);
        }

        /// <summary>
        /// 指定したLANの設定情報をセットする
        /// </summary>
        /// <param name="sLanName">Lanの名称
        ///  Lan1～Lan4</param>
        /// <param name="stMode">モード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS1</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="stLocalPort">ローカルポート番号</param>
        public override void SetInfo(string sLanName, string stMode,			// Off or Active
            string stDHCP, string stAddress,		// Static or DHCP
            string stMask,							// アドレス
            string stGateway,						// サブネットマスク
            string stFQDN,							// FQDNアドレス
            string stDNS1,							// DNS1
            string stDNS2,							// DNS2
            string stLocalPort,			// ローカルポート番号
            string stRemoteAddress,	// リモートstringアドレス
            string stRemotePort)  	// リモートポート番号(Getの時はOut)
        {
            //ここでは使用しない↓人工のInitからも来ない
            return;
        }

        public override bool ReadDHCPEnable()
        {
            // The result is false only when static is checked; with DHCP checked, or neither, the
            // result is true.
            if (rb_Static.Checked) return false;
            return true;
        }

        /// <summary>
        /// Winアイソレーションの利用可能状態を設定する
        /// </summary>
        /// <param name="bEnable">利用の可否</param>
        /// <remarks>
        /// ハードウェア条件または、Winアイソレーションオプションの有無で設定を制御する
        /// </remarks>
        public override void SetWinIsolationEnable(bool bEnable)
        {
            // The WLAN radio button's availability and the group's visibility follow bEnable
            // directly.
            rb_WLAN.Enabled = bEnable;
            gb_Wlan.Visible = bEnable;
            // Withdrawing the option forces the mode off and unchecks WLAN if it was selected.
            if (bEnable == false)
            {
                m_WlanMode = WLAN_Mode_OFF;
                if (rb_WLAN.Checked)
                {		// 状態変更前は有効横Lan設定画面
                    // Wlan設定無効
                    rb_WLAN.Checked = false;

                    // OFF設定
                    gb_Wlan.Visible = false;
                }
            }
        }

        public override void SetClickRadioWLAN()
        {
            // Calls the rb_WLAN_Click handler directly with null sender and event arguments, so it
            // runs without a real click.
            rb_WLAN_Click(null, null);
        }
    }
}
