// Stand-in for the video site's lookup, answering what YoutubeExplode asks for a video, from the seed's videos:
// the visitor data (sw.js_data), the watch page, the player response (youtubei/v1/player) with one muxed mp4
// stream, and that stream's bytes (videoplayback, by "range" query). The site's media is not rebuilt: a stream is
// LengthSeconds of blank 500 kbit/s payload.
using System.Text.Json.Nodes;

namespace SelneRo.Stubs.Server;

sealed class Youtube(Store store)
{
    const int BytesPerSecond = 500_000 / 8;

    public void Map(Api api)
    {
        api.Get("sw.js_data", _ => Results.Text(")]}'" + new JsonArray(new JsonArray(null, null, new JsonArray(new JsonArray(
            new JsonArray([.. Enumerable.Repeat<JsonNode>(null, 13), Guid.NewGuid().ToString("N")]))))).ToJsonString(), "application/json"));
        api.Get("watch", c => Player(c.Query("v"), c.Request) is { } player
            ? Results.Content($"""
                <html><head><meta property="og:url" content="https://www.youtube.com/watch?v={c.Query("v")}"></head>
                <body><div id="player"></div><script>var ytInitialPlayerResponse = {player.ToJsonString()};</script></body></html>
                """, "text/html")
            : Results.Content("<html><body><div id=\"player\"></div></body></html>", "text/html"));
        api.Post("youtubei/v1/player", c => Player(Store.Text(c.Body["videoId"]), c.Request)
            ?? new JsonObject { ["playabilityStatus"] = new JsonObject { ["status"] = "ERROR", ["reason"] = "Video unavailable" } });
        api.Get("videoplayback/{VideoId}", c =>
        {
            var length = Length(Video(c["VideoId"]));
            if (length == 0) return null;
            var range = c.Query("range").Split('-');
            var from = range.Length == 2 && long.TryParse(range[0], out var f) ? Math.Min(f, length) : 0;
            var to = range.Length == 2 && long.TryParse(range[1], out var t) ? Math.Min(t, length - 1) : length - 1;
            return Results.Bytes(new byte[Math.Max(0, to - from + 1)], "video/mp4");
        });
    }

    JsonObject Video(string id) => store.First("videos", "VideoId", id);

    static long Length(JsonObject video) => video == null ? 0 : (long)video["LengthSeconds"]! * BytesPerSecond;

    /// <summary>The player response for a seeded video: its details and one muxed stream served from this server.</summary>
    JsonObject Player(string id, HttpRequest request)
    {
        var video = Video(id);
        if (video == null) return null;
        return new JsonObject
        {
            ["playabilityStatus"] = new JsonObject { ["status"] = "OK" },
            ["videoDetails"] = new JsonObject
            {
                ["videoId"] = id, ["title"] = Store.Text(video["VideoTitle"]), ["author"] = Store.Text(video["Author"]),
                ["channelId"] = "UC" + Convert.ToHexString(System.Text.Encoding.UTF8.GetBytes(Store.Text(video["Author"]))).PadRight(22, '0')[..22],
                ["lengthSeconds"] = Store.Text(video["LengthSeconds"]), ["shortDescription"] = Store.Text(video["VideoDescription"]),
                ["viewCount"] = "0", ["thumbnail"] = new JsonObject { ["thumbnails"] = new JsonArray() },
            },
            ["microformat"] = new JsonObject { ["playerMicroformatRenderer"] = new JsonObject { ["uploadDate"] = Store.Text(video["Date"]) } },
            ["streamingData"] = new JsonObject
            {
                ["formats"] = new JsonArray(new JsonObject
                {
                    ["itag"] = 18, ["url"] = $"{request.Scheme}://{request.Host}/videoplayback/{id}",
                    ["mimeType"] = "video/mp4; codecs=\"avc1.42001E, mp4a.40.2\"", ["bitrate"] = BytesPerSecond * 8,
                    ["width"] = 640, ["height"] = 360, ["fps"] = 30, ["qualityLabel"] = "360p", ["contentLength"] = Length(video).ToString(),
                }),
            },
        };
    }
}
