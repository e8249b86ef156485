/*
 * Abstract base of the tests service client. It derives from ServiceClientBase typed on
 * ITestsService and also declares ITestsService, yet it defines no operations or fields of its
 * own. Its five constructors pass their arguments straight to the base, so how an endpoint is
 * picked from them is up to ServiceClientBase.
 */
namespace AlneDex.Services.EldeDex.Contracts.Tests
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// TestsService service client
    /// </summary>
    public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
    {
        
        public TestsServiceClientGenerated()
        {
        }
        
        public TestsServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public TestsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        /// <summary>
        /// Binding resolves through the System.ServiceModel.Channels import at the top of the
        /// namespace.
        /// </summary>
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, Binding binding) : 
                base(address, binding)
        {
        }
    }
}
