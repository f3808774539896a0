/*
 * Event argument types for resource downloads: completion args carry the download args and an
 * optional tag, fault args carry the request info, and ResourceEventArgs holds a settable vo, type
 * and guid.
 */
using DorlaTo.Model.ResModel;
using DorlaTo.Model.ResModel.Vo;
using System;

namespace DorlaTo.ModelService.ServiceEventArgs
{
    public class DownloadCompletedArg : EventArgs
    {
        /// <summary>
        /// 自定义参数
        /// </summary>
        public object Tag { get; private set; }
        /// <summary>
        /// The constructor always replaces this initial object with its argument, so param returns
        /// whatever was passed, null included.
        /// </summary>
        ResourceDownloadArgs args = new ResourceDownloadArgs();
        public ResourceDownloadArgs param
        {
            get { return args; }
        }

        public DownloadCompletedArg(ResourceDownloadArgs arg, object tag = null)
        {
            args = arg;
            Tag = tag;
        }
    }

    public class DownloadFaultArgs : EventArgs
    {
        /// <summary>
        /// Also replaced in the constructor; Info is the request that failed.
        /// </summary>
        ResourceDownloadInfo info = new ResourceDownloadInfo();
        public ResourceDownloadInfo Info
        {
            get { return info; }
        }

        public DownloadFaultArgs(ResourceDownloadInfo info)
        {
            this.info = info;
        }
    }

    public class ResourceEventArgs : EventArgs
    {
        public ResourceEventArgs() { }

        public ResourceVo ResVo { get; set; }
        public String Type { get; set; }
        public String Guid { get; set; }
    }
}
