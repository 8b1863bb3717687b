/*
 * Username and password pair, plus the inherited Base keys.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Login : Base
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
