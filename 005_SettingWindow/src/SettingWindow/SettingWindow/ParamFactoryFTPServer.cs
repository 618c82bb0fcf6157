/*
 * Describes settings for the FTP server, the FTP client and the web server as ParamConcrete
 * subclasses that hold a query template, a send template, or both. Choice settings supply a
 * ParamDictionary mapping tokens such as OFF/ON to Resources strings and end their send template
 * with a space, keeping the base GetSendCommand. Text settings such as user names, passwords and
 * server addresses override GetSendCommand to put GetParam() inside double quotes through
 * string.Format. Classes with only a SendCommand, such as the certificate and private-key clears,
 * carry a complete fixed command.
 */
using Component;
using SettingWindow.Properties;
using System.Collections.Generic;

namespace SettingWindow
{
    #region FTP_S
    #region StoreFTP
    class ParamFTPServerAnonymous : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTPD:ANONY?";
        /// <summary>
        /// The trailing space separates the command from its argument. With no GetSendCommand
        /// override here, how the chosen key is appended is left to ParamConcrete.
        /// </summary>
        public override string SendCommand { get; set; } = ":FTPD:ANONY ";
        /// <summary>
        /// Maps OFF/ON to Resources.Disable/Resources.Enable, not Resources.Off/On as the
        /// encryption and passive-mode tables do.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Disable },
                        { "ON", Resources.Enable },
                    };
        public ParamFTPServerAnonymous(Channel ch = null) : base(ch) { }
    }
    class ParamFTPServerCertificate : ParamConcrete
    {
        /// <summary>
        /// The {0} slot sits before a trailing "?", so the inserted text ends up between "INP " and
        /// "?".
        /// </summary>
        public override string SendCommand { get; set; } = ":FTPD:CERT:INP {0}?";
        public ParamFTPServerCertificate(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // Formats with the stored _Param field directly rather than through GetParam(), and
            // adds no quotes. For example, _Param "cert" gives :FTPD:CERT:INP cert?.
            return string.Format(SendCommand,_Param);
        }
    }
    class ParamFTPServerDeleteCertificate : ParamConcrete
    {
        /// <summary>
        /// No query template and no placeholder: the command is complete as written and takes no
        /// value.
        /// </summary>
        public override string SendCommand { get; set; } = ":FTPD:CERT:CLR";
        public ParamFTPServerDeleteCertificate(Channel ch = null) : base(ch) { }
    }
    class ParamFTPServerDeletePrivateKey : ParamConcrete
    {
        public override string SendCommand { get; set; } = ":FTPD:PRIV:CLR";
        public ParamFTPServerDeletePrivateKey(Channel ch = null) : base(ch) { }
    }
    class ParamFTPServerEncryption : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTPD:ENCRYPT?";
        public override string SendCommand { get; set; } = ":FTPD:ENCRYPT ";
        /// <summary>
        /// Four choices, including OFFEXPLI; the client encryption table has only three.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "OFFEXPLI", Resources.OffExplicit },
                        { "EXPLICIT", Resources.Explicit },
                        { "IMPLICIT", Resources.Implisit},
                    };
        public ParamFTPServerEncryption(Channel ch = null) : base(ch) { }
    }
    class ParamFTPServerPassword : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTPD:PASS?";
        /// <summary>
        /// The escaped quotes place the value inside double quotes on the wire.
        /// </summary>
        public override string SendCommand { get; set; } = ":FTPD:PASS \"{0}\"";
        public ParamFTPServerPassword(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // string.Format puts GetParam() into {0} as given, so a value abc yields :FTPD:PASS
            // "abc".
            return string.Format(SendCommand, GetParam());
        }
    }
    class ParamFTPServerPortNum : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTPD:PORT?";
        /// <summary>
        /// The port number uses the trailing-space form with no override, unlike the quoted text
        /// settings.
        /// </summary>
        public override string SendCommand { get; set; } = ":FTPD:PORT ";
        public ParamFTPServerPortNum(Channel ch = null) : base(ch) { }
    }
    class ParamFTPServerUserName : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTPD:USER?";
        public override string SendCommand { get; set; } = ":FTPD:USER \"{0}\"";
        public ParamFTPServerUserName(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
    #endregion
    #region AccessFTP
    class ParamFTPClientConnectionTest : ParamConcrete
    {
        public override string SendCommand { get; set; } = "FTP:TEST EXEC?";
        public override string QueryCommand { get; set; } = "FTP:TEST?";
        public ParamFTPClientConnectionTest(Channel ch = null) : base(ch) { }

        /// <summary>
        /// Returns SendCommand unchanged, so any stored parameter is ignored and the test command
        /// is sent as is.
        /// </summary>
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }
    class ParamFTPClientEncryption : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:ENCRYPT?";
        public override string SendCommand { get; set; } = ":FTP:ENCRYPT ";
        /// <summary>
        /// Same keys as the server table minus OFFEXPLI; a stored OFFEXPLI has no entry here.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "EXPLICIT", Resources.Explicit },
                        { "IMPLICIT", Resources.Implisit},
                    };
        public ParamFTPClientEncryption(Channel ch = null) : base(ch) { }
    }
    class ParamFTPClientFtpServer : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:SERV?";
        public override string SendCommand { get; set; } = ":FTP:SERV \"{0}\"";
        public ParamFTPClientFtpServer(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // Wraps the server text in quotes, e.g. GetParam() "host" gives :FTP:SERV "host".
            return string.Format(SendCommand,GetParam());
        }
    }
    class ParamFTPClientPassiveMode : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:PASV?";
        public override string SendCommand { get; set; } = ":FTP:PASV ";
        /// <summary>
        /// OFF/ON map to Resources.Off/Resources.On.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "ON", Resources.On },
                    };
        public ParamFTPClientPassiveMode(Channel ch = null) : base(ch) { }
    }
    class ParamFTPClientPassword : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:PASS?";
        public override string SendCommand { get; set; } = ":FTP:PASS \"{0}\"";
        public ParamFTPClientPassword(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
    class ParamFTPClientPortNum : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:PORT?";
        public override string SendCommand { get; set; } = ":FTP:PORT ";
        public ParamFTPClientPortNum(Channel ch = null) : base(ch) { }
    }
    class ParamFTPClientRecFile : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:RECFILE?";
        public override string SendCommand { get; set; } = ":FTP:RECFILE ";
        /// <summary>
        /// Two choices, LEAVE and DEL, mapped to Resources.Leave and Resources.Delete.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "LEAVE", Resources.Leave },
                        { "DEL", Resources.Delete },
                    };
        public ParamFTPClientRecFile(Channel ch = null) : base(ch) { }
    }
    class ParamFTPClientUserName : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":FTP:USER?";
        public override string SendCommand { get; set; } = ":FTP:USER \"{0}\"";
        public ParamFTPClientUserName(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
    #endregion
    #endregion
    #region WEB_S
    class ParamWEBServerAuth : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WEB:AUTH?";
        public override string SendCommand { get; set; } = ":WEB:AUTH ";
        /// <summary>
        /// Like the FTP server's anonymous setting, OFF/ON map to Disable/Enable.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Disable },
                        { "ON", Resources.Enable },
                    };
        public ParamWEBServerAuth(Channel ch = null) : base(ch) { }
    }
    class ParamWEBServerDeleteCertificate : ParamConcrete
    {
        /// <summary>
        /// A fixed clear command with no value and no query, mirroring the FTP server clear.
        /// </summary>
        public override string SendCommand { get; set; } = ":WEB:CERT:CLR";
        public ParamWEBServerDeleteCertificate(Channel ch = null) : base(ch) { }
    }
    class ParamWEBServerDeletePrivateKey : ParamConcrete
    {
        public override string SendCommand { get; set; } = ":WEB:PRIV:CLR";
        public ParamWEBServerDeletePrivateKey(Channel ch = null) : base(ch) { }
    }
    class ParamWEBServerSecure : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WEB:SECURE?";
        public override string SendCommand { get; set; } = ":WEB:SECURE ";
        /// <summary>
        /// OFF/ON map to Resources.Off/Resources.On; the command uses the trailing-space form.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "ON", Resources.On },
                    };
        public ParamWEBServerSecure(Channel ch = null) : base(ch) { }
    }
    class ParamIFWEBServerPassword : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WEB:PASS?";
        public override string SendCommand { get; set; } = ":WEB:PASS \"{0}\"";
        public ParamIFWEBServerPassword(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // Same quoted pattern as the other text settings: :WEB:PASS followed by the quoted
            // GetParam().
            return string.Format(SendCommand, GetParam());
        }
    }
    class ParamWEBServerPortNum : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WEB:PORT?";
        public override string SendCommand { get; set; } = ":WEB:PORT ";
        public ParamWEBServerPortNum(Channel ch = null) : base(ch) { }
    }
    class ParamWEBServerUser : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WEB:USER?";
        public override string SendCommand { get; set; } = ":WEB:USER \"{0}\"";
        public ParamWEBServerUser(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // GetParam() goes into {0} inside quotes, e.g. admin gives :WEB:USER "admin".
            return string.Format(SendCommand, GetParam());
        }
    }
    #endregion
}
