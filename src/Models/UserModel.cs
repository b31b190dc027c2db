/*
 * Holds user account data; the ID of DataRepository's static userModel goes into customer login
 * paths.
 */
using System;

namespace ZaldeRio.Models
{
    public class UserModel
    {
        public int ID { get; set; }
        public String Name { get; set; }

        public String UserName { get; set; }
        public string Passowrd { get; set; }
        public int rState { get; set; } = 1;
    }
}
