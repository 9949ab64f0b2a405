using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// Quick entry of a new appointment in a chosen slot: the appointment form without colour, parts and
    /// services, which keep their defaults and can be set later through Izmjeni.
    /// </summary>
    public class RasporedNoviTermin : NoviRaspored
    {
        public RasporedNoviTermin(RasporedNovo rasporedNovo, DatabaseOperations DOPS, string datum, string sat, string nazivMehanicara, RadnoVrijeme radnoVrijeme, RasporedDetaljanPregled rasporedDetaljanPregled)
            : base(DOPS, null, rasporedNovo, nazivMehanicara, datum, sat, radnoVrijeme, rasporedDetaljanPregled)
        {
            tlpDetalji.Visible = false;
            Name = "RasporedNoviTermin";
        }
    }
}
