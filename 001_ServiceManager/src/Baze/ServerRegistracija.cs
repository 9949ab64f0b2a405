using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Service_Manager.Baze
{
    public class ServerRegistracija
    {
        MySqlConnection conn;
        MySqlCommand command;
        MySqlDataReader reader;
        string query;
        string connString;

        /// <summary>
        /// Glavni konstruktor servera za validaciju licenci.
        /// Ovdje su upisani parametri za spajanje na bazu
        /// </summary>
        public ServerRegistracija()
        {
            // Only the host comes from the LicencniServer app setting. Port, database and
            // credentials are fixed in the string.
            connString = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["LicencniServer"] + ";PORT=3306;DATABASE=licence_db;UID=<DB_USER>; PASSWORD=<DB_PASSWORD>; SSL Mode=None";
            try
            {
                // The constructor only sets up the connection object. Each helper opens the
                // connection when it needs it.
                conn = new MySqlConnection();
                conn.ConnectionString = connString;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// (Funkcija) Sprema korištenje ovog programa u tablicu Aktivnost i MAC adresu u tablicu MAC.
        /// </summary>
        /// <param name="l"></param>
        /// <param name="t"></param>
        internal void SpremiAktivnost(Licenca l, Tvrtka t)
        {
            try
            {
                string mac = MAC.Get();
                long datum = DateTime.Now.Ticks;
                //spremi aktivnost
                query = "INSERT INTO Aktivnost(LICENCA,MAC,TVRTKA,MAIL,TELEFON,MOB,AKTIVNOST,DATUM,VRIJEME) VALUES(" +
                       "@Licenca," +
                       "@Mac," +
                       "@Tvrtka," +
                       "@Mail," +
                       "@Telefon," +
                       "@Mob," +
                       "@Aktivnost," +
                       "@Datum," +
                       "@Vrijeme);";
                // IzvrsiKomandu catches its own errors, so a failed Aktivnost insert does not stop
                // the MAC insert below.
                IzvrsiKomandu(
                    new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)),
                    new MySqlParameter("@Mac", Vrijednost(mac)),
                    new MySqlParameter("@Tvrtka", Vrijednost(t.Naziv)),
                    new MySqlParameter("@Mail", Vrijednost(t.Mail)),
                    new MySqlParameter("@Telefon", Vrijednost(t.Oib)),
                    new MySqlParameter("@Mob", Vrijednost(t.Mobitel)),
                    new MySqlParameter("@Aktivnost", datum.ToString()),
                    new MySqlParameter("@Datum", DateTime.Now.ToString("dd.MM.yyyy.")),
                    new MySqlParameter("@Vrijeme", DateTime.Now.Hour + ":" + DateTime.Now.Minute));

                try
                {
                    DateTime now = DateTime.Now;
                    query = "INSERT INTO MAC(DATUM,DATUMTICK,LICENCA,MACADRESA) VALUES(" +
                           "@Datum," +
                           "@DatumTick," +
                           "@Licenca," +
                           "@Mac);";
                    IzvrsiKomandu(
                        new MySqlParameter("@Datum", now.ToString("dd.MM.yyyy.")),
                        new MySqlParameter("@DatumTick", now.Ticks.ToString()),
                        new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)),
                        new MySqlParameter("@Mac", Vrijednost(mac)));
                }
                catch (Exception)
                {

                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Provjerava da li neka licenca ima poruku koja nije pročitana.
        /// Ukoliko ima - vraća se poruka.
        /// </summary>
        /// <param name="l">Parametar licenci na kojoj korisnik radi</param>
        /// <returns>Poruka koja je nepročitana ukoliko ona postoji.</returns>
        public string Provjeri_poruke(Licenca l)
        {
            string vrati = "";
            try
            {
                query = "SELECT * FROM Poruka WHERE LICENCA=@Licenca AND PROCITANA='NE';";
                StvoriReader(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
                // With several unread rows, the text of the last one read is returned. Returns ""
                // when there is none or on error.
                while (reader.Read()) //trebao bi postojati samo jedan zapis...
                {
                    vrati = reader["TEKST"].ToString();
                }
            }
            catch (Exception)
            {

            }
            return vrati;
        }
        /// <summary>
        /// Kada se poruka pročita, ova funkcija se poziva. Funkcija upisuje da je poruka pročitana.
        /// </summary>
        /// <param name="poruka">Pročitana poruka</param>
        /// <param name="l">Aktivna licenca na kojoj se radi. Ovdje je bitna za koju se licencu poruka upisuje kao pročitana, za slučaj višestrukih licenci na istoj firmi.</param>
        internal void Poruka_je_procitana(string poruka, Licenca l)
        {
            try
            {
                // Matching on both licence and text marks only the message with exactly that text
                // as read.
                query = "UPDATE Poruka SET PROCITANA='DA' WHERE LICENCA=@Licenca AND TEKST=@Tekst;";
                IzvrsiKomandu(
                    new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)),
                    new MySqlParameter("@Tekst", Vrijednost(poruka)));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sprema poštanski broj, grad i naselje na server (RadnoBrisi, uvoz iz Excela).
        /// </summary>
        internal bool Spremi_Mjesto_i_postanski(Mjesto mjesto)
        {
            try
            {
                query = "INSERT INTO Mjesta(Postanski,Grad,Naselje) VALUES(@Postanski,@Grad,@Naselje);";
                // The connection is closed first because opening a connection that is already open
                // throws. This helper does not go through IzvrsiKomandu so it can report the
                // affected row count.
                conn.Close();
                conn.Open();
                command = new MySqlCommand(query, conn);
                command.Parameters.AddWithValue("@Postanski", Vrijednost(mjesto.Postanski));
                command.Parameters.AddWithValue("@Grad", Vrijednost(mjesto.Grad));
                command.Parameters.AddWithValue("@Naselje", Vrijednost(mjesto.Naselje));
                bool spremljeno = command.ExecuteNonQuery() > 0;
                conn.Close();
                // Returns true only if at least one row was inserted. Any exception gives false.
                return spremljeno;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Izrvašava komandu sa <see cref="command"/> i <see cref="query"/>
        /// </summary>
        private void IzvrsiKomandu(params MySqlParameter[] parametri)
        {
            try
            {
                // Closing first resets whatever state an earlier reader left the shared connection
                // in.
                conn.Close();
                conn.Open();
                command = new MySqlCommand(query, conn);
                command.Parameters.AddRange(parametri);
                command.ExecuteNonQuery();
                // Errors are swallowed here, so callers never see a failed statement.
                conn.Close();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Stvara MySqlDataReader sa funkcijama za SELECT
        /// </summary>
        private void StvoriReader(params MySqlParameter[] parametri)
        {
            try
            {
                // The connection is left open after this because the reader needs it. Callers
                // close it, or the next helper call closes it first.
                conn.Close();
                conn.Open();
                command = new MySqlCommand(query, conn);
                command.Parameters.AddRange(parametri);
                reader = command.ExecuteReader();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Pretvara vrijednost u tekst koji se šalje na server (null postaje prazan tekst).
        /// </summary>
        private static string Vrijednost(object vrijednost)
        {
            return vrijednost == null ? "" : vrijednost.ToString();
        }
        /// <summary>
        /// Provjera konekcije sa serverom.
        /// </summary>
        /// <returns></returns>
        internal bool CheckConnection()
        {
            try
            {
                // Any exception while opening counts as no connection.
                conn.Open();
                conn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Sprema Iskoristenu licencu u bazu. Tako da poslije nemože više ni jedna druga firma iskoristiti ovu licencu!
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        internal void Oznaci_licencu_iskoristenom(Licenca l)
        {
            try
            {
                query = "UPDATE Licence SET iskoristena='DA' WHERE licenca=@Licenca;";
                IzvrsiKomandu(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sprema licencu na server kao aktivnu i iskorištenu, s vlasnikom, vrstom i datumom deaktivacije.
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <param name="t">Informacije o tvrtki objekt</param>
        internal void Upisi_licencu_na_server(Licenca l, Tvrtka t)
        {
            try
            {
                // StvoriDatumDeaktivacije sets Vrsta and DatumDeaktivacije on the same object, so
                // the caller's Licenca is changed too.
                l = this.StvoriDatumDeaktivacije(l);
                // This only updates an existing licence row. It both activates the licence and
                // marks it used.
                query = "UPDATE Licence SET licenca=@Licenca, aktivna='DA', iskoristena='DA',vlasnik=@Vlasnik,datumDeaktivacije=@DatumDeaktivacije,vrsta=@Vrsta,MAC=@Mac,Mail=@Mail WHERE licenca=@Licenca;";
                IzvrsiKomandu(
                    new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)),
                    new MySqlParameter("@Vlasnik", Vrijednost(t.Naziv)),
                    new MySqlParameter("@DatumDeaktivacije", Vrijednost(l.DatumDeaktivacije)),
                    new MySqlParameter("@Vrsta", Vrijednost(l.Vrsta)),
                    new MySqlParameter("@Mac", Vrijednost(l.MAC)),
                    new MySqlParameter("@Mail", Vrijednost(t.Mail)));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Stvara na lokalnoj razini Datum do kada radi pojedina licenca.
        /// To je ovisno o vrsti licence, određenoj prvim slovom oznake.
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <returns></returns>
        private Licenca StvoriDatumDeaktivacije(Licenca l)
        {
            DateTime now = DateTime.Now;
            // An empty Oznaka throws here. With an unknown first letter, Vrsta is left unchanged
            // and the deactivation date is today.
            string pocetak = l.Oznaka.Substring(0, 1);
            if (pocetak == "A")
            {
                // For example, an "A" licence stops working 7 days from today, and an "F" licence
                // 1000 years from today.
                now = now.AddDays(7);
                l.Vrsta = "DEMO";
            }
            else if (pocetak == "L")
            {
                now = now.AddDays(31);
                l.Vrsta = "MJESEČNA";
            }
            else if (pocetak == "T")
            {
                now = now.AddDays(365);
                l.Vrsta = "GODIŠNJA";
            }
            else if (pocetak == "F")
            {
                now = now.AddYears(1000);
                l.Vrsta = "TRAJNA";
            }
            l.DatumDeaktivacije = now.ToString("dd.MM.yyyy.");
            return l;
        }
        /// <summary>
        /// Provjerava da li licenca prethodno ima već koga za vlasnika, iako nemora nužno biti aktivna...
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <param name="t">Tvrtka objekt</param>
        /// <returns></returns>
        internal bool Provjeri_jel_licenca_upisana(Licenca l, Tvrtka t)
        {
            bool tocno = false;
            try
            {
                query = "SELECT vlasnik FROM Licence WHERE licenca=@Licenca;";
                StvoriReader(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
                while (reader.Read())
                {
                    string vlasnik = reader["vlasnik"].ToString();
                    // DBNull reads as "", so an empty column, the literal text "NULL" and an empty
                    // string all mean no owner. Only the first row is checked.
                    if (vlasnik != null && vlasnik != "NULL" && vlasnik != "")
                    {
                        tocno = true;
                    }
                    else
                    {
                        tocno = false;
                    }
                    break;
                }
                conn.Close();
            }
            catch (Exception)
            {

            }
            conn.Close();
            return tocno;
        }
        /// <summary>
        /// Provjerava da li je Licenca aktivna. (Licenca može biti iskorištena a da nije aktivna)
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <returns>Da li je licenca aktivna true/false</returns>
        internal bool LicencaAktivna(Licenca l)
        {
            bool tocno = false;
            try
            {
                query = "SELECT aktivna FROM Licence WHERE licenca=@Licenca;";
                StvoriReader(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
                while (reader.Read())
                {
                    string aktivno = reader["aktivna"].ToString();
                    // The comparison ignores case. No row or an error gives false.
                    if (aktivno.ToUpper() == "DA")
                    {
                        tocno = true;
                    }
                    else
                    {
                        tocno = false;
                    }
                    break;
                }
                conn.Close();
            }
            catch (Exception)
            {
                tocno = false;
            }
            return tocno;
        }
        /// <summary>
        /// Provjerava da li je licenca prethodno iskoristena
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <returns></returns>
        internal bool LicencaIskoristena(Licenca l)
        {
            bool tocno = false;
            try
            {
                query = "SELECT iskoristena FROM Licence WHERE licenca=@Licenca;";
                StvoriReader(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
                while (reader.Read())
                {
                    string iskoristen = reader["iskoristena"].ToString();
                    // The comparison is case-sensitive. Any row with "DA" makes the result true.
                    if (iskoristen == "DA")
                    {
                        tocno = true;
                    }
                }
                conn.Close();
            }
            catch (Exception)
            {
                // A failed lookup counts as a used licence.
                tocno = true;
                conn.Close();
            }
            return tocno;
        }
        /// <summary>
        /// Kod unosa licenci, iskoristi funkciju da provjeriš zapravo da li uopće postoji ovakva licenca prije nego si ju ustalio kao novu...
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        /// <returns></returns>
        internal bool LicencaPostoji(Licenca l)
        {
            bool tocno = false;
            try
            {
                query = "SELECT iskoristena FROM Licence WHERE licenca=@Licenca;";
                StvoriReader(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
                // Only existence matters; the selected column is not read. An error reports that
                // the licence does not exist.
                while (reader.Read())
                {
                    tocno = true;
                    break;
                }
                conn.Close();
            }
            catch (Exception)
            {
                tocno = false;
                conn.Close();
            }
            return tocno;
        }
        /// <summary>
        /// Deaktivira licencu tako da iako postoji, licenca više nije aktivna.
        /// </summary>
        /// <param name="l">Licenca objekt</param>
        internal void DeaktivirajLicencu(Licenca l)
        {
            try
            {
                query = "UPDATE Licence SET aktivna='NE' WHERE licenca=@Licenca;";
                IzvrsiKomandu(new MySqlParameter("@Licenca", Vrijednost(l.Oznaka)));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Funkcija koja provjerava koja je verzija zadnja objavljena za nadogradnju.
        /// </summary>
        /// <returns></returns>
        internal int TrenutnaVerzijaNaServeru()
        {
            int verzija = 0;
            try
            {
                query = "SELECT VerzijaNo FROM Verzija;";
                StvoriReader();
                while (reader.Read())
                {
                    // The last row read wins. No rows or an error gives 0. The column must read as
                    // a 32-bit integer.
                    verzija = reader.GetInt32(0);
                }
            }
            catch (Exception)
            {

            }
            return verzija;
        }
        /// <summary>
        /// Vraća opis novih pogodnosti nove verzije.
        /// </summary>
        /// <returns><see cref="string"/></returns>
        internal string DohvatiOpisNoveVerzije()
        {
            string opis = "";
            try
            {
                query = "SELECT Opis FROM Verzija;";
                StvoriReader();
                while (reader.Read())
                {
                    // The last row read wins. No rows or an error gives "".
                    opis = reader["Opis"].ToString();
                }
            }
            catch (Exception)
            {

            }
            return opis;
        }
    }
}
