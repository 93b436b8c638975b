// Part of the stand-in WeChat Work API server: WeDrive spaces and files, with their bytes, members and
// settings, held in memory; each endpoint does its operation on that state.
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace WechatWorkServer;

internal class Drive
{
    public const string CookieName = "wedrive_download";
    private const string DefaultSecureSetting = """
        {"enable_watermark":false,"add_member_only_admin":false,"enable_share_url":true,"share_url_no_approve":false,
         "share_url_no_approve_default_auth":1,"enable_share_external":true,"enable_share_external_admin":false,
         "enable_space_add_external_member":false,"enable_space_add_external_member_admin":false,
         "enable_confidential_mode":false,"default_file_scope":1,"create_file_only_admin":false}
        """;
    private readonly Dictionary<string, JsonObject> spaces = new();
    private readonly Dictionary<string, JsonObject> files = new();
    private readonly Dictionary<string, byte[]> contents = new();
    private readonly Dictionary<string, JsonObject> uploads = new();
    private readonly Dictionary<string, SortedDictionary<int, byte[]>> parts = new();
    private readonly Dictionary<string, string> cookies = new();

    public static JsonObject Ok(JsonObject? body = null)
    {
        body ??= new JsonObject();
        body["errcode"] = 0;
        body["errmsg"] = "ok";
        return body;
    }

    public static JsonObject Error(int code, string message) => new() { ["errcode"] = code, ["errmsg"] = message };

    public JsonObject Handle(string name, JsonObject q, string baseUrl)
    {
        lock (spaces)
        {
            if (name == "space_create") return CreateSpace(q);
            if (name.StartsWith("space_") || name == "new_space_info")
                return Str(q, "spaceid") is { } spaceid && spaces.TryGetValue(spaceid, out var space) ? SpaceJob(name, space, q, baseUrl) : Error(640001, "space not found");
            if (name is "file_list" or "file_upload" or "file_upload_init" or "file_create") return FolderJob(name, q, baseUrl);
            if (name is "file_upload_part" or "file_upload_finish") return UploadJob(name, q, baseUrl);
            if (name is "file_move" or "file_delete")
                return Ids(q).Any(id => !files.ContainsKey(id)) ? Error(640004, "file not found") : name == "file_move" ? Move(q) : Delete(q);
            return Str(q, "fileid") is { } fileid && files.TryGetValue(fileid, out var file) ? FileJob(name, file, q, baseUrl) : Error(640004, "file not found");
        }
    }

    public byte[]? Download(string fileid, string? cookie)
    {
        lock (spaces) return cookie != null && cookies.TryGetValue(cookie, out var id) && id == fileid && contents.TryGetValue(id, out var bytes) ? bytes : null;
    }

    private JsonObject CreateSpace(JsonObject q)
    {
        var id = NewId("s");
        spaces[id] = new JsonObject
        {
            ["spaceid"] = id, ["space_name"] = Str(q, "space_name"), ["space_sub_type"] = 0,
            ["auth_list"] = new JsonObject { ["auth_info"] = new JsonArray(), ["quit_userid"] = new JsonArray() },
            ["secure_setting"] = JsonNode.Parse(DefaultSecureSetting),
        };
        AddMembers(Members(spaces[id]), q);
        return Ok(new() { ["spaceid"] = id });
    }

