// Stand-in for the program's two servers, as one HTTPS server on localhost:
//  - the config server (Constants.CONFIG_HOST): get_config_v2 and stat, served from data.json;
//  - the account server (Constants.API_HOST): register, login, userinfo, logout, vcode, forget,
//    signin, exchange, promo_list, with its users in memory; vcode stands in for the mail service
//    and writes the code to the log.
// It also opens plain TCP listeners on the ports the profiles in data.json name (and on 31676,
// where Ping times kcp copies), except the closed ones, so that Ping connects for real.
// Requests are POSTs whose body is the CustomBase64 (seed 7, as Utils.base64) text of a JSON
// object; replies are JSON {"code": N, "data": ...}, data left out where there is none.
// Settings: port = first argument or MINETO_STUB_PORT (18443); MINETO_STUB_DATA (data.json),
// MINETO_STUB_CERT / MINETO_STUB_KEY (../run/localhost.pem / .key), MINETO_STUB_LOG
// (/tmp/mineto-stubs.log), MINETO_STUB_VERSION (overrides the data file's newest version).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : fallback;

int port = int.Parse(args.Length > 0 ? args[0] : Env("MINETO_STUB_PORT", "18443"));
string logPath = Env("MINETO_STUB_LOG", "/tmp/mineto-stubs.log");
object logLock = new object();
void Log(string text)
{
    string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "server: " + text;
    lock (logLock)
    {
        Console.WriteLine(line);
        File.AppendAllText(logPath, line + Environment.NewLine);
    }
}

var b64 = new mineto.CustomBase64(7);
JsonObject data = JsonNode.Parse(File.ReadAllText(Env("MINETO_STUB_DATA", "data.json"))).AsObject();

// get_config_v2's data: CustomBase64 of a JSON object of strings (server and dns are JSON text).
string configData = b64.Encode(JsonSerializer.Serialize(new Dictionary<string, string>
{
    ["server"] = data["servers"].ToJsonString(),
    ["dns"] = data["dns"].ToJsonString(),
    ["vi"] = (string)data["vi"],
    ["tips"] = (string)data["tips"],
    ["version"] = Env("MINETO_STUB_VERSION", (string)data["version"]),
    ["download_url"] = (string)data["download_url"],
}));

// The servers' ports: every profile port and 31676, except the closed ones.
var closed = data["closed_ports"].AsArray().Select(p => (int)p).ToHashSet();
var ports = data["servers"].AsArray().Select(p => (int)p["port"]).Append(31676).Distinct().Where(p => !closed.Contains(p)).ToList();
foreach (int p in ports)
{
    try
    {
        var tcp = new TcpListener(IPAddress.Loopback, p);
        tcp.Start();
        _ = Task.Run(async () => { while (true) (await tcp.AcceptTcpClientAsync()).Dispose(); });
    }
    catch (SocketException e)
    {
        Log("cannot listen on " + p + ": " + e.Message);
    }
}

// The fields AsyncTask adds to every request; /stat leaves them out of its echo.
var added = new HashSet<string> { "timestamp", "country", "lang", "pkg", "device", "version", "debug", "sis" };
var users = new List<User>();
object usersLock = new object();

List<JsonNode> Coupons(string email) => data["coupons"][email]?.AsArray().ToList() ?? new List<JsonNode>();
JsonObject UserJson(User u) => new JsonObject
{
    ["id"] = u.Id,
    ["email"] = u.Email,
    ["point"] = u.Point,
    ["promo_count"] = Coupons(u.Email).Count,
    ["create_at"] = u.CreateAt,
};

(int, JsonNode) Handle(string api, JsonObject q)
{
    string email = (string)q["email"];
    User byEmail = users.FirstOrDefault(u => u.Email == email);
    User byId = q["id"] is JsonValue idv && idv.TryGetValue(out int id) ? users.FirstOrDefault(u => u.Id == id) : null;
    switch (api)
    {
        case "get_config_v2":
            return (1000, JsonValue.Create(configData));
        case "stat":
            var events = new JsonObject();
            foreach (var kv in q.Where(kv => !added.Contains(kv.Key)))
            {
                events[kv.Key] = kv.Value?.DeepClone();
            }
            return (1000, events);
        case "register":
            if (byEmail != null) return (10006, null);
            var user = new User { Id = 1001 + users.Count, Email = email, Password = (string)q["password"], CreateAt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            users.Add(user);
            return (10000, UserJson(user));
        case "login":
            if (byEmail == null || byEmail.Password != (string)q["password"]) return (10007, null);
            return (10000, UserJson(byEmail));
        case "userinfo":
            return byId == null ? (10007, null) : (10000, UserJson(byId));
        case "logout":
            return (10000, null);
        case "vcode":
            if (byEmail == null) return (10007, null);
            byEmail.VcodeSends.RemoveAll(t => DateTime.UtcNow - t > TimeSpan.FromMinutes(1));
            if (byEmail.VcodeSends.Count >= 3) return (10010, null);
            byEmail.VcodeSends.Add(DateTime.UtcNow);
            Log("vcode: mail to " + email + ": code " + q["code"]);
            return (10000, null);
        case "forget":
            if (byEmail == null) return (10007, null);
            byEmail.Password = (string)q["password"];
            return (10000, null);
        case "signin":
            if (byId == null) return (10007, null);
            // the user's own day, from the posted offset in seconds east of UTC
            string day = DateTime.UtcNow.AddSeconds((long)q["zone"]).ToString("yyyy-MM-dd");
            if (byId.LastCheckin == day) return (10012, null);
            byId.LastCheckin = day;
            byId.Point += 10;
            return (10000, UserJson(byId));
        case "exchange":
            // never grants VIP time
            return (10011, null);
        case "promo_list":
            return byId == null ? (10007, null) : (10000, new JsonArray(Coupons(byId.Email).Select(c => c.DeepClone()).ToArray()));
    }
    return (404, null);
}

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port, o => o.UseHttps(
    X509Certificate2.CreateFromPemFile(Env("MINETO_STUB_CERT", "../run/localhost.pem"), Env("MINETO_STUB_KEY", "../run/localhost.key")))));
var app = builder.Build();

app.MapPost("/{api}", async (string api, HttpRequest request) =>
{
    string body = await new StreamReader(request.Body).ReadToEndAsync();
    JsonObject q;
    try
    {
        q = JsonNode.Parse(b64.Decode(body.Trim())).AsObject();
    }
    catch (Exception)
    {
        Log("/" + api + ": unreadable body (" + body.Length + " characters)");
        return Results.BadRequest();
    }
    int code;
    JsonNode reply;
    lock (usersLock)
    {
        (code, reply) = Handle(api, q);
    }
    if (code == 404)
    {
        Log("/" + api + ": no such call");
        return Results.NotFound();
    }
    Log("/" + api + " " + new JsonObject(q.Where(kv => !added.Contains(kv.Key) && kv.Key != "password").Select(kv => KeyValuePair.Create(kv.Key, kv.Value?.DeepClone()))).ToJsonString() + " -> " + code);
    var json = new JsonObject { ["code"] = code };
    if (reply != null)
    {
        json["data"] = reply;
    }
    return Results.Text(json.ToJsonString(), "application/json");
});

await app.StartAsync();
Log("listening on https://localhost:" + port + ", servers on " + string.Join(",", ports));
await app.WaitForShutdownAsync();

class User
{
    public int Id;
    public string Email;
    public string Password;
    public int Point;
    public string CreateAt;
    public string LastCheckin;
    public List<DateTime> VcodeSends = new List<DateTime>();
}
