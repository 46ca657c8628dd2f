// Stand-in for the BytesRoad.NetSuit FTP client (BytesRoad.Net.Ftp / BytesRoad.Diag), only the members GalmeVio calls.
// The FTP work is done by the FluentFTP package.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using F = FluentFTP;

namespace BytesRoad.Diag
{
    /// <summary>Trace settings of the FTP client (commands and answers go to these listeners).</summary>
    public static class NSTraceOptions
    {
        internal static readonly TraceSource Quelle = new TraceSource("BytesRoad.Net.Ftp", SourceLevels.All);

        public static TraceLevel Level { get; set; } = TraceLevel.Off;

        public static TraceListenerCollection Listeners
        {
            get { return Quelle.Listeners; }
        }

        public static bool AutoFlush
        {
            get { return Trace.AutoFlush; }
            set { Trace.AutoFlush = value; }
        }

        internal static void Schreiben(string text)
        {
            if (Level < TraceLevel.Info) return;
            foreach (TraceListener l in Quelle.Listeners)
            {
                l.WriteLine(text);
                if (AutoFlush) l.Flush();
            }
        }
    }
}

namespace BytesRoad.Net.Ftp
{
    public enum FtpItemType
    {
        Unresolved,
        File,
        Directory,
        Link
    }

    public class FtpItem
    {
        public string Name { get; internal set; }
        public FtpItemType ItemType { get; internal set; }
        public DateTime Date { get; internal set; }
        public long Size { get; internal set; }
        public string RawString { get; internal set; }
    }

    /// <summary>An answer of the FTP server.</summary>
    public class FtpResponse
    {
        public FtpResponse(int code, string rawString)
        {
            Code = code;
            RawString = rawString;
        }

        public int Code { get; private set; }
        public string RawString { get; private set; }
    }

    /// <summary>The server answered a command with an error.</summary>
    public class FtpErrorException : Exception
    {
        public FtpErrorException(string message, FtpResponse response, Exception inner = null) : base(message, inner)
        {
            Response = response;
        }

        public FtpResponse Response { get; private set; }
    }

    /// <summary>FTP client: Connect, Login, then commands on the current remote directory.</summary>
    public class FtpClient : IDisposable
    {
        private string mServer;
        private int mPort = 21;
        private F.FtpClient mClient;

        public bool PassiveMode { get; set; } = true;

        public bool IsConnected
        {
            get { return mClient != null && mClient.IsConnected; }
        }

        /// <summary>
        /// Only stores the server and port and ignores the timeout; the connection is opened later
        /// by Login. In the library, Connect itself connects.
        /// </summary>
        public void Connect(int timeout, string server, int port)
        {
            mServer = server;
            mPort = port;
        }

        /// <summary>Opens the control connection and logs in (FluentFTP does both in one step).</summary>
        public void Login(int timeout, string user, string password)
        {
            if (mServer == null) throw new InvalidOperationException("Connect must be called before Login.");
            var client = new F.FtpClient(mServer, mPort, user, password);
            client.ConnectTimeout = client.ReadTimeout = client.DataConnectionConnectTimeout = client.DataConnectionReadTimeout = timeout;
            client.DataConnectionType = PassiveMode ? F.FtpDataConnectionType.AutoPassive : F.FtpDataConnectionType.AutoActive;
            client.OnLogEvent = (lvl, text) => BytesRoad.Diag.NSTraceOptions.Schreiben(text);
            Ausfuehren(() => client.Connect());
            mClient = client;
        }

        public void Disconnect(int timeout)
        {
            if (mClient == null) return;
            Ausfuehren(() => mClient.Disconnect());
            mClient.Dispose();
            mClient = null;
        }

