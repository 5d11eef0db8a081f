// Stand-in for the fraud service, in memory: POST /{name} calls the method of that name.
using System.Text.Json;
using Telbeto.Fraud.Client.Abstraction.Models.Analyze;
using Telbeto.Fraud.Client.Abstraction.Models.Risk;
using Telbeto.Fraud.Client.Abstraction.Models.Rule;
using Telbeto.Fraud.Client.Abstraction.Models.RuleSet;
using Telbeto.System.Types;
using Telbeto.Utility.Pagination;

FraudService.Start(args).WaitForShutdown();

public class FraudService
{
  public static WebApplication Start(string[] args)
  {
    var app = WebApplication.Create(args);
    var service = new FraudService();
    app.MapPost("/{name}", (string name, JsonElement[] items) =>
    {
      var method = typeof(FraudService).GetMethod(name);
      var values = method.GetParameters().Select((p, i) => items[i].Deserialize(p.ParameterType, JsonSerializerOptions.Web));
      lock (service) return method.Invoke(service, values.ToArray()) switch { bool success => new ResponseBase { Success = success }, var result => result };
    });
    app.Start();
    return app;
  }

  Dictionary<Guid, FraudRule> _rules = [];
  Dictionary<Guid, FraudRuleSetLookup> _sets = [];
  Dictionary<(Guid Set, Guid Rule), bool> _links = [];
  Dictionary<string, RiskyTransactionModel> _payments = [];

  public bool CreateFraudRuleAsync(FraudRule rule) => _rules.TryAdd(Guid.NewGuid(), rule);
  public bool UpdateFraudRuleAsync(Guid id, FraudRule rule) => _rules.Remove(id) && _rules.TryAdd(id, rule);
  public object LookupFraudRulesAsync() => Done(_rules.Select(r => new FraudLookup { Id = r.Key, Name = r.Value.Name }).ToArray());
  public FraudRuleResponse GetFraudRuleAsync(Guid id) => new() { Success = _rules.TryGetValue(id, out var rule), Rule = rule };

  public bool DeleteFraudRuleAsync(Guid id)
  {
    foreach (var link in _links.Keys) if (link.Rule == id) _links.Remove(link);
    return _rules.Remove(id);
  }

  public object LookupFraudRuleSetsAsync()
  {
    foreach (var (id, set) in _sets) (set.Id, set.RuleCount) = (id, _links.Keys.Count(l => l.Set == id).ToString());
    return Done(_sets.Values.ToArray());
  }

  public bool CreateRuleSetAsync(string name, bool enabled) => _sets.TryAdd(Guid.NewGuid(), new() { Name = name, Enabled = enabled });
  public bool UpdateRuleSetAsync(Guid id, string name, bool enabled) => _sets.Remove(id) && _sets.TryAdd(id, new() { Name = name, Enabled = enabled });
  public object LookupRuleSetRulesAsync(Guid setId) => Done(_links.Where(l => l.Key.Set == setId)
    .Select(l => new FraudRuleSetRuleLookup { Id = l.Key.Rule, Name = _rules[l.Key.Rule].Name, Enabled = l.Value }).ToArray());
  public FraudRuleSetRuleResponse GetRuleSetRuleAsync(Guid setId, Guid ruleId) =>
    _links.TryGetValue((setId, ruleId), out var enabled) ? new() { Success = true, Rule = _rules[ruleId], Enabled = enabled } : new();
  public bool AttachAsync(Guid setId, Guid ruleId) =>
    _rules.ContainsKey(ruleId) && _sets.ContainsKey(setId) && _links.TryAdd((setId, ruleId), true);
  public bool RemoveAsync(Guid setId, Guid ruleId) => _links.Remove((setId, ruleId));
  public bool ChangeRuleStatusAsync(Guid setId, Guid ruleId, bool enabled) => _links.Remove((setId, ruleId)) && _links.TryAdd((setId, ruleId), enabled);

  public bool BeginAnalyzeAsync(string traceId, PaymentRequest payment)
  {
    var produced = _links.Where(l => l.Value && _sets[l.Key.Set].Enabled).Select(l => _rules[l.Key.Rule]).Distinct()
      .Where(r => $"{typeof(PaymentRequest).GetProperty(r.Field)?.GetValue(payment)}" == r.Value).ToArray();
    _payments[traceId] = new()
    {
      FraudTraceId = traceId, CreatedAtUtc = DateTime.UtcNow, RiskScore = Math.Min(produced.Sum(r => r.Percentage), 100),
      RulesProduceValue = produced.Select(r => r.Name).ToArray(), Behavior = produced.MaxBy(r => r.Percentage)?.Behavior,
    };
    return true;
  }

  public AnalyzeScoreResponse GetAnalyzeScore(string traceId, int? wait) =>
    _payments.TryGetValue(traceId, out var p) ? new() { Success = true, Percentage = p.RiskScore, Behavior = p.Behavior } : new();
  public bool SetPaymentResult(string traceId, PaymentUpdate update) => _payments.ContainsKey(traceId);
  public bool AddReversePayment(string traceId, ReversePaymentRequest reverse) => _payments.ContainsKey(traceId);

  public object RiskyTransactionsAsync(PageQueryBase page)
  {
    var risky = _payments.Values.Where(p => p.RiskScore > 0).OrderByDescending(p => p.CreatedAtUtc).ToList();
    return Done(new PagedList<RiskyTransactionModel> { Items = risky.Skip((page.Page - 1) * page.PageSize).Take(page.PageSize).ToList(), TotalCount = risky.Count });
  }

  static object Done<T>(T data) => new ProcessResponse<T> { Success = true, Data = data };
}
