/*
 * Starts the in-memory fraud service on a local port once, in the static constructor, and drives
 * it over HTTP through two FraudClient proxies. The test builds one rule and one set, attaches
 * them, then checks scores, the risky listing, disabling and deletion.
 */
using Telbeto.Fraud.Client.Abstraction;
using Xunit;

public class FraudClientTests
{
  static FraudApiOptions Options = new() { BaseUrl = "http://127.0.0.1:5081/" };
  static IFraudClient Client = FraudClient.Create<IFraudClient>(Options);
  static IFraudAdminClient Admin = FraudClient.Create<IFraudAdminClient>(Options);

  static FraudClientTests() => FraudService.Start(["--urls", Options.BaseUrl]);

  static async Task<double> Score(string traceId, string ip)
  {
    await Client.BeginAnalyzeAsync(traceId, new() { ClientIp = ip });
    return (await Client.GetAnalyzeScore(traceId, null)).Percentage;
  }

  [Fact]
  public async Task JobsRunThroughFraudClient()
  {
    await Admin.CreateFraudRuleAsync(new() { Name = "ip", Field = "ClientIp", Value = "10.0.0.9", Percentage = 70, Behavior = "Block" });
    await Admin.CreateRuleSetAsync("main", true);
    var rule = (await Admin.LookupFraudRulesAsync()).Data.Single().Id;
    var set = (await Admin.LookupFraudRuleSetsAsync()).Data.Single().Id;
    await Admin.AttachAsync(set, rule);
    // The rule matches on ClientIp, so the score is its 70 percent, and its Behavior is stored
    // with the trace.
    Assert.Equal(70, await Score("match", "10.0.0.9"));
    Assert.Equal("Block", (await Client.GetAnalyzeScore("match", null)).Behavior);
    Assert.Equal(0, await Score("other", "10.0.0.1"));
    var risky = (await Admin.RiskyTransactionsAsync(new() { Page = 1, PageSize = 5 })).Data;
    // Only scores above zero are listed, so "other" is left out.
    Assert.Equal((1, "match"), (risky.TotalCount, risky.Items.Single().FraudTraceId));
    await Admin.ChangeRuleStatusAsync(set, rule, false);
    // Disabling the link drops the rule from analysis, so nothing matches.
    Assert.Equal(0, await Score("disabled", "10.0.0.9"));
    Assert.True((await Client.SetPaymentResult("match", new())).Success);
    Assert.True((await Client.AddReversePayment("match", new())).Success);
    Assert.False((await Client.GetAnalyzeScore("unknown", null)).Success);
    await Admin.DeleteFraudRuleAsync(rule);
    Assert.False((await Admin.GetFraudRuleAsync(rule)).Success);
  }
}
