/*
 * Reads all folder rows from the database named by the Attachments connection string, links them
 * into a tree in memory and returns only the root folders.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Npgsql;

namespace AttacmentsTreeView.Web
{
    public class Service1 : IService1
    {
        public List<WorkOrderAttachmentsAnnonymousList> GetFoldersData()
        {
            using (LinqToSQLDataContext db = new LinqToSQLDataContext(new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Attachments"].ConnectionString)))
            {
                List<WorkOrderAttachmentsAnnonymousList> folders = db.ExecuteQuery<WorkOrderAttachmentsAnnonymousList>("SELECT * FROM Folders").ToList();
                foreach (WorkOrderAttachmentsAnnonymousList folder in folders)
                {
                    // Matches each row's parent path against this folder's full path, so a row
                    // with parent D:\A joins the children of the row whose full path is D:\A;
                    // shared references make deeper levels reachable.
                    folder.Children = folders.Where(child => child.ParentPathName == folder.FullPathName).ToList();
                }
                return folders.Where(folder => folder.ParentPathName == null).ToList();
            }
        }
    }
}
