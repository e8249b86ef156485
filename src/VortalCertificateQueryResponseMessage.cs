using System.ServiceModel;
using Vortal.CommonLibrary.SOA;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Generated;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
}
