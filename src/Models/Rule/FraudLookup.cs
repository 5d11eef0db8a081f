using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.Rule;

/// <summary>
/// One row of the rule listing.
/// </summary>
public class FraudLookup
{
  public Guid Id { get; set; }
  public string Name { get; set; }
}
