// Stand-in for the school's servers: the in-memory data store, loaded from seed.json beside the server.
// Data is a set of named collections of JSON objects. An object may hold references that are resolved
// when it is served: {"$from": "coll", "Field": "{OwnField}"} (a filtered list), {"$one": ...} (its first
// item) and {"$count": ...} (the number of matches); "{Name}" takes the value of the object's own field.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SelneRo.Stubs.Server;

public sealed class Store
{
    readonly Dictionary<string, JsonArray> collections = new(StringComparer.OrdinalIgnoreCase);
    public readonly object Sync = new();

    public Store(string seedPath)
    {
        var seed = JsonNode.Parse(File.ReadAllText(seedPath))!.AsObject();
        foreach (var (name, value) in seed)
            if (value is JsonArray array) collections[name] = array;
    }

    public JsonArray Of(string name) =>
        collections.TryGetValue(name, out var a) ? a : collections[name] = new JsonArray();

    /// <summary>Items of a collection whose fields match every filter (an array field matches if it holds the value).</summary>
    public IEnumerable<JsonObject> Where(string name, IEnumerable<KeyValuePair<string, string>> filters) =>
        Of(name).OfType<JsonObject>().Where(o => filters.All(f => Matches(o[f.Key], f.Value)));

    public JsonObject First(string name, string field, string value) =>
        Where(name, [new(field, value)]).FirstOrDefault();

    public static bool Matches(JsonNode node, string value) => node switch
    {
        null => string.IsNullOrEmpty(value),
        JsonArray a => a.Any(e => Matches(e, value)),
        _ => string.Equals(Text(node), value, StringComparison.OrdinalIgnoreCase),
    };

    public static string Text(JsonNode node) => node is JsonValue v && v.TryGetValue(out string s) ? s : node?.ToJsonString() ?? "";

    public int NextId(string name, string idField) =>
        Of(name).OfType<JsonObject>().Select(o => int.TryParse(Text(o[idField]), out var i) ? i : 0).DefaultIfEmpty(0).Max() + 1;

    public JsonObject Add(string name, JsonObject item)
    {
        Of(name).Add(item);
        return item;
    }

    public bool Remove(string name, string field, string value)
    {
        var items = Of(name);
        var found = items.OfType<JsonObject>().Where(o => Matches(o[field], value)).ToList();
        found.ForEach(o => items.Remove(o));
        return found.Count > 0;
    }

    /// <summary>A copy of the node with its references resolved (to a limited depth, since they may point back).</summary>
    public JsonNode Resolve(JsonNode node, int depth = 0)
    {
        switch (node)
        {
            case JsonArray a:
                return new JsonArray(a.Select(e => Resolve(e, depth)).ToArray());
            case JsonObject o:
                var copy = new JsonObject();
                foreach (var (key, value) in o)
                {
                    if (key == "Password") continue;
                    copy[key] = value is JsonObject r && Reference(r) is { } kind
                        ? Query(r, kind, o, depth)
                        : Resolve(value, depth);
                }
                return copy;
            default:
                return node?.DeepClone();
        }
    }

    static string Reference(JsonObject o) => new[] { "$from", "$one", "$count" }.FirstOrDefault(o.ContainsKey);

    JsonNode Query(JsonObject reference, string kind, JsonObject owner, int depth)
    {
        var filters = reference.Where(p => !p.Key.StartsWith('$'))
            .Select(p => new KeyValuePair<string, string>(p.Key, Fill(Text(p.Value), owner)));
        var items = Where(Text(reference[kind]), filters).ToList();
        if (depth >= 3 && kind != "$count") return kind == "$one" ? null : new JsonArray();
        return kind switch
        {
            "$count" => items.Count,
            "$one" => items.Count > 0 ? Resolve(items[0], depth + 1) : null,
            _ => new JsonArray(items.Select(i => Resolve(i, depth + 1)).ToArray()),
        };
    }

    static string Fill(string text, JsonObject owner) =>
        text.StartsWith('{') && text.EndsWith('}') ? Text(owner[text[1..^1]]) : text;

    public static JsonObject Parse(string json) =>
        string.IsNullOrWhiteSpace(json) ? new JsonObject() : JsonNode.Parse(json) as JsonObject ?? new JsonObject();

    public static readonly JsonSerializerOptions Json = new() { PropertyNamingPolicy = null };
}
