/*
 * Base class for API data access. Subclasses supply ApiRoot, and GetClient turns it into a
 * configured client. A root that starts with "http" in any case is used as is; otherwise it is
 * appended to Utils.API_ROOT. The client gets basic auth when a username is stored, plus the
 * shared JSON deserializer.
 */
using System;
using RestSharp;
using RestSharp.Authenticators;

namespace com.elvatec.android.Data
{
    public abstract class BaseData
    {
        protected readonly JsonNetDeserializer deserializer = new JsonNetDeserializer();

        protected abstract string ApiRoot { get; }

        protected IRestRequest GetRequest(string resource, Method method = Method.GET)
        {
            // Marks the body format as JSON; the method defaults to GET.
            return new RestRequest(resource, method) { RequestFormat = DataFormat.Json };
        }

        protected WrappedRestClient GetClient(int timeoutSeconds)
        {
            var root = ApiRoot.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? ApiRoot : Utils.API_ROOT + ApiRoot;
            var client = new WrappedRestClient(root, timeoutSeconds);
            var login = MasterClass._settingsHandler?.LoginSettings;
            // Without a stored username the client sends no credentials at all.
            if (!string.IsNullOrEmpty(login?.Username))
            {
                client.Authenticator = new HttpBasicAuthenticator(login.Username, login.Password);
            }
            // Routes application/json responses through this instance's deserializer.
            client.AddHandler("application/json", deserializer);
            return client;
        }
    }
}
