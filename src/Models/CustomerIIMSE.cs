/*
 * Plain data holder that WelcomeForm fills from the customer login JSON; rState starts at 1, and
 * Company carries message text when rState is not above 1.
 */
using System;


namespace ZaldeRio.Models
{
    public class CustomerIIMSE
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public string Company { get; set; }
        public bool IsOnline { get; set; }
        public string Passowrd { get; set; }
        public int rState { get; set; } = 1;
    }
}
