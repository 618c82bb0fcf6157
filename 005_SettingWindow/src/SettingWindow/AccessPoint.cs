/*
 * Backs a Windows Forms screen for access-point network settings by overriding the Procwin hooks
 * that other code calls. The controls hold the state: combo boxes and text boxes carry the visible
 * values, and the address controls keep their address strings in Tag. GetAllInfo reads these
 * values back as strings, and GetInfo is a thin wrapper over it. ClearWindow writes defaults into
 * the controls and Tags, so it, or other code that fills the Tags, must run before GetAllInfo.
 * SetInfo returns without applying anything, and SetWinIsolationEnable controls whether the WLAN
 * option is offered and resets m_WlanMode, which the load handler also starts at None.
 */
using Calrinia_Daq;
using ProcessingWindow;
using System;
using System.Windows.Forms;


namespace SettingWindow
{
    /// <summary>
    /// Accses Point設定画面
    /// </summary>
    public partial class AccessPoint : Procwin
    {
        /// <summary>
        /// WLAN設定モード
        /// </summary>
        private enum MODE
        {
            /// <summary>
            /// WLAN設定なし
            /// </summary>
            None = 0,
            /// <summary>
            /// Access Point
            /// </summary>
            AP,
            /// <summary>
            /// Station接続
            /// </summary>
            Station
        };


        /// <summary>
        /// WLANの設定モード
        /// </summary>
        private MODE m_WlanMode;

        /// <summary>
        /// Winアイソレーションリレー対応 か ? 
        /// </summary>
        private bool m_WindowsIsolation = false;


        /// <summary>
        /// シリアルナンバー
        /// </summary>
        public string SerialNumber { get; set; }


        
        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        public AccessPoint()
        {
            // Builds the form's controls, which every handler and override below assumes exist.
            InitializeComponent();
        }



        /// <summary>
        /// フォームロード
        /// </summary>
        private void AccessPoint_Load(object sender, EventArgs e)
        {
            // Starts with no WLAN mode chosen, the same value SetWinIsolationEnable resets to when
            // the option is withdrawn.
            m_WlanMode      = MODE.None;
            // The SSID combo box starts with the text of the SSID_List resource rather than a
            // selected item.
            cb_SSID.Text    = Properties.Resources.SSID_List;
            // Static addressing is the initial choice, so ReadDHCPEnable reports false until the
            // user picks otherwise.
            rb_Static.Checked   = true;
            // Called last, so it runs with mode None and static addressing already in place.
            Wlan_Init();
        }



        /// <summary>
        /// DHCP有効を取得する
        /// </summary>
        /// <returns>プロセス結果 <br />
        /// 1:有効
        /// 0:無効
        /// </returns>
        public override bool ReadDHCPEnable()
        {
            // Only the static radio button decides: when it is checked the result is false, and in
            // every other case, including neither button checked, the result is true.
            if (rb_Static.Checked)
                return false;

            return true;
        }


        /// <summary>
        /// LAN設定情報取得
        /// </summary>
        /// <param name="stMode">モード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="keepAlive">Kiip Alive</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS１</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="sLocalPort">ローカルポート番号</param>
        /// <param name="sRemoteAddress">リモードアドレス</param>
        /// <param name="sRemotePort">リモートポート番号</param>
        public override void GetAllInfo(out string stMode,
                                        out string stDHCP,
                                        out string stAddress,
                                        out string stMask,
                                        out string stGateway,
                                        out int    keepAlive,
                                        out string stFQDN,
                                        out string stDNS1,
                                        out string stDNS2,
                                        out string sLocalPort,
                                        out string sRemoteAddress,
                                        out string sRemotePort)
        {
            // Every value comes straight from a control without validation; stDHCP is the DHCP
            // combo box text, which is separate from the radio buttons that ReadDHCPEnable reads.
            stMode          = cb_Wlan.Text;
            stDHCP          = cb_DHCPMode.Text;
            // Address values live in each control's Tag, not its Text; a null Tag makes ToString
            // throw NullReferenceException, so the Tags must be filled first, for example by
            // ClearWindow.
            stAddress       = mte_Address.Tag.ToString();
            stMask          = mte_Mask.Tag.ToString();
            stGateway       = mte_Gateway.Tag.ToString();
            // Returns the raw selected index, so its meaning depends on the order of the items in
            // cb_KeepAlive; it is -1 when nothing is selected.
            keepAlive       = cb_KeepAlive.SelectedIndex;
            stFQDN          = tb_FQDNName.Text;
            stDNS1          = mte_DNSServer1.Tag.ToString();
            stDNS2          = mte_DNSServer2.Tag.ToString();
            // Port numbers are passed through as unparsed text, so non-numeric input reaches the
            // caller unchanged.
            sLocalPort      = tb_DestLocalPort.Text;
            sRemoteAddress  = ipAdd_Remote.Tag.ToString();
            sRemotePort     = tb_DestRemotePort.Text;
        }


