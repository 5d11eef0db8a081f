/*
 * Bank outcome of a payment, with response code and message, issuer, transaction type and success
 * flag.
 */
using System;

namespace Telbeto.Fraud.Client.Abstraction.Models.Analyze;

public class PaymentUpdate
{
  public string BankResponseCode { get; set; }

  public string BankResponseMessage { get; set; }

  public DateTime UpdatedAtUtc { get; set; }

  public int BankTransactionType { get; set; }

  public string IssuerCode { get; set; }

  public string Message { get; set; }

  public bool IsPaymentSucccess { get; set; }
}
