// Stand-in for the maker's shared Telbeto packages: only the members this library uses.
using System.Collections.Generic;

namespace Telbeto.System.Types
{
  public class ResponseBase
  {
    public bool Success { get; set; }
  }

  public class ProcessResponse<T> : ResponseBase
  {
    public T Data { get; set; }
  }

  public class Address { }

  public class Product { }
}

namespace Telbeto.System.ApiClient
{
  public class ClientOptionsBase
  {
    public string BaseUrl { get; set; }
  }
}

namespace Telbeto.Utility.Pagination
{
  public class PageQueryBase
  {
    public int Page { get; set; }
    public int PageSize { get; set; }
  }

  public class PagedList<T>
  {
    public List<T> Items { get; set; }
    public int TotalCount { get; set; }
  }
}
