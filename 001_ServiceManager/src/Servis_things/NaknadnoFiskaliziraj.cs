/*
 * Re-submits a list of documents for fiscalisation and stores those that come back with a JIR.
 * OdradiFiskalizaciju walks the list in order. For each document, FiskalizirajRacun fills the
 * shared ProgramSettings with the PEM path, the service URL from FiskalizacijaDatabase and a
 * 10-second timeout. It then builds a RacunType via StvoriRacunIzDokumenta and passes it, with the
 * document's existing ZKI, to Fiskalizacija.FiskalizirajRacun. Documents that receive a non-empty
 * JIR are written back in one DatabaseOperations call. The ProgramSettings object passed to the
 * constructor is changed in place.
 */
using System.Collections.Generic;
using System.Linq;
using Service_Manager.CIS.Schema;

namespace Service_Manager.Servis_things
{
    public class NaknadnoFiskaliziraj
    {
        List<Dokument> listaDokumenata;
        DatabaseOperations DOPS;
        ProgramSettings PS;
        private int counter = 0;
        public NaknadnoFiskaliziraj(DatabaseOperations DOPS,List<Dokument> listaDokumenata,ProgramSettings PS)
        {
            this.DOPS = DOPS;
            this.listaDokumenata = listaDokumenata;
            this.PS = PS;
        }


        /// <summary>
        /// Returns true if at least one document received a JIR, and false for an empty list or
        /// when every submission failed.
        /// </summary>
        public bool OdradiFiskalizaciju()
        {
            bool status = false;
            List<Dokument> ListaDokumenataZaUpis = new List<Dokument>();
            for(int i = 0; i < listaDokumenata.Count; i++)
            {

                // No try/catch here, so an exception from fiscalising one document ends the loop
                // and skips the database write for all of them.
                Dokument dokument = FiskalizirajRacun(listaDokumenata.ElementAt(i),PS);
                // A null or empty JIR counts as a failed submission, and that document is not
                // stored.
                if (dokument.JIR != "" && dokument.JIR != null)
                {
                    ListaDokumenataZaUpis.Add(dokument);
                    status = true;
                }
            }
            // All successes are written in a single batch, and only if there is at least one.
            if (ListaDokumenataZaUpis.Count > 0)
            {
                DOPS.UpisiNaknadnoFiskalizirane(ListaDokumenataZaUpis);
            }
            return status;
        }

