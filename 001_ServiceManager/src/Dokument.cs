/*
 * Carries one document with its header, customer, items, totals and fiscal codes. Totals are
 * stored as text, while the issue, delivery and due dates are long values. ZKI and JIR hold the
 * codes that Fiskalizacija returns and the database methods read back.
 */
using System.Collections.Generic;

namespace Service_Manager
{
    public class Dokument
    {
        public int Rbr { get; set; }
        public string Oznaka { get; set; }
        public string Godina { get; set; }
        public string Datum { get; set; }
        public string VrstaDokumenta { get; set; }
        public long DatumIzdavanja { get; set; }
        public long DatumIsporuke { get; set; }
        public long DatumValute { get; set; }
        public string VrijemeIzdavanja { get; set; }
        public string Operater { get; set; }
        
        public Stranka Stranka { get; set; }
        public List<Stavka> ListaStavki { get; set; }

        public string UkBezRabata { get; set; }
        public string IznosRabata { get; set; }
        public string Ukrabat { get; set; }
        public string PDV { get; set; }
        public string Ukupno { get; set; }
        public string Napomena { get; set; }

        public string ZKI { get; set; }
        public string JIR { get; set; }

        public string Nacin { get; set; }
        public string Status { get; set; }
        public string VrstaKartice { get; set; }

        public bool RacunZaIzvoz { get; set; }
        public string NapomenaOslobodenja { get; set; }

        /// <summary>
        /// The issue date as text: the document list fills it from DatumIzdavanja, and it is later
        /// written into the items' DatumTick.
        /// </summary>
        public string TempTick { get; set; }
    }
}
