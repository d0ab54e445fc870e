using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace NetworkLB
{
	/// <summary>
	/// The outcome of one request: Reachability false when no server answered, Success false with
	/// httpStatusCode when it answered with an error, and Result the parsed reply.
	/// </summary>
	public class RequestEventArgs : EventArgs
	{
		public bool Success;
		public bool Reachability;
		public HttpStatusCode httpStatusCode;
		public object Result;

		public RequestEventArgs(bool success, bool reachability, HttpStatusCode httpStatusCode, object result)
		{
			Success = success;
			Reachability = reachability;
			this.httpStatusCode = httpStatusCode;
			Result = result;
		}
	}

	/// <summary>
	/// Posts a request's JSON to a service URL and parses the reply into T.
	/// </summary>
	public static class NetworkAccess
	{
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

		/// <summary>
		/// The request always runs in the background, so the caller's handler is never called
		/// before the caller has returned.
		/// </summary>
		public static Task<RequestEventArgs> PostAsync<T>(string url, object request)
		{
			return Task.Run(() => Post<T>(url, request));
		}

		private static async Task<RequestEventArgs> Post<T>(string url, object request)
		{
			if (string.IsNullOrEmpty(url))
			{
				return new RequestEventArgs(false, false, 0, null);
			}
			try
			{
				var content = new StringContent(FenlaRex.PCL.JsonSerializer.Serialize(request), Encoding.UTF8, "application/json");
				using (var response = await client.PostAsync(url, content).ConfigureAwait(false))
				{
					if (!response.IsSuccessStatusCode)
					{
						return new RequestEventArgs(false, true, response.StatusCode, null);
					}
					string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					return new RequestEventArgs(true, true, response.StatusCode, FenlaRex.PCL.JsonSerializer.Parse<T>(body));
				}
			}
			catch (HttpRequestException)
			{
				// 接続できない
				return new RequestEventArgs(false, false, 0, null);
			}
			catch (TaskCanceledException)
			{
				// タイムアウト
				return new RequestEventArgs(false, false, HttpStatusCode.RequestTimeout, null);
			}
			catch (System.Runtime.Serialization.SerializationException)
			{
				// 応答が解析できない
				return new RequestEventArgs(false, true, HttpStatusCode.OK, null);
			}
		}
	}
}
