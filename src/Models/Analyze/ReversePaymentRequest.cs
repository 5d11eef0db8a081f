/*
 * Reversal details: whether the refund is full, and its type.
 */
namespace Telbeto.Fraud.Client.Abstraction.Models.Analyze;

public class ReversePaymentRequest
{
  public bool IsFullRefund { get; set; }

  public string ReverseType { get; set; }
}
