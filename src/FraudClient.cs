/*
 * Turns interface calls into HTTP posts: Create gives a DispatchProxy for T with an HttpClient on
 * options.BaseUrl, and each call posts its argument array as JSON to the method's name, reading
 * the reply as the type inside the returned Task.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Threading.Tasks;

namespace Telbeto.Fraud.Client.Abstraction;

/// <summary>
/// IFraudClient and IFraudAdminClient over HTTP: a call posts its arguments to its method's name.
/// </summary>
public class FraudClient : DispatchProxy
{
  HttpClient _http;

  public static T Create<T>(FraudApiOptions options) where T : class
  {
    var client = Create<T, FraudClient>();
    (client as FraudClient)._http = new HttpClient { BaseAddress = new(options.BaseUrl) };
    return client;
  }

  /// <summary>
  /// The return type's single generic argument, such as X in Task&lt;X&gt;, becomes PostAsync's T,
  /// and the Task&lt;X&gt; from PostAsync is handed back as the call's result.
  /// </summary>
  protected override object Invoke(MethodInfo method, object[] args) =>
    typeof(FraudClient).GetMethod(nameof(PostAsync), BindingFlags.NonPublic | BindingFlags.Instance)
      .MakeGenericMethod(method.ReturnType.GetGenericArguments()).Invoke(this, [method.Name, args]);

  async Task<T> PostAsync<T>(string name, object[] args) =>
    await (await _http.PostAsJsonAsync(name, args)).Content.ReadFromJsonAsync<T>();
}
