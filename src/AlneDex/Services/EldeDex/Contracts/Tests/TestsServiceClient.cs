/*
 * Callers create this tests service client, because TestsServiceClientGenerated is abstract. Each
 * of its five constructors only forwards its arguments to the matching base constructor and adds
 * no state or behavior.
 */
namespace AlneDex.Services.EldeDex.Contracts.Tests
{
    /// <summary>
    /// TestsService service client
    /// </summary>
    public class TestsServiceClient : TestsServiceClientGenerated
    {
        public TestsServiceClient()
        {
        }
        
        public TestsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TestsServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        /// <summary>
        /// Address and binding are both given in code, so this form names no endpoint configuration
        /// entry.
        /// </summary>
        public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
    }
}
