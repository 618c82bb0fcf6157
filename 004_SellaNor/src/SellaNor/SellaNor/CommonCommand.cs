/*
 * Base for device commands. It holds a send string and a query string. Every method builds one
 * string and passes it to DevIoManager.SendRead with null, -1 and -1, and the query methods return
 * the reply. DevIoManager must be set before any call.
 */
using _DevIoManager;

namespace SellaNor
{
    /// <summary>
    /// 本体へ送るコマンドの基本クラス
    /// </summary>
    public class CommonCommand : ICommand
    {
        public virtual string CommandSend { get; set; } = "";
        public virtual string CommandRead { get; set; } = "";

        public DevIoManagerSync DevIoManager { get; set; }

        /// <summary>コマンドに値を付けて送る</summary>
        public void SendCommand(string str = null)
        {
            // The value is appended as is, so any separator must already end CommandSend. A null
            // str appends nothing.
            DevIoManager.SendRead(CommandSend + str, null, -1, -1);
        }

        /// <summary>チャネル番号と値をコマンドに入れて送る</summary>
        public void SendCommand(int ch, string str = null)
        {
            // CommandSend is used as a format string, with ch as {0} and str as {1}. For example,
            // ":X {0},{1}" with 2 and "ON" gives ":X 2,ON".
            DevIoManager.SendRead(string.Format(CommandSend, ch, str), null, -1, -1);
        }

        /// <summary>問い合わせて、ヘッダを除いた値を返す</summary>
        public string ReadCommand(string str = null)
        {
            // A query without placeholders, such as ":STAT:COND?", comes back from Format
            // unchanged, so str is ignored. A brace in the string would make Format throw.
            return DevIoManager.SendRead(string.Format(CommandRead, str), null, -1, -1);
        }

        /// <summary>チャネル番号を問い合わせに入れて、値を返す</summary>
        public string ReadCommand(int ch, string str = null)
        {
            return DevIoManager.SendRead(string.Format(CommandRead, ch, str), null, -1, -1);
        }
    }
}
