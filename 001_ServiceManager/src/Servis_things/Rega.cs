namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Pairs a vehicle with its customer.
    /// </summary>
    public class Rega
    {
        public Vozilo Vozilo { get; set; }
        public Stranka Stranka { get; set; }
    }
}
