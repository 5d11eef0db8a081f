/*
 * Options for the fraud API client; it adds nothing to ClientOptionsBase.
 */
using Telbeto.System.ApiClient;

namespace Telbeto.Fraud.Client.Abstraction;

public class FraudApiOptions : ClientOptionsBase
{
}
