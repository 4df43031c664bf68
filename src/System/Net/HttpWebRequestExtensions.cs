/*
 * Adapts WebRequest's Begin/End asynchronous method pairs into tasks through
 * Task.Factory.FromAsync, so callers can await a response or request stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace System.Net
{
	public static class HttpWebRequestExtensions
	{
        public static Task<WebResponse> GetResponseAsync(this WebRequest request)
	    {
	        // Typing the method groups as Func delegates lets FromAsync infer its result type; an
	        // exception thrown by the End call faults the returned task.
	        Func<AsyncCallback, object, IAsyncResult> begin = request.BeginGetResponse;
	        Func<IAsyncResult, WebResponse> end = request.EndGetResponse;
	        return Task.Factory.FromAsync(begin, end, null);
	    }

        public static Task<Stream> GetRequestStreamAsync(this WebRequest request)
        {
            Func<AsyncCallback, object, IAsyncResult> begin = request.BeginGetRequestStream;
            Func<IAsyncResult, Stream> end = request.EndGetRequestStream;
            return Task.Factory.FromAsync(begin, end, null);
        }
    }
}
