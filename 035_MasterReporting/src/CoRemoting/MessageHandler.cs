/*
 * A remoting object that passes each string message sent to Accept on to one static DataHandler
 * shared by all instances. While Handler is null, messages are dropped. Returning null from
 * InitializeLifetimeService gives the object an unlimited lease.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Lifetime;


namespace CoRemoting
{
    public class MessageHandler : MarshalByRefObject     // Message received from the server are defined here
    {
        public static DataHandler Handler;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Accept(string Message)
        {
            if (Handler != null)
            {
                DataReceivedHandlerEventArgs eventMessege = new DataReceivedHandlerEventArgs(Message);
                Handler.Receive(eventMessege);
            }
        }
    }
}
