/*
 * Declares a WCF contract whose one operation returns folder records, each holding its full path,
 * its parent's path and its child records.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace AttacmentsTreeView
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        List<WorkOrderAttachmentsAnnonymousList> GetFoldersData();
    }

    public class WorkOrderAttachmentsAnnonymousList
    {
        public string Name { get; set; }
        public string FullPathName { get; set; }
        /// <summary>
        /// A null parent path marks a root folder.
        /// </summary>
        public string ParentPathName { get; set; }
        public List<WorkOrderAttachmentsAnnonymousList> Children { get; set; }
    }
}
