-- Stand-in for the licence server (MySQL licence_db of 001_ServiceManager/src/Baze/ServerRegistracija.cs):
-- the tables and columns ServerRegistracija uses and the user of its connection string, for a local MariaDB.
-- It holds no licence, so every registration is refused. Safe to load more than once.
CREATE DATABASE IF NOT EXISTS licence_db;
USE licence_db;
CREATE TABLE IF NOT EXISTS Licence(licenca VARCHAR(100), aktivna TEXT, iskoristena TEXT, vlasnik TEXT, datumDeaktivacije TEXT, vrsta TEXT, MAC TEXT, Mail TEXT);
CREATE TABLE IF NOT EXISTS Aktivnost(LICENCA TEXT, MAC TEXT, TVRTKA TEXT, MAIL TEXT, TELEFON TEXT, MOB TEXT, AKTIVNOST TEXT, DATUM TEXT, VRIJEME TEXT);
CREATE TABLE IF NOT EXISTS MAC(DATUM TEXT, DATUMTICK TEXT, LICENCA TEXT, MACADRESA TEXT);
CREATE TABLE IF NOT EXISTS Poruka(LICENCA TEXT, TEKST TEXT, PROCITANA TEXT);
CREATE TABLE IF NOT EXISTS Verzija(VerzijaNo INT, Opis TEXT);
CREATE TABLE IF NOT EXISTS Mjesta(Postanski TEXT, Grad TEXT, Naselje TEXT);
CREATE USER IF NOT EXISTS '<DB_USER>'@'localhost' IDENTIFIED BY '<DB_PASSWORD>';
GRANT SELECT, INSERT, UPDATE ON licence_db.* TO '<DB_USER>'@'localhost';
