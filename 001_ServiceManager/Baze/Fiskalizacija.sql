CREATE TABLE Certifikat(Lokacija TEXT, Pass TEXT);
CREATE TABLE Racun(BrZadnjeIzdanog TEXT, PP TEXT, NP TEXT, Godina TEXT);
CREATE TABLE Testni(Lokacija TEXT);
CREATE TABLE Url(Path TEXT);
