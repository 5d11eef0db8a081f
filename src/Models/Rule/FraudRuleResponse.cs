using Telbeto.System.Types;

namespace Telbeto.Fraud.Client.Abstraction.Models.Rule;

/// <summary>
/// One rule, read back by its id.
/// </summary>
public class FraudRuleResponse : ResponseBase
{
  public FraudRule Rule { get; set; }
}
