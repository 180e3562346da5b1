/*
 * Posts a contact record to the learning API's contact endpoint through the injected generic
 * repository and returns whatever the repository returns.
 */
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Services.Data;

public class ContactDataService : IContactDataService
{
    private static readonly string BaseApi = ApiServer.Url("https://learning-api.example/");

    private readonly IGenericRepository _genericRepository;
    public ContactDataService(IGenericRepository genericRepository)
    {
        _genericRepository = genericRepository;
    }

    public async Task<ContactInfo> AddContactInfo(ContactInfo contactInfo)
    {
        var uri = new UriBuilder(BaseApi)
        {
            Path = "api/contact"
        };

       // Setting UriBuilder.Path replaces any path in BaseApi, so the request always targets
       // api/contact on BaseApi's host.
       return await _genericRepository.PostAsync<ContactInfo>(uri.ToString(), contactInfo, "");
    }
}
