using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace BasicHost {
  internal class MyServiceHost {
    /// <summary>
    /// Null until StartService runs, so calling StopService first throws NullReferenceException.
    /// </summary>
    internal static ServiceHost myServiceHost = null;

    internal static void StartService()  {
      // Create a ServiceHost for the MyBasicService service type.
      myServiceHost = new ServiceHost(typeof(Basics.MyBasicService));

      // Open the ServiceHostBase to create listeners and start
      // listening for messages.
      myServiceHost.Open();
      DisplayInfo(myServiceHost);
    }

    internal static void StopService() {
      Trace.WriteLine(" Service state: " + myServiceHost.State);
      // Skipped once the host is Closed, so a second StopService call only logs the state.
      if (myServiceHost.State!=CommunicationState.Closed) {
        // Call Close to gracefully shut down the service.
        myServiceHost.Close();
        Trace.WriteLine(" Service closed!");
      }
    }

    internal static void DisplayInfo(ServiceHost host) {
      ServiceDescription desc = myServiceHost.Description;

      Trace.WriteLine("ServiceType: " + desc.ServiceType.FullName);

      Trace.WriteLine("Behaviours count: " + desc.Behaviors.Count);

      if (desc.Endpoints.Count>0) {
        foreach (ServiceEndpoint ep in desc.Endpoints) {
          Trace.WriteLine("Address: " + ep.Address.ToString());
        };
      } else {
      // Reached only when there are no endpoints, so this always logs a count of 0.
      Trace.WriteLine("ServiceEndpoints count: " + desc.Endpoints.Count);
      }
    }
  }
}
