/*
 * Retrieves full or summary person data, or parent summary data, and resets the culture to a
 * chosen value.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Legacy;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IPersonDataService
{
    Task<Person> GetPersonAsync();
    Task<Person> GetPersonSummaryAsync();
    Task<Person> GetParentSummaryAsync();
    Task<ResetCultureResult> ResetCulture(string selectedCulture);
}
