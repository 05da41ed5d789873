/*
 * Loads a folder tree from a service, shows the first root item's full path, and offers buttons
 * that expand a fixed path and build a renamed path from a text box. The constructor starts the
 * asynchronous folder request, and the completion handler binds the result and fills the path
 * text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using AttacmentsTreeView.ServiceReference1;
using System.IO;
using Telerik.Windows.Controls;

namespace AttacmentsTreeView
{
    public partial class page3Treeview : UserControl
    {
        ServiceReference1.Service1Client objmmxAttachment = new ServiceReference1.Service1Client();
        string SelectedFolderPath = string.Empty;
        public page3Treeview()
        {
            InitializeComponent();
            PopulateTreeView();
        }
        private void PopulateTreeView()
        {
            WorkOrderAttachmentsAnnonymousList _WorkOrderAttachmentsAnnonymousList = new WorkOrderAttachmentsAnnonymousList();
            objmmxAttachment.GetFoldersDataAsync();
            objmmxAttachment.GetFoldersDataCompleted += new EventHandler<GetFoldersDataCompletedEventArgs>(objmmxAttachment_GetFoldersDataCompleted);
            SelectedFolderPath = _WorkOrderAttachmentsAnnonymousList.FullPathName;
        }
         void objmmxAttachment_GetFoldersDataCompleted(Object sender, GetFoldersDataCompletedEventArgs e)
            {
                // An empty or null result leaves the tree's previous items in place.
                if (e.Result != null && e.Result.Count > 0)
                {
                    tree.ItemsSource = e.Result;
                }
                if (tree.Items.Count > 0)
                {
                    SelectedPath.Text = ((WorkOrderAttachmentsAnnonymousList)tree.Items[0]).FullPathName;
                }
            }


        private void btnExpand_Click(object sender, RoutedEventArgs e)
        {

            // Segments are separated by '|', so the drive backslash stays inside the first
            // segment.
            string path = "D:\\Attachments|New folder";

            tree.ExpandItemByPath(path);

        }

        private void btnRename_Click(object sender, RoutedEventArgs e)
        {

            string path = "D:\\Attachments|New folder|All";
            string[] PathArray = path.Split('|');

            string NewPath = string.Empty;
            // The last segment is dropped: "D:\Attachments|New folder|All" gives
            // "D:\Attachments\New folder\", and with the text "Docs" the final path is
            // "D:\Attachments\New folder\Docs".
            for (int i = 0; i < PathArray.Length - 1; i++)
            {
                NewPath += PathArray[i] + "\\";
            }


            //This is the new folder name
            string txtFolderName = txtName.Text;
            string PathFinal = Path.Combine(NewPath, txtFolderName);
            SelectedPath.Text = PathFinal;
        }

    }
}
