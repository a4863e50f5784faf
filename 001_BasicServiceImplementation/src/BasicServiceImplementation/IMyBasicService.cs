using System.ServiceModel;

namespace Basics
{
    // NOTE: You can use the "Rename" command on the "Refactor" menu to change the interface name "IMyBasicService" in both code and config file together.
    [ServiceContract]
    public interface IMyBasicService
    {
        /// <summary>
        /// Only members marked OperationContract are exposed to service clients.
        /// </summary>
        [OperationContract]
        string MyOperation1(string myValue);
    }
}
