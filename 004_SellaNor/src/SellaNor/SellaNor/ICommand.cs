/*
 * Declares commands as paired send and query format strings, with send and read methods that
 * optionally take a channel.
 */
namespace SellaNor
{
    interface ICommand
    {
        string CommandSend { get; set; }
        string CommandRead { get; set; }

        void SendCommand(string str = null);
        void SendCommand(int ch, string str = null);
        string ReadCommand(string str = null);
        string ReadCommand(int ch, string str = null);
    }
}
