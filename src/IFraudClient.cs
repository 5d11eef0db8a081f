/*
 * Fraud-analysis calls for a single payment, each keyed by a caller-supplied trace id string.
 */
using System.Threading.Tasks;
using Telbeto.Fraud.Client.Abstraction.Models.Analyze;
using Telbeto.System.Types;

namespace Telbeto.Fraud.Client.Abstraction;

public interface IFraudClient
{
  Task<ResponseBase> BeginAnalyzeAsync(string traceId, PaymentRequest payment);
  /// <summary>
  /// The wait time is nullable, so callers may leave it out.
  /// </summary>
  Task<AnalyzeScoreResponse> GetAnalyzeScore(string traceId, int? waitMilliseconds);
  Task<ResponseBase> SetPaymentResult(string traceId, PaymentUpdate update);
  Task<ResponseBase> AddReversePayment(string traceId, ReversePaymentRequest reverse);
}
