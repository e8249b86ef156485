namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    using System.ServiceModel;
    using Vortal.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class GenerateCertificateResponseMessage : Generated.GenerateCertificateResponseMessageGenerated
    {
    }
}
