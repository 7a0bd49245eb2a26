// Stands in for the maker's online backup storage: keeps each file it is sent, per customer id, in a folder on this machine.
using System.Configuration;
using System.IO;

namespace ChurchServices
{
    static class BackupStore
    {
        public static string Folder
        {
            get { return Path.GetFullPath(ConfigurationManager.AppSettings["BackupFolder"] ?? "backup"); }
        }

        /// <summary>
        /// The file kept for the customer under the file name alone (any folder in the name sent,
        /// Windows or not, is dropped, so nothing is written outside the customer's folder).
        /// </summary>
        public static string PathOf(string customerId, string fileName)
        {
            return Path.Combine(Folder, NameOf(customerId), NameOf(fileName));
        }

        public static bool Holds(string customerId, string fileName)
        {
            return NameOf(customerId) != "" && NameOf(fileName) != "" && File.Exists(PathOf(customerId, fileName));
        }

        static string NameOf(string name)
        {
            name = name ?? "";
            name = name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            return name == "." || name == ".." ? "" : name;
        }

        public static long Keep(string customerId, string fileName, Stream source)
        {
            string path = PathOf(customerId, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream target = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                source.CopyTo(target);
                return target.Length;
            }
        }
    }
}
