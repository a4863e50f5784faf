using System;
using Basics;
using System.ServiceModel.Description;
using System.ServiceModel;

namespace BasicHost {
  class Program {
    static void Main(string[] args) {
      // Start to act as service per WCF
      MyServiceHost.StartService();

      Console.WriteLine("The service is ready");
      // Close the ServiceHost to stop the service.
      Console.WriteLine("Press <RETURN> to terminate the service");
      // Blocks the main thread, keeping the process and its open host alive until Return is
      // pressed.
      Console.ReadLine();
      MyServiceHost.StopService();
    }
  }
}
