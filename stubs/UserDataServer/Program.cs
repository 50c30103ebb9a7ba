// Stands in for the account service's user-data server: serves each user's myinfo, nav, settings
// and stat from users.json as JSON to the session token sent as "Authorization: Bearer <token>",
// and refuses an unknown or missing token with 401.
// Usage: UserDataServer <port>   (listens on http://127.0.0.1:<port>/)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

if (args.Length != 1 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: UserDataServer <port>");
    return 2;
}

JsonNode users = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")));
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"serving user data on http://127.0.0.1:{port}/");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    string authorization = context.Request.Headers["Authorization"] ?? "";
    string token = authorization.StartsWith("Bearer ") ? authorization["Bearer ".Length..] : "";
    JsonNode user = token.Length > 0 ? users[token] : null;
    JsonNode section = user?[context.Request.Url.AbsolutePath.Trim('/')];

    context.Response.StatusCode = user == null ? 401 : section == null ? 404 : 200;
    if (section != null)
    {
        byte[] body = Encoding.UTF8.GetBytes(section.ToJsonString());
        context.Response.ContentType = "application/json";
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body);
    }
    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {context.Response.StatusCode}");
    context.Response.Close();
}
