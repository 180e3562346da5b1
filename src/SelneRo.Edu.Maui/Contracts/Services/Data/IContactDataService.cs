/*
 * Submits a ContactInfo and returns a ContactInfo result.
 */
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IContactDataService
{
    public Task<ContactInfo> AddContactInfo(ContactInfo contactInfo);
}
