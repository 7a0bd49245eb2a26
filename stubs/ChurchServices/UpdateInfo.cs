// Stands in for the maker's update site: serves the update information the program's start reads, from the files in update\ beside the exe.
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ChurchServices
{
    [ServiceContract]
    interface IUpdateInfo
    {
        [OperationContract, WebGet(UriTemplate = "{name}")]
        Stream Get(string name);
    }

    class UpdateInfo : IUpdateInfo
    {
        /// <summary>The file of that name as it is kept, or 404.</summary>
        public Stream Get(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", Path.GetFileName(name));
            if (!File.Exists(path))
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
                return null;
            }
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return File.OpenRead(path);
        }
    }
}