    private JsonObject SpaceJob(string name, JsonObject space, JsonObject q, string baseUrl)
    {
        var id = Str(space, "spaceid")!;
        switch (name)
        {
            case "space_rename": space["space_name"] = Str(q, "space_name"); break;
            case "space_acl_add": AddMembers(Members(space), q); break;
            case "space_acl_del": RemoveMembers(Members(space), q); break;
            case "new_space_info": return Ok(new() { ["space_info"] = space.DeepClone() });
            case "space_share": return Ok(new() { ["space_share_url"] = $"{baseUrl}/wedrive/space/share?spaceid={id}" });
            case "space_info":
                var info = space.DeepClone().AsObject();
                info.Remove("secure_setting");
                return Ok(new() { ["space_info"] = info });
            case "space_setting":
                var secure = space["secure_setting"]!.AsObject();
                Copy(secure, q, "enable_watermark", "enable_confidential_mode", "share_url_no_approve", "share_url_no_approve_default_auth", "default_file_scope");
                if (q["ban_share_external"] is { } ban) secure["enable_share_external"] = !(bool)ban;
                break;
            case "space_dismiss":
                spaces.Remove(id);
                foreach (var item in Items().Where(i => Str(i, "spaceid") == id).ToList()) Remove(item);
                break;
            default: return Error(48002, "api forbidden");
        }
        return Ok();
    }

    private JsonObject FolderJob(string name, JsonObject q, string baseUrl)
    {
        string? spaceid = Str(q, "spaceid"), fatherid = Str(q, "fatherid");
        if (!spaces.ContainsKey(spaceid ?? "")) return Error(640001, "space not found");
        if (!IsFather(fatherid, spaceid)) return Error(640021, "invalid fatherid");
        switch (name)
        {
            case "file_list": return List(q, spaceid!, fatherid!);
            case "file_upload": return Ok(new() { ["fileid"] = AddFile(spaceid!, fatherid!, Str(q, "file_name"), 2, Convert.FromBase64String(Str(q, "file_base64_content") ?? ""), baseUrl) });
            case "file_create":
                var id = AddFile(spaceid!, fatherid!, Str(q, "file_name"), (int)q["file_type"]!, [], baseUrl);
                return Ok(new() { ["fileid"] = id, ["url"] = Item(files[id])["url"]?.DeepClone() });
            default:
                var key = NewId("u");
                uploads[key] = q.DeepClone().AsObject();
                parts[key] = new SortedDictionary<int, byte[]>();
                // This stub always answers hit_exist false with a new upload_key, whereas the real
                // service can answer hit_exist true with the fileid of an existing identical file.
                return Ok(new() { ["hit_exist"] = false, ["upload_key"] = key });
        }
    }

    private JsonObject List(JsonObject q, string spaceid, string fatherid)
    {
        int sort = (int?)q["sort_type"] ?? 1, start = (int?)q["start"] ?? 0, limit = (int?)q["limit"] ?? 1000;
        Func<JsonObject, object> key = sort <= 2 ? i => Str(i, "file_name") ?? "" : sort <= 4 ? i => (long)i["file_size"]! : i => (long)i["mtime"]!;
        var items = Items().Where(i => Str(i, "spaceid") == spaceid && Str(i, "fatherid") == fatherid);
        var sorted = (sort % 2 == 1 ? items.OrderBy(key) : items.OrderByDescending(key)).ToList();
        var page = sorted.Skip(start).Take(limit).Select(i => i.DeepClone()).ToArray();
        return Ok(new()
        {
            ["has_more"] = start + page.Length < sorted.Count, ["next_start"] = start + page.Length,
            ["file_list"] = new JsonObject { ["item"] = new JsonArray(page) },
        });
    }

    private JsonObject UploadJob(string name, JsonObject q, string baseUrl)
    {
        var key = Str(q, "upload_key") ?? "";
        if (!uploads.TryGetValue(key, out var init)) return Error(640025, "invalid upload_key");
        var shas = init["block_sha"]!.AsArray().Select(s => (string)s!).ToList();
        if (name == "file_upload_part")
        {
            var index = (int)q["index"]!;
            if (index < 1 || index > shas.Count) return Error(40058, "invalid index");
            parts[key][index] = Convert.FromBase64String(Str(q, "file_base64_content") ?? "");
            return Ok();
        }
        var data = parts[key].Values.SelectMany(b => b).ToArray();
        uploads.Remove(key);
        parts.Remove(key);
        if (data.LongLength != (long)init["size"]! || !Hex(SHA1.HashData(data)).Equals(shas[^1], StringComparison.OrdinalIgnoreCase))
            return Error(640010, "block_sha mismatch");
        return Ok(new() { ["fileid"] = AddFile(Str(init, "spaceid")!, Str(init, "fatherid")!, Str(init, "file_name"), 2, data, baseUrl) });
    }

