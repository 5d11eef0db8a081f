/*
 * Summary row for a rule set: id, name, enabled flag, rule count.
 */
using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.RuleSet;

public class FraudRuleSetLookup
{
  public Guid Id { get; set; }
  public string Name { get; set; }
  public bool Enabled { get; set; }
  public string RuleCount { get; set; }
}