        /// <summary>
        /// 画面クリア
        /// </summary>
        public override void ClearWindow()
        {

            // Resets to static addressing, which makes ReadDHCPEnable return false after a clear.
            rb_Static.Checked = true;
            // The security choice falls back to the first entry and is disabled.
            cb_Security_Wlan.SelectedIndex = 0;
            cb_Security_Wlan.Enabled = false;

            // Index 1 of the DHCP mode combo box is the cleared default; the station screen uses
            // the same index.
            cb_DHCPMode.SelectedIndex   = 1;
            // Each address Tag is refilled from CommonUseClass.UsualLan1, so GetAllInfo has a
            // string to read for every address field.
            mte_Address.Tag         = mte_Address.CreateIPStr(CommonUseClass.UsualLan1);
            mte_Mask.Tag            = mte_Mask.CreateIPStr(CommonUseClass.UsualLan1);
            mte_Gateway.Tag         = mte_Gateway.CreateIPStr(CommonUseClass.UsualLan1);
            mte_DNSServer1.Tag      = mte_DNSServer1.CreateIPStr(CommonUseClass.UsualLan1);
            mte_DNSServer2.Tag      = mte_DNSServer2.CreateIPStr(CommonUseClass.UsualLan1);
            ipAdd_Remote.Tag       = ipAdd_Remote.CreateIPStr(CommonUseClass.UsualLan1);

            // Both ports clear to the text "0", which GetAllInfo returns as is.
            tb_DestLocalPort.Text  = "0";
            tb_DestRemotePort.Text = "0";
            // CommonUseClass.I_OFF must be -1 or a valid index into cb_KeepAlive's items, or the
            // assignment throws.
            cb_KeepAlive.SelectedIndex = CommonUseClass.I_OFF;
        }


        /// <summary>
        /// 指定したLANの設定情報を取得する
        /// </summary>
        /// <param name="sLanName">Lan1～Lan4</param>
        /// <param name="stMode">モード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS１</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="stLocalPort">ローカルポート番号</param>
        /// <param name="stRemoteAddress">リモードアドレス</param>
        /// <param name="stRemotePort">リモートポート番号</param>
        public override void GetInfo(string sLanName,
                                    out string stMode,
                                    out string stDHCP,
                                    out string stAddress,
                                    out string stMask,
                                    out string stGateway,
                                    out string stFQDN,
                                    out string stDNS1,
                                    out string stDNS2,
                                    out string stLocalPort,
                                    out string stRemoteAddress,
                                    out string stRemotePort)
        {
            // Empty strings are assigned first, but GetAllInfo overwrites every one of them, so
            // callers never see these values.
            stMode          = "";
            stDHCP          = "";
            stAddress       = "";
            stMask          = "";
            stGateway       = "";
            stFQDN          = "";
            stDNS1          = "";
            stDNS2          = "";
            stLocalPort     = "";
            stRemoteAddress = "";
            stRemotePort    = "";
            // Receives the keep-alive index, which GetInfo has no out parameter for and therefore
            // discards.
            int iKeepAlive;

            // sLanName is never read, so whatever LAN name is passed, the result is the current
            // screen contents.
            GetAllInfo(
                out stMode, out stDHCP, out stAddress, out stMask, out stGateway, out iKeepAlive,
                out stFQDN, out stDNS1, out stDNS2, out stLocalPort, out stRemoteAddress, out stRemotePort);
        }

        /// <summary>
        /// 指定したLANの設定情報をセットする
        /// </summary>
        /// <param name="sLanName">Lan1～Lan4</param>
        /// <param name="stMode">モード</param>
        /// <param name="stDHCP">DHCP or Static</param>
        /// <param name="stAddress">IPアドレス</param>
        /// <param name="stMask">サブネットマスク</param>
        /// <param name="stGateway">ゲートウェイ</param>
        /// <param name="stFQDN">FQDNアドレス</param>
        /// <param name="stDNS1">DNS１</param>
        /// <param name="stDNS2">DNS2</param>
        /// <param name="stLocalPort">ローカルポート番号</param>
        /// <param name="stRemoteAddress">リモードアドレス</param>
        /// <param name="stRemotePort">リモートポート番号</param>
        public override void SetInfo(string sLanName,
                                        string stMode,
                                        string stDHCP,
                                        string stAddress,
                                        string stMask,
                                        string stGateway,
                                        string stFQDN,
                                        string stDNS1,
                                        string stDNS2,
                                        string stLocalPort,
                                        string stRemoteAddress,
                                        string stRemotePort)
        {
            //ここでは使用しない↓人工のInitからも来ない
            return;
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
            // The WLAN radio button is enabled and the WLAN group is shown exactly when bEnable is
            // true.
            rb_WLAN.Enabled = bEnable;
            gb_Wlan.Visible = bEnable;
            // Withdrawing the option also clears the WLAN mode and, if WLAN was selected, unchecks
            // it so no hidden WLAN choice stays active.
            if (bEnable == false)
            {
                m_WlanMode = MODE.None;
                if (rb_WLAN.Checked)
                {		// 状態変更前は有効横Lan設定画面
                    // Wlan設定無効
                    rb_WLAN.Checked = false;

                    // OFF設定
                    gb_Wlan.Visible = false;
                }
            }
        }

        /// <summary>
        /// access pointsetting ウィンドウを再表示するために、ネットワーク情報を再取得する。
        /// </summary>
        public override void SetClickRadioWLAN()
        {
            // Calls the rb_WLAN_Click handler directly with null sender and event arguments, so
            // that handler runs without a real click.
            rb_WLAN_Click(null, null);
        }

    }
}
