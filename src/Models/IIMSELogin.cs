/*
 * Holds one event: customer and user IDs, event type, timestamp, and an rState that defaults to 1.
 */
using System;

namespace ZaldeRio.Models
{
    public class IIMSELogin
    {
        public int ID { get; set; }
        public int CustomerIIMSEID { get; set; }
       
        public int rState { get; set; } = 1;
        public int EventType { get; set; }
        public int UserModelID { get; set; }
        public DateTime DateTimeEvent { get; set; }
    }
}
