/*
 * Tests for the core user-data client, run against a throwaway local HTTP listener from
 * LocalHttp.Serve, plus a test that logout clears the saved session. Serve answers each of the
 * client's four paths with a fixed JSON body, but only to the bearer token "token-a". The fetch
 * test checks every field the client maps from those bodies. The refusal test checks that a 401
 * surfaces as an exception carrying that status.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Core;
using Xunit;

namespace Tests;

public class CoreTests
{
    /// <summary>
    /// A user-data server that knows one token, "token-a".
    /// </summary>
    static (HttpListener Listener, Uri Server) Serve() => LocalHttp.Serve(async context =>
    {
        // Any path other than the first three, /stat included, gets the counts body. The body is
        // chosen before the token is checked, but it is written only for the known token.
        string body = context.Request.Url.AbsolutePath switch
        {
            "/myinfo" => """{"mid": 42, "name": "alice", "level": 5, "currentExp": 120, "nextExp": 200, "coins": 3.5}""",
            "/nav" => """{"score": 88, "rank": "7", "gold": 12, "diamond": 3, "time": "2027-01-31"}""",
            "/settings" => """{"background": "#FF000000", "highlight": "#FFFB7299"}""",
            _ => """{"counts": [1, 2, 3, 4, 5, 6]}""",
        };
        if (context.Request.Headers["Authorization"] == "Bearer token-a")
        {
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(body));
        }
        else
        {
            // An unknown or missing token gets 401 with an empty body, the case
            // ClientReportsARefusedSession depends on.
            context.Response.StatusCode = 401;
        }
    });

    [Fact]
    public void ClientFetchesTheFourEntitiesOfASession()
    {
        var (listener, server) = Serve();
        try
        {
            var client = new UserDataClient(new Session { Server = server, Token = "token-a" });
            var myInfo = client.GetMyInfo();
            // The expected literals are typed to match the properties (42L for Mid, 3.5 for Coins,
            // 12.0 for Gold) so that both tuples have the same element types. Rank stays the
            // string "7".
            Assert.Equal((42L, "alice", 5, 120, 200, 3.5),
                (myInfo.Mid, myInfo.Name, myInfo.Level, myInfo.CurrentExp, myInfo.NextExp, myInfo.Coins));
            var nav = client.GetNav();
            Assert.Equal((88L, "7", 12.0, 3.0, "2027-01-31"), (nav.Score, nav.Rank, nav.Gold, nav.Diamond, nav.Time));
            var settings = client.GetSettings();
            Assert.Equal(("#FF000000", "#FFFB7299"), (settings.Background, settings.Highlight));
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, client.GetStat().Counts);
        }
        finally
        {
            // Stopping in finally frees the listener even when an assertion above throws.
            listener.Stop();
        }
    }

    [Fact]
    public void ClientReportsARefusedSession()
    {
        var (listener, server) = Serve();
        try
        {
            var client = new UserDataClient(new Session { Server = server, Token = "token-unknown" });
            // The client turns the 401 into an HttpRequestException whose StatusCode holds the
            // status, instead of returning an empty object.
            var error = Assert.Throws<HttpRequestException>(() => client.GetMyInfo());
            Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode);
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void LogoutEndsTheSavedSession()
    {
        // A session must already be saved before this test runs, pointing at a loopback server
        // with a non-empty token. After Logout, GetSession gives null.
        Session saved = SessionStore.GetSession();
        Assert.True(saved.Server.IsLoopback);
        Assert.False(string.IsNullOrEmpty(saved.Token));

        Login.Logout();

        Assert.Null(SessionStore.GetSession());
    }
}
