/*
 * Turns a document's text fields into the numbers and tax flags that ERacunBuilder reads. Values
 * are parsed as hr-HR numbers after percent, euro and space characters are stripped. The
 * document's VAT string sets the mode for every line: a nonzero VAT makes each line standard-rated
 * at 25 percent; otherwise each line is marked exempt with a reason. A discount amount is the
 * difference between price times quantity and the line total.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Threading;
using Service_Manager.Fiskalizacija_2._0.ERacun;
using Service_Manager.Fiskalizacija_2._0;

namespace Service_Manager.Fiskalizacija_2._0.ERacun
{
    public class EracunNormalizirajDokument
    {
        public static Dokument Normaliziraj_Stavke_Dokumenta(Dokument dokument, DatabaseOperations DOPS)
        {
            // Sets hr-HR on the calling thread, and the check helpers set it again. CurrentCulture
            // parsing then reads a comma as the decimal separator, and the thread keeps this
            // culture after return. For example, "1.234,56 €" strips to "1.234,56" and parses as
            // 1234.56.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            List<Stavka> stavke = new List<Stavka>();

            // A zero or unparseable VAT string gives false, which sends every line down the exempt
            // branch.
            bool dokument_sa_pdv_stavakama = Provjeri_dali_je_dokument_sa_pdvom(dokument.PDVString);

            try
            {
                try
                {
                    dokument.Osnovica = Decimal.Parse(ukloni_znakove(dokument.Ukrabat), CultureInfo.CurrentCulture);
                    dokument.PDV = Decimal.Parse(ukloni_znakove(dokument.PDVString), CultureInfo.CurrentCulture);
                    dokument.Ukupno = Decimal.Parse(ukloni_znakove(dokument.UkupnoString), CultureInfo.CurrentCulture);
                    dokument.OibOperatera = DOPS.Nadi_oib_operatera_po_nazivu(dokument.Operater);
                }
                catch (Exception ex)
                {
                    throw;
                }

                // A line that throws while parsing stops the whole document, as the header does,
                // so no line is left out of the invoice.
                for (int i = 0; i < dokument.ListaStavki.Count; i++)
                {
                    try
                    {
                        Stavka stavka = dokument.ListaStavki.ElementAt(i);
                        // Osnovica and Cij are both parsed from CijenaString, so CalcLine's unit
                        // price and the discount base are the same number.
                        stavka.Osnovica = Decimal.Parse(ukloni_znakove(stavka.CijenaString), CultureInfo.CurrentCulture);
                        stavka.Kol = Decimal.Parse(ukloni_znakove(stavka.KolicinaString), CultureInfo.CurrentCulture);
                        stavka.Cij = Decimal.Parse(ukloni_znakove(stavka.CijenaString), CultureInfo.CurrentCulture);

                        if (stavka.KPD == "" || stavka == null)
                        {
                            stavka.KPD = DOPS.Dohvati_KPD_Artikla(stavka.Kataloski, stavka.NazivStavke);
                        }

                        //PosebanPostupak = marža, turistička agencija, individualna poljoprivreda
                        stavka.PosebanPostupak = false;

                        if (dokument_sa_pdv_stavakama)
                        {
                            stavka.Neoporezivo = false;
                            stavka.OpisZasto = "";
                            stavka.PdvPostotak = 25;
                        }
                        else
                        {
                            stavka.Neoporezivo = true;
                            stavka.PdvPostotak = 0;

                            // A blank exemption note falls back to a fixed reason text.
                            if (dokument.NapomenaOslobodenja == null | dokument.NapomenaOslobodenja == "")
                            {
                                stavka.OpisZasto = "Temeljem članka 90. stavka 1. obveznik nije u sustavu PDV-a.";
                            }
                            else
                            {
                                stavka.OpisZasto = dokument.NapomenaOslobodenja;
                            }
                        }

                        stavka.ImaPopust = Provjeri_stavka_ima_popust(stavka.Rabat);

                        if (stavka.ImaPopust)
                        {
                            // For example, price 10, quantity 3 and total "27,00" give a discount
                            // of 3.00.
                            stavka.RabatIznos = Izracunaj_iznos_rabata(stavka.Cij, stavka.Kol, stavka.UkupnoString);
                        }
                        else
                        {
                            stavka.RabatIznos = 0m;
                        }

                        stavke.Add(stavka);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }


            }
            catch (Exception ex)
            {
                throw;
            }
            // Replaces the list with the parsed lines.
            dokument.ListaStavki = stavke;
            return dokument;
        }


        /// <summary>
        /// Returns 0 when the total cannot be parsed. A total above price times quantity yields a
        /// negative amount, which CalcLine clamps to zero.
        /// </summary>
        private static decimal Izracunaj_iznos_rabata(decimal cij, decimal kol, string ukupno)
        {
            decimal rabat = 0;
            try
            {
                decimal iznos_umanjen_za_rabat = Decimal.Parse(ukloni_znakove(ukupno), CultureInfo.CurrentCulture);
                rabat = (cij * kol) - iznos_umanjen_za_rabat;
            }
            catch (Exception ex)
            {
            }
            return rabat;

        }

        /// <summary>
        /// A discount counts as present when Rabat parses to a nonzero number; unparseable or null
        /// text gives false.
        /// </summary>
        private static bool Provjeri_stavka_ima_popust(string popust)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            bool sadrzi_popust = false;
            try
            {
                popust = ukloni_znakove(popust);
                double popust2 = Double.Parse(popust, CultureInfo.CurrentCulture);
                sadrzi_popust = popust2 == 0 ? false : true;
            }
            catch (Exception ex)
            {

            }
            return sadrzi_popust;

        }


        private static bool Provjeri_dali_je_dokument_sa_pdvom(string pdv)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            bool sadrzi_pdv = false;
            try
            {
                pdv = ukloni_znakove(pdv);
                double pdv2 = Double.Parse(pdv, CultureInfo.CurrentCulture);
                sadrzi_pdv = pdv2 == 0 ? false : true;
            }
            catch (Exception ex)
            {

            }
            return sadrzi_pdv;

        }

        /// <summary>
        /// Null input throws NullReferenceException. The check helpers catch it, while the header
        /// and line parsing let it propagate.
        /// </summary>
        private static string ukloni_znakove(string tekst)
        {
            if (tekst.Contains("%"))
            {
                tekst = tekst.Replace("%", "").Trim();
            }
            if (tekst.Contains("€"))
            {
                tekst = tekst.Replace("€", "").Trim();
            }
            if (tekst.Contains(" "))
            {
                tekst = tekst.Replace(" ", "").Trim();
            }
            return tekst;

        }


    }
}
