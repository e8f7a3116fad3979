// Stand-in for the page runtime's request and response state (the runtime cannot be had; see README.md).
using System;

namespace Ramco.VW.RT.State
{
    [Serializable]
    public class VWMsgRequest
    {
        public string ServiceName { get; set; }
        public int TransactionScope { get; set; }
    }

    [Serializable]
    public class VWRequestState : VWMsgRequest
    {
        public string TaskName { get; set; }
        public string Control { get; set; }
        public string EventName { get; set; }
        public string EventDetails { get; set; }
    }

    [Serializable]
    public class VWResponseState { }
}
