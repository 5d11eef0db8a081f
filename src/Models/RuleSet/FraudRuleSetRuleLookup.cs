using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.RuleSet;

/// <summary>
/// One rule of a rule set listing, with its status in that set.
/// </summary>
public class FraudRuleSetRuleLookup
{
  public Guid Id { get; set; }
  public string Name { get; set; }
  public bool Enabled { get; set; }
}
