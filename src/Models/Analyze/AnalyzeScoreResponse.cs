/*
 * Score result of an analysis, adding target, percentage and behavior to ResponseBase.
 */
using Telbeto.System.Types;

namespace Telbeto.Fraud.Client.Abstraction.Models.Analyze;

public class AnalyzeScoreResponse : ResponseBase
{
  public string ApplyTo { get; set; }

  public double Percentage { get; set; }

  public string Behavior { get; set; }
}
