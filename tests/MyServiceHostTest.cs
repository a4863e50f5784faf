/*
 * Starts the host, calls MyOperation1 through a basic HTTP channel to the host's first endpoint,
 * then stops it and checks the reply, the traced address and the closed state.
 */
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using Basics;
using Xunit;

namespace BasicHost {
  public class MyServiceHostTest {
    [Fact]
    public void ServesMyOperation1FromTheHostConfig() {
      var log = new StringWriter();
      // Captures trace output in memory so the traced address can be checked at the end.
      Trace.Listeners.Add(new TextWriterTraceListener(log));
      MyServiceHost.StartService();
      // Only valid after StartService.
      var address = MyServiceHost.myServiceHost.Description.Endpoints[0].Address;
      var factory = new ChannelFactory<IMyBasicService>(new BasicHttpBinding(), address);
      Assert.Equal("Hello World", factory.CreateChannel().MyOperation1("World"));
      factory.Close();
      MyServiceHost.StopService();
      Assert.Contains("Address: " + address, log.ToString());
      Assert.Equal(CommunicationState.Closed, MyServiceHost.myServiceHost.State);
    }
  }
}
