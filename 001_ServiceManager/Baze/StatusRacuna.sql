CREATE TABLE Popis(DatumTick NUMERIC, Oznaka TEXT, Godina TEXT, Stranka TEXT, Datum TEXT, Ukupno TEXT, Status TEXT);
