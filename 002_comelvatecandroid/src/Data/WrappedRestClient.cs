/*
 * RestClient subclass that takes its timeout in seconds and reports timeouts as exceptions. The
 * overridden execute methods pass the base response through Checked. A timed-out response becomes
 * a TimeoutException carrying the response's error message; other failures come back as ordinary
 * responses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace com.elvatec.android.Data
{
    public class WrappedRestClient : RestClient
    {
        public WrappedRestClient(string baseUrl, int timeoutSeconds) : base(baseUrl)
        {
            // Converts seconds to milliseconds: 30 becomes 30000.
            Timeout = timeoutSeconds * 1000;
        }

        public override IRestResponse<T> Execute<T>(IRestRequest request)
        {
            return Checked(base.Execute<T>(request));
        }

        public override async Task<IRestResponse<T>> ExecuteTaskAsync<T>(IRestRequest request)
        {
            return Checked(await base.ExecuteTaskAsync<T>(request));
        }

        public override async Task<IRestResponse> ExecuteTaskAsync(IRestRequest request)
        {
            return Checked(await base.ExecuteTaskAsync(request));
        }

        public override async Task<IRestResponse> ExecuteTaskAsync(IRestRequest request, CancellationToken token)
        {
            return Checked(await base.ExecuteTaskAsync(request, token));
        }

        static TResponse Checked<TResponse>(TResponse response) where TResponse : IRestResponse
        {
            // Only the TimedOut status throws; other statuses, including errors, are returned
            // unchanged.
            if (response.ResponseStatus == ResponseStatus.TimedOut)
            {
                throw new TimeoutException(response.ErrorMessage);
            }
            return response;
        }
    }
}
