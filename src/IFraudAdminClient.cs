/*
 * Asynchronous admin operations over fraud rules, rule sets and risky transactions. Rules are
 * created, updated, looked up and deleted by their own Guid. Rule sets take a plain name and
 * enabled flag rather than a model. A rule is linked to a set by passing both ids to attach,
 * remove, fetch or change its status.
 */
using System;
using System.Threading.Tasks;
using Telbeto.Fraud.Client.Abstraction.Models.Rule;
using Telbeto.Fraud.Client.Abstraction.Models.RuleSet;
using Telbeto.Fraud.Client.Abstraction.Models.Risk;
using Telbeto.System.Types;
using Telbeto.Utility.Pagination;

namespace Telbeto.Fraud.Client.Abstraction;

public interface IFraudAdminClient
{
  Task<ResponseBase> CreateFraudRuleAsync(FraudRule fraudRule);
  Task<ResponseBase> UpdateFraudRuleAsync(Guid id, FraudRule fraudRule);
  Task<ProcessResponse<FraudLookup[]>> LookupFraudRulesAsync();
  Task<FraudRuleResponse> GetFraudRuleAsync(Guid id);
  Task<ResponseBase> DeleteFraudRuleAsync(Guid id);

  Task<ProcessResponse<FraudRuleSetLookup[]>> LookupFraudRuleSetsAsync();
  Task<ResponseBase> CreateRuleSetAsync(string name, bool enabled);
  Task<ResponseBase> UpdateRuleSetAsync(Guid id, string name, bool enabled);
  Task<ProcessResponse<FraudRuleSetRuleLookup[]>> LookupRuleSetRulesAsync(Guid ruleSetId);
  Task<FraudRuleSetRuleResponse> GetRuleSetRuleAsync(Guid ruleSetId, Guid ruleId);
  Task<ResponseBase> AttachAsync(Guid ruleSetId, Guid ruleId);
  Task<ResponseBase> RemoveAsync(Guid ruleSetId, Guid ruleId);
  /// <summary>
  /// Takes both ids, so the enabled flag is addressed to the rule within that rule set.
  /// </summary>
  Task<ResponseBase> ChangeRuleStatusAsync(Guid ruleSetId, Guid ruleId, bool enabled);

  /// <summary>
  /// Results come back paged, with the page query choosing the slice.
  /// </summary>
  Task<ProcessResponse<PagedList<RiskyTransactionModel>>> RiskyTransactionsAsync(PageQueryBase page);
}
