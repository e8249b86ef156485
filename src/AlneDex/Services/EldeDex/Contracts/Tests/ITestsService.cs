using System.ServiceModel;

using Vortal.CommonLibrary.SOA;


namespace AlneDex.Services.EldeDex.Contracts.Tests
{
    /// <summary>
    /// Interface containing all methods of the service.
    /// </summary>
    [ServiceContract(Namespace = "http://services.example/eldedex/Tests")]
    public interface ITestsService : IService
    {
    }
}
