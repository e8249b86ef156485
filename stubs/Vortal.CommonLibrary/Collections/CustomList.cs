// Stand-in for the outside common library: only the members that the contracts call.
using System.Collections.Generic;

namespace Vortal.CommonLibrary.Collections
{
    /// <summary>
    /// A list that is one page of a larger result; HasMoreEntities tells whether more follow.
    /// </summary>
    public class CustomList<T> : List<T>
    {
        public bool HasMoreEntities { get; set; }
    }
}
