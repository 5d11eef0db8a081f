using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.RuleSet;

/// <summary>
/// One row of a rule set's rule listing, with the rule's status within that set.
/// </summary>
public class FraudRuleSetRuleLookup
{
  public Guid Id { get; set; }
  public string Name { get; set; }
  public bool Enabled { get; set; }
}
