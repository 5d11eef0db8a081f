/*
 * One flagged transaction in the paged risky list, with trace id, score, reason, behavior and
 * RulesProduceValue.
 */
using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.Risk;

public class RiskyTransactionModel
{
  public string FraudTraceId { get; set; }
  public DateTime CreatedAtUtc { get; set; }
  public string Reason { get; set; }
  public double RiskScore { get; set; }
  public string[] RulesProduceValue { get; set; }
  public string Behavior { get; set; }
}
