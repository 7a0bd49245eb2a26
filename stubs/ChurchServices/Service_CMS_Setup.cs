// Stands in for the maker's online backup service (IService_CMS_Setup): keeps each database file it is sent and gives it back.
using System.IO;
using System.Threading.Tasks;
using ChurchManager.ServiceReference_CMS_Setup;

namespace ChurchServices
{
    class Service_CMS_Setup : IService_CMS_Setup
    {
        /// <summary>
        /// Keeps the file under the customer id and the file name of the path it was sent from.
        /// </summary>
        public CMS_Setup_Result Db_Upload(FileData request)
        {
            using (Stream source = request.SourceStream)
            {
                BackupStore.Keep(request.Auth_id, request.FilePath, source);
            }
            return new CMS_Setup_Result();
        }

        /// <summary>
        /// Gives back the file kept for the customer under that name; an unknown file is a fault.
        /// </summary>
        public FileData Db_Download(FileRequest request)
        {
            if (!BackupStore.Holds(request.Auth_id, request.FileName))
            {
                throw new System.ServiceModel.FaultException("No backup file of that name for this ID.");
            }
            string path = BackupStore.PathOf(request.Auth_id, request.FileName);
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            return new FileData(request.Auth_id, "", stream.Length, Path.GetFileName(path), "", stream);
        }

        public Task<CMS_Setup_Result> Db_UploadAsync(FileData request) { return Task.FromResult(Db_Upload(request)); }
        public Task<FileData> Db_DownloadAsync(FileRequest request) { return Task.FromResult(Db_Download(request)); }
    }
}
