/*
 * Holds one logged event: when it happened and its text.
 */
using System;

namespace SMART
{
    internal class EventLogClass
    {
        public DateTime TimeStamp { get; set; }

        public string Description { get; set; }
    }
}
