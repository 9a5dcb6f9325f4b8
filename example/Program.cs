namespace PortAPILib.Example
{
    using System;
    using System.Text;
    using PortAPILib.Stubs;

    /// <summary>
    /// Opens a serial port, writes the command-line words to it and prints what it reads back.
    /// Here the port is the loopback stand-in from stubs/.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            StandIns.Register();
            string text = args.Length > 0 ? string.Join(" ", args) : "hello, port";
            CoComPort port = new CoComPort();
            port.Open(1, 115200);
            uint written = port.WriteData(Encoding.ASCII.GetBytes(text));
            Console.WriteLine("wrote {0} bytes; RxDataLength: {1}", written, port.RxDataLength);
            byte[] read = (byte[]) port.ReadData(written, 1.0);
            Console.WriteLine("ReadData: {0} ({1})", Encoding.ASCII.GetString(read), BitConverter.ToString(read));
            port.Close();
        }
    }
}