        /// <summary>Lists the current remote directory.</summary>
        public FtpItem[] GetDirectoryList(int timeout)
        {
            return Ausfuehren(() => Client.GetListing()).Select(i => new FtpItem
            {
                Name = i.Name,
                Size = i.Size,
                Date = i.Modified,
                RawString = i.Input,
                ItemType = i.Type == F.FtpFileSystemObjectType.File ? FtpItemType.File
                    : i.Type == F.FtpFileSystemObjectType.Directory ? FtpItemType.Directory
                    : i.Type == F.FtpFileSystemObjectType.Link ? FtpItemType.Link : FtpItemType.Unresolved
            }).ToArray();
        }

        /// <summary>
        /// These commands ignore their timeout argument in this stub. The timeouts set once in
        /// Login apply instead.
        /// </summary>
        public void ChangeDirectory(int timeout, string path) { Ausfuehren(() => Client.SetWorkingDirectory(path)); }
        public void CreateDirectory(int timeout, string path) { Ausfuehren(() => Client.CreateDirectory(path, false)); }
        public void DeleteDirectory(int timeout, string path) { Befehl("RMD " + path); }
        public void DeleteFile(int timeout, string path) { Befehl("DELE " + path); }
        public void RenameFile(int timeout, string from, string to) { Ausfuehren(() => Client.Rename(from, to)); }

        /// <summary>Uploads a local file under the given remote name.</summary>
        public void PutFile(int timeout, string remoteName, string localPath)
        {
            using (var stream = File.OpenRead(localPath))
                Hochladen(stream, remoteName);
        }

        public void PutFile(int timeout, string remoteName, byte[] data, int offset, int length)
        {
            using (var stream = new MemoryStream(data, offset, length))
                Hochladen(stream, remoteName);
        }

        /// <summary>Downloads a remote file to the local path.</summary>
        public void GetFile(int timeout, string localPath, string remoteName)
        {
            using (var stream = File.Create(localPath))
                Pruefen(Ausfuehren(() => Client.Download(stream, remoteName)), remoteName);
        }

        /// <summary>Sends a raw command; a 4xx/5xx answer throws FtpErrorException.</summary>
        public FtpResponse SendCommand(int timeout, string command)
        {
            return Befehl(command);
        }

        public void Dispose()
        {
            if (mClient != null) mClient.Dispose();
            mClient = null;
        }

        private F.FtpClient Client
        {
            get
            {
                if (mClient == null || !mClient.IsConnected) throw new InvalidOperationException("Not connected.");
                return mClient;
            }
        }

        private void Hochladen(Stream stream, string remoteName)
        {
            Pruefen(Ausfuehren(() => Client.Upload(stream, remoteName, F.FtpRemoteExists.Overwrite)) == F.FtpStatus.Success, remoteName);
        }

        private static void Pruefen(bool erfolg, string name)
        {
            if (!erfolg) throw new FtpErrorException("Transfer failed: " + name, null);
        }

        private FtpResponse Befehl(string command)
        {
            F.FtpReply reply = Ausfuehren(() => Client.Execute(command));
            FtpResponse response = Antwort(reply.Code, reply.Message);
            if (!reply.Success) throw new FtpErrorException(reply.ErrorMessage, response);
            return response;
        }

        private static void Ausfuehren(Action aktion)
        {
            Ausfuehren(() => { aktion(); return true; });
        }

        /// <summary>Turns FluentFTP's command errors into FtpErrorException with the server's answer.</summary>
        private static T Ausfuehren<T>(Func<T> aktion)
        {
            try
            {
                return aktion();
            }
            catch (F.FtpException ex) when (ex is F.FtpCommandException || ex.InnerException is F.FtpCommandException)
            {
                var befehl = ex as F.FtpCommandException ?? (F.FtpCommandException)ex.InnerException;
                throw new FtpErrorException(befehl.Message, Antwort(befehl.CompletionCode, befehl.Message), ex);
            }
        }

        /// <summary>The server's answer from its code (text, 0 when not a number) and message.</summary>
        private static FtpResponse Antwort(string code, string meldung)
        {
            return new FtpResponse(int.TryParse(code, out int nummer) ? nummer : 0, (code + " " + meldung).Trim());
        }
    }
}
