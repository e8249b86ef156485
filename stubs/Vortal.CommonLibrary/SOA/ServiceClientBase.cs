// Stand-in for the outside common library: only the members that the contracts call.
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Vortal.CommonLibrary.SOA
{
    /// <summary>
    /// Base of the service clients: a channel factory for the contract, and a Channel whose hooks
    /// wrap every call.
    /// </summary>
    public abstract class ServiceClientBase<TService> where TService : class
    {
        private readonly ServiceChannel _channel;

        /// <summary>The config's default endpoint for the contract.</summary>
        protected ServiceClientBase() : this(new ChannelFactory<TService>("*"))
        {
        }

        protected ServiceClientBase(string endpointConfigurationName) : this(new ChannelFactory<TService>(endpointConfigurationName))
        {
        }

        protected ServiceClientBase(EndpointAddress address) : this(new ChannelFactory<TService>("*", address))
        {
        }

        protected ServiceClientBase(string endpointName, EndpointAddress address) : this(new ChannelFactory<TService>(endpointName, address))
        {
        }

        protected ServiceClientBase(EndpointAddress address, Binding binding) : this(new ChannelFactory<TService>(binding, address))
        {
        }

        private ServiceClientBase(ChannelFactory<TService> factory)
        {
            _channel = new ServiceChannel(factory);
        }

        protected ServiceChannel Channel
        {
            get { return _channel; }
        }

        /// <summary>The proxy to the service, made on first use, and the hooks around each call.</summary>
        public class ServiceChannel
        {
            private readonly ChannelFactory<TService> _factory;
            private TService _service;

            internal ServiceChannel(ChannelFactory<TService> factory)
            {
                _factory = factory;
            }

            public TService Service
            {
                get { return _service ?? (_service = _factory.CreateChannel()); }
            }

            public void BeforeRequest(string operation, object request)
            {
                Trace.WriteLine("BeforeRequest " + operation);
            }

            /// <summary>Traces the error; a faulted proxy is aborted so that the next call makes a new one.</summary>
            public void OnError(string operation, object request, Exception exception)
            {
                Trace.WriteLine("OnError " + operation + ": " + exception.Message);
                ICommunicationObject proxy = _service as ICommunicationObject;
                if (proxy != null && proxy.State == CommunicationState.Faulted)
                {
                    proxy.Abort();
                    _service = null;
                }
            }

            public void AfterRequest(string operation, object request)
            {
                Trace.WriteLine("AfterRequest " + operation);
            }
        }
    }
}
