// Stand-in for FireSharp's FirebaseConfig, FirebaseClient and responses: GET and PUT of JSON at
// BasePath + path + ".json" (with ?auth= the secret), the REST form of the Firebase database.
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using FireSharp.Interfaces;
using FireSharp.Response;
using Newtonsoft.Json;

namespace FireSharp.Interfaces
{
    public interface IFirebaseConfig
    {
        string AuthSecret { get; set; }
        string BasePath { get; set; }
    }

    public interface IFirebaseClient
    {
        Task<FirebaseResponse> GetAsync(string path);
        Task<SetResponse> SetAsync<T>(string path, T data);
    }
}

namespace FireSharp.Config
{
    public class FirebaseConfig : IFirebaseConfig
    {
        public string AuthSecret { get; set; }
        public string BasePath { get; set; }
    }
}

namespace FireSharp.Response
{
    public class FirebaseResponse
    {
        public FirebaseResponse(string body, HttpStatusCode statusCode) { Body = body; StatusCode = statusCode; }

        public string Body { get; }
        public HttpStatusCode StatusCode { get; }

        public T ResultAs<T>() => JsonConvert.DeserializeObject<T>(Body);
    }

    public class SetResponse : FirebaseResponse
    {
        public SetResponse(string body, HttpStatusCode statusCode) : base(body, statusCode) { }
    }
}

namespace FireSharp
{
    public class FirebaseClient : IFirebaseClient
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly IFirebaseConfig _config;

        public FirebaseClient(IFirebaseConfig config) => _config = config;

        public async Task<FirebaseResponse> GetAsync(string path)
        {
            var r = await Http.GetAsync(Url(path)).ConfigureAwait(false);
            return new FirebaseResponse(await Body(r).ConfigureAwait(false), r.StatusCode);
        }

        public async Task<SetResponse> SetAsync<T>(string path, T data)
        {
            var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            var r = await Http.PutAsync(Url(path), content).ConfigureAwait(false);
            return new SetResponse(await Body(r).ConfigureAwait(false), r.StatusCode);
        }

        private string Url(string path)
        {
            var url = _config.BasePath.TrimEnd('/') + "/" + path.Trim('/') + ".json";
            return string.IsNullOrEmpty(_config.AuthSecret) ? url : url + "?auth=" + Uri.EscapeDataString(_config.AuthSecret);
        }

        private static async Task<string> Body(HttpResponseMessage r)
        {
            var body = await r.Content.ReadAsStringAsync().ConfigureAwait(false);
            // In this stub, a status outside the success range throws HttpRequestException
            // carrying the code and body, whereas FireSharp throws its own FirebaseException with
            // them.
            if (!r.IsSuccessStatusCode) throw new HttpRequestException($"Firebase answered {(int)r.StatusCode}: {body}");
            return body;
        }
    }
}
