// Stand-in for the outside common library: only the members that the contracts call.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.Collections;

namespace Vortal.CommonLibrary.SOA
{
    /// <summary>Marks a service contract.</summary>
    public interface IService
    {
    }

    /// <summary>Base of every entity body: its unique id and its version.</summary>
    [Serializable]
    [DataContract]
    public class EntityDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }
    }

    /// <summary>The identity of the caller of a request.</summary>
    public interface IRequestCaller
    {
        string UserCode { get; }

        string UserDisplayName { get; }
    }

    /// <summary>The caller identity that travels in every request's header.</summary>
    [DataContract]
    public class RequestMessageInfo
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }
    }

    /// <summary>Base of every request message.</summary>
    [MessageContract]
    public class RequestMessageDataContract
    {
        protected RequestMessageDataContract()
        {
        }

        protected RequestMessageDataContract(IRequestCaller reqCaller)
        {
            RequestInfo = new RequestMessageInfo { UserCode = reqCaller.UserCode, UserDisplayName = reqCaller.UserDisplayName };
        }

        protected RequestMessageDataContract(RequestMessageInfo reqInfo)
        {
            RequestInfo = reqInfo;
        }

        [MessageHeader]
        public RequestMessageInfo RequestInfo { get; set; }
    }

    /// <summary>Base of every response message.</summary>
    [MessageContract]
    public class ResponseMessageDataContract
    {
    }

    /// <summary>One page of items.</summary>
    [DataContract]
    public class CustomListDataContract<T>
    {
        [DataMember]
        public CustomList<T> Items { get; set; }

        [DataMember]
        public bool HasMoreEntities { get; set; }
    }

    /// <summary>Base of the lists of create, update and delete operations over an entity.</summary>
    [DataContract]
    public class CUDListDataContract<TCreate, TUpdate>
    {
    }
}
