/*
 * Gives the WCF client an event-based asynchronous call: GetFoldersDataAsync runs the contract
 * operation on a pool thread, then raises GetFoldersDataCompleted through the context captured
 * when the call began.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;

namespace AttacmentsTreeView.ServiceReference1
{
    public class GetFoldersDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Cancellation is always false and user state null; a failed call leaves Result null and
        /// Error set.
        /// </summary>
        public GetFoldersDataCompletedEventArgs(List<WorkOrderAttachmentsAnnonymousList> result, Exception error) : base(error, false, null)
        {
            Result = result;
        }

        public List<WorkOrderAttachmentsAnnonymousList> Result { get; }
    }

    public class Service1Client : ClientBase<IService1>
    {
        public event EventHandler<GetFoldersDataCompletedEventArgs> GetFoldersDataCompleted;

        public void GetFoldersDataAsync()
        {
            // Captured on the calling thread, so completion is posted to that thread's
            // synchronization context, such as the WPF dispatcher.
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            Task.Run(() =>
            {
                List<WorkOrderAttachmentsAnnonymousList> result = null;
                Exception error = null;
                try
                {
                    result = Channel.GetFoldersData();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Posting ends the operation, so it happens exactly once per call, whether or not
                // the call failed.
                operation.PostOperationCompleted(state => GetFoldersDataCompleted?.Invoke(this, new GetFoldersDataCompletedEventArgs(result, error)), null);
            });
        }
    }
}
