// Stand-in for the Infragistics file downloader, written from RichTextDocument's image download (its only
// caller): fetches a URI's bytes in the background, with a cancellation source and a time-out, and calls
// back on the caller's synchronization context (the UI thread) where there is one.
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Infragistics.Documents.RichText;

namespace Infragistics
{
    public class FileDownloader
    {
        private readonly string _uri;
        private readonly CancellationTokenSource _cancellation;

        public FileDownloader(string uri, CancellationTokenSource cancellation)
        {
            _uri = uri;
            _cancellation = cancellation;
            this.Status = FileDownloadStatus.NotStarted;
        }

        public FileDownloadStatus Status { get; private set; }

        public Exception Error { get; private set; }

        public byte[] DownloadedData { get; private set; }

        public void DownloadDataAsync(Action<FileDownloader> completed, int timeoutMilliseconds)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            this.Status = FileDownloadStatus.DownloadInProgress;

            WebClient client = new WebClient();
            bool timedOut = false;
            Timer timer = new Timer(_ => { timedOut = true; client.CancelAsync(); }, null, timeoutMilliseconds, Timeout.Infinite);
            CancellationTokenRegistration registration = _cancellation.Token.Register(client.CancelAsync);

            client.DownloadDataTaskAsync(new Uri(_uri, UriKind.RelativeOrAbsolute)).ContinueWith(task =>
            {
                timer.Dispose();
                registration.Dispose();
                client.Dispose();

                if (task.IsFaulted)
                {
                    Exception error = task.Exception.GetBaseException();
                    WebException webError = error as WebException;
                    if (webError != null && webError.Status == WebExceptionStatus.RequestCanceled)
                        this.Status = timedOut ? FileDownloadStatus.Timeout : FileDownloadStatus.Canceled;
                    else
                    {
                        this.Status = FileDownloadStatus.Failed;
                        this.Error = error;
                    }
                }
                else if (task.IsCanceled)
                    this.Status = timedOut ? FileDownloadStatus.Timeout : FileDownloadStatus.Canceled;
                else
                {
                    this.DownloadedData = task.Result;
                    this.Status = FileDownloadStatus.Completed;
                }

                if (context != null)
                    context.Post(_ => completed(this), null);
                else
                    completed(this);
            });
        }
    }
}
