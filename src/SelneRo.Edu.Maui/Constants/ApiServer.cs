using YoutubeExplode;

namespace SelneRo.Edu.Maui.Constants;

/// <summary>
/// The one setting that points the app at another server: the environment variable SELNERO_API_URL (for example
/// http://127.0.0.1:5080/, the local stand-in in stubs/Server). When it is set, every base URL of the app and the
/// video lookup go to that server's origin; when it is not, the URLs written in the code are used as they are.
/// </summary>
public static class ApiServer
{
    public static readonly string? Override = Environment.GetEnvironmentVariable("SELNERO_API_URL") is { Length: > 0 } url ? url.TrimEnd('/') + "/" : null;

    /// <summary>The given base URL, or the setting's server when it is set.</summary>
    public static string Url(string url) => Override ?? url;

    /// <summary>A video client; with the setting, its requests go to the setting's server with the same path and query.</summary>
    public static YoutubeClient Youtube() => Override is null ? new YoutubeClient() : new YoutubeClient(new HttpClient(new Redirect(new Uri(Override))));

    sealed class Redirect(Uri server) : DelegatingHandler(new HttpClientHandler())
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.RequestUri is { } uri && uri.Authority != server.Authority)
                request.RequestUri = new UriBuilder(uri) { Scheme = server.Scheme, Host = server.Host, Port = server.Port }.Uri;
            return base.SendAsync(request, cancellationToken);
        }
    }
}
