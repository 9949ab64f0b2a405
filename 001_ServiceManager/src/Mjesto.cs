/*
 * Holds a postal code together with its city and settlement name.
 */
namespace Service_Manager
{
    public class Mjesto
    {
        public string Postanski { get; set; }
        public string Grad { get; set; }
        public string Naselje { get; set; }
    }
}
