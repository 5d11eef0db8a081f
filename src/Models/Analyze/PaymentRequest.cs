/*
 * Payment details sent to begin a fraud analysis: card, amount, products, addresses, merchant,
 * customer identity and device data.
 */
using System;
using Telbeto.System.Types;

namespace Telbeto.Fraud.Client.Abstraction.Models.Analyze;

public class PaymentRequest
{
  public string CardNumber { get; set; }

  public string CardHolderName { get; set; }

  public bool IsBeginAsSecurePay { get; set; }

  public string ClientIp { get; set; }

  /// <summary>
  /// Being decimal, the amount is held exactly, without binary floating-point rounding.
  /// </summary>
  public decimal TransactionAmount { get; set; }

  public Product[] Products { get; set; }

  public Address ShippingAddress { get; set; }

  public Address BillingAddress { get; set; }

  public string MerchantId { get; set; }

  public string UserAgent { get; set; }

  /// <summary>
  /// Browser movement data travels as a Base64 text string.
  /// </summary>
  public string UserBrowserMovementsBase64 { get; set; }

  public bool UseInstallment { get; set; }

  public string Email { get; set; }

  public string Phone { get; set; }

  public DateTime AccountCreatedAtUtc { get; set; }

  public string CustomerId { get; set; }

  public string DeviceId { get; set; }
}
