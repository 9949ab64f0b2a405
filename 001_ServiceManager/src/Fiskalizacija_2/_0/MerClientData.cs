/*
 * Holds the login, company and software identifiers and the sandbox switch that MerApiClient
 * copies into every request.
 */
namespace Service_Manager.Fiskalizacija_2._0
{
    public class MerClientData
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string CompanyID { get; set; }
        public string SoftwareID { get; set; }
        public bool SandBox_Activated { get; set; }
    }
}
