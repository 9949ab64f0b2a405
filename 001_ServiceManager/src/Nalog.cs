/*
 * Carries one work order: its number and label, customer and vehicle, and mileage, dates and work
 * texts as strings. It also holds the lists of parts and services used. Mailer reads OznakaRn and
 * the vehicle fields from it for the ready notice.
 */
using System.Collections.Generic;

namespace Service_Manager
{
    public class Nalog
    {
        public int BrojRn { get; set; }
        public string OznakaRn { get; set; }
        public string Godina { get; set; }
        public string DatumIzrade { get; set; }
        public string DatumPrijema { get; set; }
        public Stranka Stranka { get; set; }
        public Vozilo Vozilo { get; set; }
        public string Kilometraza { get; set; }
        public string Serviser { get; set; }
        public string NaruceniRadovi { get; set; }
        public string IzvrseniRadovi { get; set; }
        public string Napomena { get; set; }
        public string NalogZavrsen { get; set; }
        public string Preuzeto { get; set; }
        public string VoziloPredao { get; set; }
        public List<Dio> ListaDijelova { get; set; }
        public List<Usluga> ListaUsluga { get; set; }
    }
}
