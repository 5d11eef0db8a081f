namespace Telbeto.Fraud.Client.Abstraction.Models.Rule;

/// <summary>
/// Produces its Percentage for a payment whose property named Field holds Value, compared as text.
/// </summary>
public class FraudRule
{
  public string Name { get; set; }
  public string Field { get; set; }
  public string Value { get; set; }
  public double Percentage { get; set; }
  public string Behavior { get; set; }
}
