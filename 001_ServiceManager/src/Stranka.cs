/*
 * A record that ZipRacuna passes into each invoice PDF. Its fields are strings except listaVozila
 * and DatumTick, which holds the save date as ticks beside the text DatumSpremanja.
 */
using System.Collections.Generic;

namespace Service_Manager
{
    public class Stranka
    {
        public string Naziv { get; set; }
        public string Adresa { get; set; }
        public string Postanski { get; set; }
        public string Grad { get; set; }
        public string Telefon { get; set; }
        public string Mobitel { get; set; }
        public string Mail { get; set; }
        public string OIB { get; set; }
        public string DatumSpremanja { get; set; }
        public long DatumTick { get; set; }
        public string PopustRoba { get; set; }
        public string PopustUsluge { get; set; }
        public List<Vozilo> listaVozila { get; set; }
    }
}
