/*
 * This part of DatabaseOperations reads and writes KPD codes of stock articles and services, sent
 * e-invoices, the MER settings and check-list services. Each method first sets the shared query
 * field and then runs it through StvoriReaderSParametrima, IzvrsiKomanduSParametrima or
 * PripremiKomandu. The queries name their parameters @p0, @p1 and so on, in the order the values
 * are passed. Readers are read to the end into lists and closed before the method returns.
 */
using System;
using System.Collections.Generic;
using Service_Manager.Fiskalizacija_2._0;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        ////
        // KPD, E-RAČUNI, CHECK LISTE
        ////

        internal IEnumerable<Artikal> KPD_Dohvati_Sve_Artikle_Skladista()
        {
            List<Artikal> artikli = new List<Artikal>();
            query = "SELECT Kataloski, Naziv, KPD, ProdajnaCijena FROM Skladiste;";
            StvoriReaderSParametrima();
            while (reader.Read())
            {
                // Artikal_je_usluga stays false for stock rows; Spremi_KPD_Vrijednosti uses that
                // flag to pick the Skladiste table.
                artikli.Add(new Artikal() { Kataloski = reader["Kataloski"].ToString(), Naziv = reader["Naziv"].ToString(), KPD = reader["KPD"].ToString(), ProdajnaCijena = reader["ProdajnaCijena"].ToString() });
            }
            reader.Close();
            return artikli;
        }

        internal IEnumerable<Artikal> KPD_Dohvati_Sve_Usluge()
        {
            List<Artikal> usluge = new List<Artikal>();
            query = "SELECT Sifra, Naziv, KPD, Cijena FROM Usluge;";
            StvoriReaderSParametrima();
            while (reader.Read())
            {
                // Service columns Sifra and Cijena are mapped onto Kataloski and ProdajnaCijena,
                // so articles and services share one shape and one list.
                usluge.Add(new Artikal() { Kataloski = reader["Sifra"].ToString(), Naziv = reader["Naziv"].ToString(), KPD = reader["KPD"].ToString(), ProdajnaCijena = reader["Cijena"].ToString(), Artikal_je_usluga = true });
            }
            reader.Close();
            return usluge;
        }

        internal void Spremi_KPD_Vrijednosti(List<Artikal> artikli)
        {
            foreach (Artikal a in artikli)
            {
                // Services are matched by name alone, so every service with that name gets the
                // KPD. Stock rows need both name and catalogue number. Both branches pass the same
                // three values; the service query reads only the first two.
                query = a.Artikal_je_usluga ? "UPDATE Usluge SET KPD=@p0 WHERE Naziv=@p1;" : "UPDATE Skladiste SET KPD=@p0 WHERE Naziv=@p1 AND Kataloski=@p2;";
                IzvrsiKomanduSParametrima(a.KPD, a.Naziv, a.Kataloski);
            }
        }

        internal void Spremi_e_Racun(MerDocuments e_racun, Dokument dokument)
        {
            query = "INSERT INTO ERacuni(ElectronicId,DocumentNr,DocumentTypeId,StatusId,StatusName,RecipientBusinessNumber,RecipientBusinessName,Created,Sent,Modified,Delivered,DateTick,Date,Year,Oznaka) " +
                "VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14);";
            // The values follow the column list one for one. The last one, dokument.Oznaka, is
            // stored in the Oznaka column beside the e-invoice data.
            IzvrsiKomanduSParametrima(e_racun.ElectronicId, e_racun.DocumentNr, e_racun.DocumentTypeId, e_racun.StatusId, e_racun.StatusName, e_racun.RecipientBusinessNumber, e_racun.RecipientBusinessName,
                e_racun.CreatedTimeStamp, e_racun.SentTimeStamp, e_racun.ModifiedTimeStamp, e_racun.Delivered, e_racun.DateTick, e_racun.Date, e_racun.Year, dokument.Oznaka);
        }

        internal List<MerDocuments> Dohvati_poslane_e_racune(string trazi)
        {
            List<MerDocuments> e_racuni = new List<MerDocuments>();
            // The same @p0, wrapped in % on both sides, matches the text anywhere in the document
            // number or the recipient name. For example, 12 matches R-112/1. An empty search lists
            // every row, newest DateTick first.
            query = "SELECT * FROM ERacuni WHERE DocumentNr LIKE @p0 OR RecipientBusinessName LIKE @p0 ORDER BY DateTick DESC;";
            StvoriReaderSParametrima("%" + trazi + "%");
            while (reader.Read())
            {
                // The Created, Sent and Modified columns fill the matching TimeStamp properties,
                // and DateTick is converted to a long.
                e_racuni.Add(new MerDocuments()
                {
                    ElectronicId = reader["ElectronicId"].ToString(), DocumentNr = reader["DocumentNr"].ToString(), DocumentTypeId = reader["DocumentTypeId"].ToString(),
                    StatusId = reader["StatusId"].ToString(), StatusName = reader["StatusName"].ToString(), RecipientBusinessNumber = reader["RecipientBusinessNumber"].ToString(),
                    RecipientBusinessName = reader["RecipientBusinessName"].ToString(), CreatedTimeStamp = reader["Created"].ToString(), SentTimeStamp = reader["Sent"].ToString(),
                    ModifiedTimeStamp = reader["Modified"].ToString(), Delivered = reader["Delivered"].ToString(), DateTick = Convert.ToInt64(reader["DateTick"]),
                    Date = reader["Date"].ToString(), Year = reader["Year"].ToString()
                });
            }
            reader.Close();
            return e_racuni;
        }

        internal bool Azuriraj_status_e_racuna(string id_dokumenta, string delivered, string status)
        {
            query = "UPDATE ERacuni SET Delivered=@p0, StatusName=@p1 WHERE ElectronicId=@p2;";
            // True only when at least one row with that ElectronicId was changed.
            return PripremiKomandu(new object[] { delivered, status, id_dokumenta }).ExecuteNonQuery() > 0;
        }

        internal Mer Dohvati_MER_Postavke()
        {
            Mer mer = new Mer();
            query = "SELECT Username, Password, SandBox FROM MerPostavke;";
            StvoriReaderSParametrima();
            while (reader.Read())
            {
                // If the table has several rows, the last one read wins; with none, a default Mer
                // is returned. SandBox is true only for the exact text DA.
                mer = new Mer() { Username = reader["Username"].ToString(), Password = reader["Password"].ToString(), SandBox = reader["SandBox"].ToString() == "DA" };
            }
            reader.Close();
            return mer;
        }

        internal bool Usluga_Check_Liste_postoji(string naziv)
        {
            query = "SELECT COUNT(*) FROM UslugeCheckListe WHERE Naziv=@p0;";
            // ExecuteScalar returns an object, so the count is converted before it is compared.
            return Convert.ToInt64(PripremiKomandu(new object[] { naziv }).ExecuteScalar()) > 0;
        }

        internal List<string> Dohvati_usluge_check_liste(string nazivCheckListe)
        {
            List<string> usluge = new List<string>();
            query = "SELECT Naziv FROM UslugeCheckListe WHERE CheckLista=@p0;";
            StvoriReaderSParametrima(nazivCheckListe);
            while (reader.Read())
            {
                usluge.Add(reader["Naziv"].ToString());
            }
            reader.Close();
            return usluge;
        }

        internal bool Spremi_novu_uslugu_check_liste(string nazivCheckListe, string naziv)
        {
            query = "INSERT INTO UslugeCheckListe(CheckLista,Naziv) VALUES(@p0,@p1);";
            // True when a row was inserted. This method does not look for an existing name;
            // Usluga_Check_Liste_postoji does that separately.
            return PripremiKomandu(new object[] { nazivCheckListe, naziv }).ExecuteNonQuery() > 0;
        }
    }
}
