/*
 * Calls the running service through the client, waits up to thirty seconds for the completion
 * event, then checks a folder path three levels deep.
 */
using System.Threading;
using AttacmentsTreeView.ServiceReference1;
using Xunit;

namespace AttacmentsTreeView.Tests
{
    public class Service1ClientTests
    {
        [Fact]
        public void GetFoldersDataAsyncRaisesCompletedWithTheFolderTree()
        {
            Service1Client client = new Service1Client();
            GetFoldersDataCompletedEventArgs args = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.GetFoldersDataCompleted += (sender, e) => { args = e; done.Set(); };
            client.GetFoldersDataAsync();
            Assert.True(done.WaitOne(30000));
            // Passes only while the database holds this folder as the first grandchild of the
            // first root.
            Assert.Equal("D:\\Attachments\\New folder\\All", args.Result[0].Children[0].Children[0].FullPathName);
        }
    }
}
