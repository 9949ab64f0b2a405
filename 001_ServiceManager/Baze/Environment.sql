-- Tables of Environment.sqlite that no code creates; the columns are those DatabaseOperations*.cs reads and writes.
-- Aktivacija and Servis are only probed or emptied (SELECT *, DELETE), so they carry a single Rbr column.
CREATE TABLE Aktivacija(Rbr INTEGER);
CREATE TABLE Certifikat(Putanja TEXT, Lozinka TEXT);
CREATE TABLE Dobavljac(Naziv TEXT, Adresa TEXT, Postanski TEXT, Grad TEXT, OIB TEXT, KontaktOsoba TEXT, Broj TEXT, Mail TEXT, VIES TEXT);
CREATE TABLE Dokumenti(Rbr INTEGER, Oznaka TEXT, Godina TEXT, Datum TEXT, VrstaDokumenta TEXT, DatumIzdavanja NUMERIC, DatumIsporuke NUMERIC, DatumValute NUMERIC, VrijemeIzdavanja TEXT, Operater TEXT, Stranka TEXT, UkBezRabata TEXT, IznosRabata TEXT, Ukrabat TEXT, PDV TEXT, Ukupno TEXT, Napomena TEXT, ZKI TEXT, JIR TEXT, Nacin TEXT, VrstaKartice TEXT, RacunZaIzvoz TEXT, NapomenaOslobodenja TEXT);
CREATE TABLE Instalacija(lokacija TEXT);
CREATE TABLE Lozinka(pass TEXT);
CREATE TABLE Mail(MailAdresa TEXT, MailLozinka TEXT, MailHost TEXT, Port INTEGER, EnableSSL TEXT, TimeOut INTEGER);
CREATE TABLE Nalozi(Rbr INTEGER, BrojNaloga TEXT, Godina TEXT, Tick NUMERIC, Datum TEXT, Stranka TEXT, VProizvodac TEXT, VSasija TEXT, VRega TEXT, Preuzeto TEXT, Naruceno TEXT, Izvrseno TEXT, NalogZavrsen TEXT, Napomena TEXT, Serviser TEXT, Kilometraza TEXT, Predao TEXT);
CREATE TABLE NaloziDijelovi(BrojNaloga TEXT, Datum TEXT, Stranka TEXT, Naziv TEXT, Jmj TEXT, Kol TEXT, Cijena TEXT, Ukupno TEXT, Kataloski TEXT);
CREATE TABLE NaloziUsluge(BrojNaloga TEXT, Datum TEXT, Stranka TEXT, Naziv TEXT, Jmj TEXT, Kol TEXT, Cijena TEXT, Ukupno TEXT, Rabat TEXT);
CREATE TABLE Operateri(Ime TEXT, Prezime TEXT, PunoIme TEXT, Adresa TEXT, OIB TEXT, Sifra TEXT, RazinaOvlasti TEXT, C1 TEXT, C2 TEXT, C3 TEXT, C4 TEXT, C5 TEXT, C6 TEXT, C7 TEXT, C8 TEXT, C9 TEXT, C10 TEXT, C11 TEXT, C12 TEXT);
CREATE TABLE PDF(Naslov TEXT, Podnaslov TEXT, Zadnja TEXT, LokacijaLoga TEXT, Sirina TEXT, Visina TEXT, Napomena TEXT, Footer1 TEXT, Footer2 TEXT);
CREATE TABLE PDFMargins(lijevo TEXT, desno TEXT, gore TEXT, dolje TEXT);
CREATE TABLE Podsjetnik(tick NUMERIC, datumSpremanja TEXT, godina TEXT, stranka TEXT, voziloProizvodac TEXT, voziloModel TEXT, voziloRega TEXT, tekst TEXT, izvrsen TEXT, oznakaNaloga TEXT);
CREATE TABLE PostavkeTransakcijskog(BrZadnjegRacuna TEXT, BrProdajnoMjesto TEXT, BrNaplatnoMjesto TEXT, LokacijaLoga TEXT, UkljuceniLogo TEXT, Godina TEXT);
CREATE TABLE Primka(Rbr INTEGER, Dobavljac TEXT, BrojRacuna TEXT, Datum TEXT, DatumIsporuke TEXT, DatumTick NUMERIC, DatumIsporukeTick NUMERIC, Vrijeme TEXT, Godina TEXT);
CREATE TABLE PrimkaStavke(BrojRacuna TEXT, DatumTick NUMERIC, Datum TEXT, Godina TEXT, Rbr INTEGER, Naziv TEXT, Jmj TEXT, Kol TEXT, Cij TEXT, Popust TEXT, PDV TEXT, Ukupno TEXT, KATBR TEXT, ProdajnaCijena TEXT, KPD TEXT);
CREATE TABLE Servis(Rbr INTEGER);
CREATE TABLE Skladiste(Sifra TEXT, Kataloski TEXT, Naziv TEXT, Proizvodac TEXT, MarkaV TEXT, Model TEXT, Godiste TEXT, Kolicina TEXT, Cijena TEXT, ProdajnaCijena TEXT, KPD TEXT);
CREATE TABLE Stavke(OznakaDok TEXT, Datum TEXT, VrstaDokumenta TEXT, Godina TEXT, Rbr TEXT, Usluga TEXT, Jmj TEXT, Kol TEXT, Cijena TEXT, Rabat TEXT, Ukupno TEXT, DatumTick NUMERIC, Kataloski TEXT);
CREATE TABLE Stranke(Naziv TEXT, Adresa TEXT, Postanski TEXT, Grad TEXT, Telefon TEXT, Mobitel TEXT, Mail TEXT, OIB TEXT, DatumSpremanja TEXT, DatumTick NUMERIC, PopustRoba TEXT, PopustUsluga TEXT);
CREATE TABLE Tvrtka(Naziv TEXT, Adresa TEXT, Grad TEXT, Oib TEXT, IBAN TEXT, Telefon TEXT, Mobitel TEXT, Mail TEXT, Web TEXT, NalogHeaderPoruka TEXT, NalogFooterPoruka TEXT, LokacijaLoga TEXT, PDV TEXT, Stopa TEXT);
CREATE TABLE Usluge(Sifra INTEGER, Naziv TEXT, Cijena TEXT, Normativ TEXT, KPD TEXT);
CREATE TABLE Vozila(Vlasnik TEXT, Proizvodac TEXT, Model TEXT, Tip TEXT, Snaga TEXT, Registracija TEXT, Sasija TEXT, Godiste TEXT, IstjekRegistracije TEXT, PodsjetnikNaRegistraciju TEXT, TickIstjeka NUMERIC);
CREATE TABLE ERacuni(ElectronicId TEXT, DocumentNr TEXT, DocumentTypeId TEXT, StatusId TEXT, StatusName TEXT, RecipientBusinessNumber TEXT, RecipientBusinessName TEXT, Created TEXT, Sent TEXT, Modified TEXT, Delivered TEXT, DateTick NUMERIC, Date TEXT, Year TEXT, Oznaka TEXT);
CREATE TABLE MerPostavke(Username TEXT, Password TEXT, SandBox TEXT);
CREATE TABLE UslugeCheckListe(CheckLista TEXT, Naziv TEXT);