    private JsonObject FileJob(string name, JsonObject file, JsonObject q, string baseUrl)
    {
        var item = Item(file);
        var id = Str(item, "fileid")!;
        switch (name)
        {
            case "file_info": return Ok(new() { ["file_info"] = item.DeepClone() });
            case "file_share": return Ok(new() { ["share_url"] = $"{baseUrl}/wedrive/share?fileid={id}" });
            case "get_file_permission": return Permission(file, item);
            case "file_acl_add": AddMembers(file["members"]!.AsArray(), q); break;
            case "file_acl_del": RemoveMembers(file["members"]!.AsArray(), q); break;
            case "file_setting": Copy(file, q, "auth_scope", "auth"); break;
            case "file_secure_setting": Copy(file["watermark"]!.AsObject(), q["watermark"]?.AsObject() ?? new(), "text", "margin_type", "show_visitor_name", "show_text"); break;
            case "file_rename":
                item["file_name"] = Str(q, "new_name");
                item["mtime"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                return Ok(new() { ["file"] = item.DeepClone() });
            case "file_download":
                if ((int)item["file_type"]! != 2) return Error(640009, "only a file can be downloaded");
                var cookie = NewId("c");
                cookies[cookie] = id;
                return Ok(new() { ["download_url"] = $"{baseUrl}/wedrive/download?fileid={id}", ["cookie_name"] = CookieName, ["cookie_value"] = cookie });
            default: return Error(48002, "api forbidden");
        }
        return Ok();
    }

    /// <summary>
    /// Three values here are fixed whatever the file or space holds: enable_readonly_copy,
    /// modify_only_by_admin and enable_readonly_comment are always false, and inherit is always
    /// true. The real service reports the file's actual settings.
    /// </summary>
    private JsonObject Permission(JsonObject file, JsonObject item)
    {
        int scope = (int)file["auth_scope"]!, auth = (int)file["auth"]!;
        bool inside = scope != 1, outside = scope is 3 or 5;
        var space = spaces[Str(item, "spaceid")!];
        return Ok(new()
        {
            ["share_range"] = new JsonObject
            {
                ["enable_corp_internal"] = inside, ["corp_internal_auth"] = inside ? auth : 255,
                ["enable_corp_external"] = outside, ["corp_external_auth"] = outside ? auth : 255,
                ["corp_internal_approve_only_by_admin"] = scope == 4, ["corp_external_approve_only_by_admin"] = scope == 5,
            },
            ["secure_setting"] = new JsonObject
            {
                ["enable_readonly_copy"] = false, ["modify_only_by_admin"] = false, ["enable_readonly_comment"] = false,
                ["ban_share_external"] = !(bool)space["secure_setting"]!["enable_share_external"]!,
            },
            ["inherit_father_auth"] = new JsonObject { ["inherit"] = true, ["auth_list"] = Members(space).DeepClone() },
            ["file_member_list"] = file["members"]!.DeepClone(),
            ["watermark"] = file["watermark"]!.DeepClone(),
        });
    }

    private JsonObject Move(JsonObject q)
    {
        var fatherid = Str(q, "fatherid");
        var moved = new JsonArray();
        foreach (var item in Ids(q).Select(id => Item(files[id])))
        {
            var spaceid = Str(item, "spaceid");
            if (!IsFather(fatherid, spaceid)) return Error(640021, "invalid fatherid");
            var name = Str(item, "file_name") ?? "";
            if (Sibling(spaceid, fatherid, name) is { } clash && clash != item)
            {
                if ((bool?)q["replace"] == true) Remove(clash);
                else
                {
                    var (stem, extension) = (Path.GetFileNameWithoutExtension(name), Path.GetExtension(name));
                    for (var n = 1; Sibling(spaceid, fatherid, name) != null; n++) name = $"{stem}({n}){extension}";
                }
            }
            item["file_name"] = name;
            item["fatherid"] = fatherid;
            moved.Add(item.DeepClone());
        }
        return Ok(new() { ["file_list"] = new JsonObject { ["item"] = moved } });
    }

    private JsonObject Delete(JsonObject q)
    {
        foreach (var id in Ids(q)) if (files.TryGetValue(id, out var file)) Remove(Item(file));
        return Ok();
    }

    private string AddFile(string spaceid, string fatherid, string? name, int type, byte[] bytes, string baseUrl)
    {
        var id = NewId("f");
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var item = new JsonObject
        {
            ["fileid"] = id, ["file_name"] = name, ["spaceid"] = spaceid, ["fatherid"] = fatherid,
            ["file_size"] = bytes.LongLength, ["ctime"] = now, ["mtime"] = now, ["file_type"] = type, ["file_status"] = 1,
            ["sha"] = Hex(SHA1.HashData(bytes)), ["md5"] = Hex(MD5.HashData(bytes)),
        };
        if (type > 2) item["url"] = $"{baseUrl}/wedrive/doc?fileid={id}";
        files[id] = new JsonObject
        {
            ["item"] = item, ["members"] = new JsonArray(), ["auth_scope"] = 1, ["auth"] = 1,
            ["watermark"] = new JsonObject { ["text"] = "", ["margin_type"] = 1, ["show_visitor_name"] = false, ["force_by_admin"] = false, ["show_text"] = false, ["force_by_space_admin"] = false },
        };
        contents[id] = bytes;
        return id;
    }

    private void Remove(JsonObject item)
    {
        var id = Str(item, "fileid")!;
        files.Remove(id);
        contents.Remove(id);
        foreach (var child in Items().Where(i => Str(i, "fatherid") == id).ToList()) Remove(child);
    }

    private static void AddMembers(JsonArray members, JsonObject q)
    {
        RemoveMembers(members, q);
        foreach (var member in q["auth_info"]?.AsArray() ?? []) members.Add(member!.DeepClone());
    }

    private static void RemoveMembers(JsonArray members, JsonObject q)
    {
        var keys = (q["auth_info"]?.AsArray() ?? []).Select(MemberKey).ToHashSet();
        foreach (var member in members.Where(m => keys.Contains(MemberKey(m))).ToList()) members.Remove(member);
    }

    private static string MemberKey(JsonNode? member) => $"{member?["type"]}:{member?["userid"]}:{member?["departmentid"]}";

    private static void Copy(JsonObject target, JsonObject source, params string[] keys)
    {
        foreach (var key in keys) if (source.TryGetPropertyValue(key, out var value)) target[key] = value?.DeepClone();
    }

    private bool IsFather(string? id, string? spaceid) => id == spaceid ||
        id != null && files.TryGetValue(id, out var file) && Str(Item(file), "spaceid") == spaceid && (int)Item(file)["file_type"]! == 1;

    private JsonObject? Sibling(string? spaceid, string? fatherid, string name) =>
        Items().FirstOrDefault(i => Str(i, "spaceid") == spaceid && Str(i, "fatherid") == fatherid && Str(i, "file_name") == name);

    private IEnumerable<JsonObject> Items() => files.Values.Select(Item);

    private static JsonObject Item(JsonObject file) => file["item"]!.AsObject();

    private static JsonArray Members(JsonObject space) => space["auth_list"]!["auth_info"]!.AsArray();

    private static IEnumerable<string> Ids(JsonObject q) => q["fileid"]?.AsArray().Select(id => (string)id!) ?? [];

    private static string? Str(JsonObject o, string key) => (string?)o[key];

    private static string NewId(string prefix) => prefix + Hex(RandomNumberGenerator.GetBytes(12));

    private static string Hex(byte[] bytes) => Convert.ToHexString(bytes).ToLowerInvariant();
}
