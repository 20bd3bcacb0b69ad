// Stand-in for the LORDERO web service (the SOAP proxy BelviTor.LorderoService.LORDEROService),
// which cannot be had here. It does the service's work in-process and keeps its data in a folder:
// the appSettings key LorderoFolder, else "Lordero" beside the executable.
//   clients.txt            one client a line: code|name|savedata (1 or 0)
//   upload\                replication files as machines upload them (.tmp, renamed .txt when whole)
//   <code>.log             the statements of the whole uploads for a client, one a line:
//                          uploading customer id, a tab, the statement as serialized in the file;
//                          a statement's record id is its line number
//   objects\               program files offered to the machines
// Commissioning (CommSoftware) is the licence server: the stand-in always refuses it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace BelviTor.LorderoService
{
    public class LORDEROService
    {
        private const int BLOCK_SIZE = 50000;
        private readonly string folder;

        public LORDEROService()
        {
            folder = ConfigurationManager.AppSettings["LorderoFolder"];
            if (String.IsNullOrEmpty(folder))
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lordero");
            Directory.CreateDirectory(Path.Combine(folder, "upload"));
            Directory.CreateDirectory(Path.Combine(folder, "objects"));
        }

        public CommResponse CommSoftware(Request req, string machineGuid, string description)
        {
            return new CommResponse { CommFlag = false, Mesg = "Registration refused: the service stand-in commissions no software." };
        }

        public Client[] GetClients(Request req)
        {
            string path = Path.Combine(folder, "clients.txt");
            if (!File.Exists(path))
                return new Client[0];
            return File.ReadAllLines(path).Select(l => l.Split('|')).Where(f => f.Length >= 3 && f[0].Trim() != "")
                .Select(f => new Client { CustCode = f[0].Trim(), Name = f[1].Trim(), SaveData = f[2].Trim() == "1" }).ToArray();
        }

        /// <summary>Appends a block of an upload to its file; a short block is the last.</summary>
        public bool SetFileBlock(Request req, string destName, byte[] buf, int nBytes)
        {
            using (var fs = new FileStream(UploadPath(destName), FileMode.Append, FileAccess.Write))
                fs.Write(buf, 0, nBytes);
            return true;
        }

        /// <summary>
        /// Renames a whole upload (<code>_<customer id>_<time>.tmp to .txt) and adds its statements
        /// to the client's log, where the other machines fetch them.
        /// </summary>
        public bool RenameFile(Request req, string from, string to)
        {
            string src = UploadPath(from), dest = UploadPath(to);
            if (!File.Exists(src))
                return false;
            File.Move(src, dest);
            string code = Path.GetFileName(to).Split('_')[0];
            var lines = File.ReadAllLines(dest).Select(l => l.TrimEnd('\t')).Where(l => l.Trim() != "")
                .Select(l => req.CustId + "\t" + l);
            File.AppendAllLines(LogPath(code), lines);
            return true;
        }

        /// <summary>
        /// The statements after lastRec that other machines uploaded for the client, in order. The
        /// uploaded statements carry their values, so no parameters come with them.
        /// </summary>
        public ReplicationData[] GetReplicationDataX(Request req, string custCode, string region, int maxHistory, int lastRec)
        {
            var result = new List<ReplicationData>();
            string path = LogPath(custCode);
            if (!File.Exists(path))
                return result.ToArray();
            string[] lines = File.ReadAllLines(path);
            for (int i = Math.Max(lastRec, 0); i < lines.Length; i++)
            {
                int tab = lines[i].IndexOf('\t');
                if (tab < 0 || lines[i].Substring(0, tab) == req.CustId.ToString())
                    continue;
                result.Add(new ReplicationData { SqlStr = Deserialize(lines[i].Substring(tab + 1)), RecordId = i + 1 });
            }
            return result.ToArray();
        }

        /// <summary>
        /// The program files of the objects folder that are newer than the versions sent, or not
        /// among them, named under %apppath%.
        /// </summary>
        public string[] GetObjects(Request req, VersionInfo[] versions)
        {
            var result = new List<string>();
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "objects")))
            {
                string name = Path.GetFileName(file);
                VersionInfo sent = versions.FirstOrDefault(v => String.Equals(FileName(v.Name), name, StringComparison.OrdinalIgnoreCase));
                Version mine, theirs;
                if (sent == null || (Version.TryParse(FileVersionInfo.GetVersionInfo(file).FileVersion ?? "", out mine)
                                     && (!Version.TryParse(sent.Vers ?? "", out theirs) || mine > theirs)))
                    result.Add("%apppath%\\" + name);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Block blockNo of a program file. blockNo comes back 1 after the first block, then the
        /// next block's number, -1 after the last, -2 when there is no such file.
        /// </summary>
        public byte[] GetFileBlock(Request req, string fileName, ref int blockNo, out int nBytes)
        {
            string name = FileName(fileName);
            string path = Directory.GetFiles(Path.Combine(folder, "objects"))
                .FirstOrDefault(f => String.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
            nBytes = 0;
            if (path == null || blockNo < 0)
            {
                blockNo = -2;
                return new byte[0];
            }
            var buffer = new byte[BLOCK_SIZE];
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                fs.Position = Math.Min((long)blockNo * BLOCK_SIZE, fs.Length);
                while (nBytes < BLOCK_SIZE)
                {
                    int n = fs.Read(buffer, nBytes, BLOCK_SIZE - nBytes);
                    if (n == 0) break;
                    nBytes += n;
                }
                blockNo = (blockNo > 0 && fs.Position >= fs.Length) ? -1 : blockNo + 1;
            }
            return buffer;
        }

        /// <summary>Acknowledges the files a machine installed; versions decide what is new, so nothing is kept.</summary>
        public void SetObjects(Request req, string[] names)
        {
        }

        private string UploadPath(string name)
        {
            return Path.Combine(folder, "upload", FileName(name));
        }

        private string LogPath(string code)
        {
            return Path.Combine(folder, FileName(code) + ".log");
        }

        private static string FileName(string path)
        {
            return Path.GetFileName((path ?? "").Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>Reads back a statement written on one line with \\, \r, \n and \t escapes.</summary>
        private static string Deserialize(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'r' ? '\r' : c == 'n' ? '\n' : c == 't' ? '\t' : c);
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }
}
