using System;

namespace CIService.CheckInService
{
    public partial class Event
    {
        public Guid ID { get; set; }
    }
}
