// A stand-in for the fiscalization client library: the invoice types of the tax authority's
// fiscalization schema (http://www.apis-it.hr/fin/2012/types/f73) that the program fills.
using System.Collections.Generic;

namespace Service_Manager.CIS.Schema
{
    public class RacunType
    {
        public string Oib { get; set; }
        public string DatVrijeme { get; set; }
        public OznakaSlijednostiType OznSlijed { get; set; }
        public BrojRacunaType BrRac { get; set; }
        public List<PorezType> Pdv { get; set; }
        public List<PorezType> Pnp { get; set; }
        public List<PorezOstaloType> OstaliPor { get; set; }
        public string IznosOslobPdv { get; set; }
        public string IznosMarza { get; set; }
        public string IznosNePodlOpor { get; set; }
        public List<NaknadaType> Naknade { get; set; }
        public string IznosUkupno { get; set; }
        public NacinPlacanjaType NacinPlac { get; set; }
        public string OibOper { get; set; }
        public string ZastKod { get; set; }
        public bool NakDost { get; set; }
    }

    public class BrojRacunaType
    {
        public string BrOznRac { get; set; }
        public string OznPosPr { get; set; }
        public string OznNapUr { get; set; }
    }

    public class PorezType
    {
        public string Stopa { get; set; }
        public string Osnovica { get; set; }
        public string Iznos { get; set; }
    }

    /// <summary>
    /// Empty here; the schema type has name, rate, base and amount.
    /// </summary>
    public class PorezOstaloType { }

    /// <summary>
    /// Empty here; the schema fee has name and amount.
    /// </summary>
    public class NaknadaType { }
}
