/*
 * Sends JSON requests over one shared HttpClient. Each public method passes its verb, address,
 * body and token to SendAsync. SendAsync adds a Bearer header and a JSON body when they are given,
 * throws on a non-success status, and otherwise deserializes the reply with Newtonsoft.Json.
 */
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using SelneRo.Edu.Maui.Contracts.Repository;

namespace SelneRo.Edu.Maui.Repositories.General;

public class GenericRepository : IGenericRepository
{
    static readonly HttpClient httpClient = new();

    public Task<T> GetAsync<T>(string uri, string authToken = "") => SendAsync<T>(HttpMethod.Get, uri, null, authToken);

    public Task<T> PostAsync<T>(string uri, T data, string authToken = "") => SendAsync<T>(HttpMethod.Post, uri, data, authToken);

    public Task<T> PutAsync<T>(string uri, T data, string authToken = "") => SendAsync<T>(HttpMethod.Put, uri, data, authToken);

    /// <summary>
    /// The reply is read as object and dropped, but a non-success status still throws.
    /// </summary>
    public Task DeleteAsync(string uri, string authToken = "") => SendAsync<object>(HttpMethod.Delete, uri, null, authToken);

    public Task<R> PostAsync<T, R>(string uri, T data, string authToken = "") => SendAsync<R>(HttpMethod.Post, uri, data, authToken);

    /// <summary>
    /// Sends the same request as PostAsync&lt;T, R&gt;.
    /// </summary>
    public Task<R> PostAsyncAuth<T, R>(string uri, T data, string authToken = "") => SendAsync<R>(HttpMethod.Post, uri, data, authToken);

    static async Task<R> SendAsync<R>(HttpMethod method, string uri, object data, string authToken)
    {
        using var request = new HttpRequestMessage(method, uri);
        if (!string.IsNullOrEmpty(authToken))
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authToken);
        if (data != null)
            request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");

        using var response = await httpClient.SendAsync(request);
        var json = await response.Content.ReadAsStringAsync();
        if (!response.IsSuccessStatusCode)
            throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {json}", null, response.StatusCode);
        // An empty body, such as a 204 reply has, gives default: null for classes and 0 for int.
        return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<R>(json);
    }
}
