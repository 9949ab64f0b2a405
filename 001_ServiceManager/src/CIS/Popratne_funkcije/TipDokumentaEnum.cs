/*
 * Lists document kinds as Zahtjev and Odgovor pairs; Nepoznato is first, so it is the enum's
 * default value.
 */
namespace Service_Manager.CIS.Popratne_funkcije
{
    public enum TipDokumentaEnum
    {
        Nepoznato,
        EchoZahtjev,
        EchoOdgovor,
        RacunZahtjev,
        RacunOdgovor,
        PoslovniProstorZahtjev,
        PoslovniProstorOdgovor,
        ProvjeraZahtjev,
        ProvjeraOdgovor
    }
}
