/*
 * Holds a username, a password and a SandBox flag.
 */
namespace Service_Manager.Servis_things
{
    public class Mer
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public bool SandBox { get; set; }
    }
}