        private Dokument FiskalizirajRacun(Dokument d, ProgramSettings PS)
        {
            // These settings are overwritten for every document, and a new FiskalizacijaDatabase
            // is created each time.
            PS.PemFile = DohvatiPEMDatoteku();
            FiskalizacijaDatabase DOPSF = new FiskalizacijaDatabase();
            PS.UrlServisa = DOPSF.DohvatiUrlPorezne();
            PS.Timeout = 10000;
            RacunType racun = StvoriRacunIzDokumenta(d);
            // The document's current ZKI is sent along with the rebuilt invoice.
            Dokument fiskalizirani_dokument = Fiskalizacija.FiskalizirajRacun(PS, racun,d.ZKI);
            // The input Dokument is changed and returned, so the caller's list entries also carry
            // the new JIR and ZKI, even when the JIR is empty.
            d.JIR = fiskalizirani_dokument.JIR;
            d.ZKI = fiskalizirani_dokument.ZKI;
            return d;
        }
        private RacunType StvoriRacunIzDokumenta(Dokument d)
        {
            RacunType racun = new RacunType();
            racun = IzvuciPodatkeOBrojuRcnRacunu(racun, d);
            // DatumIzdavanja is taken as a tick count. 'T' is not a format specifier, so it is
            // copied literally, giving for example "05.03.2024T14:07:09".
            racun.DatVrijeme = new System.DateTime(d.DatumIzdavanja).ToString("dd.MM.yyyyTHH:mm:ss");
            racun.DatVrijeme = racun.DatVrijeme.Replace(" ", "T");
            racun.Oib = DOPS.OibTvrtke();
            racun.OibOper = DOPS.NadiOIBOperatera(d.Operater);
            // Any Nacin other than the two strings below keeps this cash default.
            racun.NacinPlac = NacinPlacanjaType.G;// zadano gotovinsko plaćanje
            if(d.Nacin =="GOTOVINSKO PLAĆANJE")
            {
                racun.NacinPlac = NacinPlacanjaType.G;
            }
            else if(d.Nacin == "KARTIČNO PLAĆANJE")
            {
                racun.NacinPlac = NacinPlacanjaType.K;
            }
            racun.OznSlijed = OznakaSlijednostiType.N;
            racun.OznSlijed = OznakaSlijednostiType.N;
            racun.OstaliPor = new List<PorezOstaloType>();
            racun.NakDost = true;
            racun.Naknade = new List<NaknadaType>();
            racun.Pnp = new List<PorezType>();
            racun.Pdv = new List<PorezType>();
            // These amounts are always sent as the fixed text "0.00".
            racun.IznosNePodlOpor = "0.00";
            racun.IznosOslobPdv = "0.00";
            PorezType porez = new PorezType();
            // A single VAT entry at the company's rate is sent, 0.00 outside VAT and on an export
            // invoice. The base comes from Ukrabat and the tax from PDV.
            Tvrtka t = DOPS.DohvatiPodatkeTvrtke();
            // StopaPDV is parsed with the current culture but written with the invariant culture
            // to two decimals. For example, "25" becomes "25.00".
            porez.Stopa = (t.PDV && !d.RacunZaIzvoz ? double.Parse(t.StopaPDV, System.Globalization.CultureInfo.CurrentCulture) : 0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            porez.Osnovica = Broj.BrojZaFiskalizaciju(d.Ukrabat);
            porez.Iznos = Broj.BrojZaFiskalizaciju(d.PDV);
            racun.Pdv.Add(porez);
            racun.IznosMarza = "0.00";
            racun.IznosUkupno = Broj.BrojZaFiskalizaciju(d.Ukupno); //ukupna cifra odrađenog posla na dokumentu
            return racun;
        }

        /// <summary>
        /// Splits Oznaka into three parts: the text before the first slash, the text between the
        /// first two slashes, and the text after the last slash. For example, "15/POS1/1" gives "15",
        /// "POS1" and "1". Oznaka must contain two slashes, or ElementAt runs past the end and
        /// throws.
        /// </summary>
        private RacunType IzvuciPodatkeOBrojuRcnRacunu(RacunType r, Dokument d)
        {
            string prvi = "",
              drugi = "",
              treci = "";
            
            // Index of the first slash. It is -1 if there is none, and then the first part stays
            // empty.
            int idxPrva = d.Oznaka.IndexOf("/");
            for (int i = 0; i < d.Oznaka.Length; i++)
            {
                // Copies idxPrva characters and leaves i on the first slash. For "15/POS1/1",
                // idxPrva is 2, prvi becomes "15", and i ends at 2.
                for (int j = 0; j < idxPrva; j++)
                {
                    prvi += d.Oznaka.ElementAt(i).ToString();
                    i++;

                }
                // Steps past the slash and collects characters until the next slash. With
                // "15/POS1/1", i goes 3 to 6 ("POS1") and stops at the slash at index 7.
                while (true)
                {
                    i++;
                    if (d.Oznaka.ElementAt(i).ToString()!="/")
                    {
                        drugi += d.Oznaka.ElementAt(i).ToString();
                    }
                    else
                    {
                        break;
                    }
                }
                treci += d.Oznaka.Substring(d.Oznaka.LastIndexOf("/") + 1);

                // The outer loop only sets the starting index; it always runs once.
                break;
            }

            r.BrRac = new BrojRacunaType();
            // Each part is trimmed, so spaces around the slashes are dropped.
            r.BrRac.BrOznRac = prvi.Trim(); 
            r.BrRac.OznPosPr = drugi.Trim();
            r.BrRac.OznNapUr = treci.Trim();

            return r;

        }

        /// <summary>
        /// Putanja do PEM datoteke s certifikatima u mapi programa.
        /// </summary>
        private string DohvatiPEMDatoteku()
        {
            // The PEM file is looked up in a PEM folder beside the running executable, not in the
            // working directory.
            string path = System.Windows.Forms.Application.ExecutablePath;
            path = System.IO.Path.GetDirectoryName(path);
            path += "\\PEM\\certifikati.pem";
            return path;
        }
    }
}
