namespace Service_Manager
{
    public class ProgramSettings
    {
        public string CertifikatPutanja { get; set; }
        public string CertifikatPassword { get; set; }
        public string UrlServisa { get; set; }
        public string PemFile { get; set; }
        public int Timeout { get; set; }
        public string BrRCN { get; set; }
        public string PP { get; set; }
        public string NP { get; set; }
    }
}
