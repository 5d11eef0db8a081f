using Telbeto.Fraud.Client.Abstraction.Models.Rule;
using Telbeto.System.Types;

namespace Telbeto.Fraud.Client.Abstraction.Models.RuleSet;

/// <summary>
/// One rule of a rule set, with its status in that set.
/// </summary>
public class FraudRuleSetRuleResponse : ResponseBase
{
  public FraudRule Rule { get; set; }
  public bool Enabled { get; set; }
}
