/*
 * Defines typed HTTP-style operations on a URI, each taking an auth token that defaults to an
 * empty string.
 */
namespace SelneRo.Edu.Maui.Contracts.Repository;

public interface IGenericRepository
{
	Task<T> GetAsync<T>(string uri, string authToken = "");
	Task<T> PostAsync<T>(string uri, T data, string authToken = "");
	Task<T> PutAsync<T>(string uri, T data, string authToken = "");
	Task DeleteAsync(string uri, string authToken = "");
	/// <summary>
	/// Unlike the single-type PostAsync, this overload lets the request body type T and the
	/// response type R differ.
	/// </summary>
	Task<R> PostAsync<T, R>(string uri, T data, string authToken = "");
	Task<R> PostAsyncAuth<T, R>(string uri, T data, string authToken = "");
}
