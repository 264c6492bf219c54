-- Schema of the dictionaries database, applied by Baza.Polacz to a database with no tables.
-- Flags are 'T'/'N' characters, as the code compares them.

CREATE TABLE konfiguracja (klucz TEXT PRIMARY KEY, wartosc TEXT);

CREATE TABLE uzytkownicy (nr_uzytkownika INTEGER PRIMARY KEY, login TEXT NOT NULL UNIQUE, admin TEXT NOT NULL DEFAULT 'N');
CREATE TABLE uzytkownicy_prawa (nr_uzytkownika INTEGER NOT NULL, kod_prawa TEXT NOT NULL, PRIMARY KEY (nr_uzytkownika, kod_prawa));
INSERT INTO uzytkownicy (nr_uzytkownika, login, admin) VALUES (1, 'admin', 'T');
INSERT INTO uzytkownicy_prawa (nr_uzytkownika, kod_prawa) VALUES
  (1, 'SAE'), (1, 'SFE'), (1, 'SSP'), (1, 'SGE'), (1, 'SJE'), (1, 'SPE'), (1, 'ROT'), (1, 'SRE'), (1, 'SKR'), (1, 'SKE'),
  (1, 'SME'), (1, 'SWE'), (1, 'SFI'), (1, 'SVE'), (1, 'SDE'), (1, 'SPW'), (1, 'SLE');

CREATE TABLE waluty (nr_waluty INTEGER PRIMARY KEY, symbol TEXT NOT NULL UNIQUE, panstwo TEXT NOT NULL DEFAULT '',
  aktywna TEXT NOT NULL DEFAULT 'T', domyslna TEXT NOT NULL DEFAULT 'N');
INSERT INTO waluty (nr_waluty, symbol, panstwo, aktywna, domyslna) VALUES (1, 'PLN', 'Polska', 'T', 'T');

-- Tables that several dictionaries share: customers (owned by the customers module; the columns the
-- code reads) and the rotation levels of articles.
CREATE TABLE kontrahenci (kontr_id INTEGER PRIMARY KEY, skrot TEXT NOT NULL DEFAULT '', trasa_kod TEXT NOT NULL DEFAULT '');
CREATE TABLE rotacje (nr_rotacji INTEGER PRIMARY KEY, nazwa TEXT NOT NULL);

-- #6 Numbering registers, supplier prefixes and branches
-- Kinds of documents; each numbering register holds one row for every kind.
CREATE TABLE rodzaje_dokumentow (rodzaj_dok TEXT PRIMARY KEY, nazwa TEXT NOT NULL);
INSERT INTO rodzaje_dokumentow (rodzaj_dok, nazwa) VALUES
  ('F', 'Faktura VAT'), ('K', 'Korekta faktury'), ('E', 'Faktura eksportowa'), ('R', 'Faktura proforma'),
  ('P', 'Paragon'), ('W', 'Wydanie zewnętrzne (WZ)'), ('Z', 'Zamówienie');
-- Register 0 is the default one. zerowanie: when the number starts again from 1 ('R' yearly, 'M' monthly, 'N' never).
CREATE TABLE numeracja_dokumentow (num_id INTEGER NOT NULL, rodzaj_dok TEXT NOT NULL REFERENCES rodzaje_dokumentow (rodzaj_dok),
  format TEXT NOT NULL DEFAULT '', numer INTEGER NOT NULL DEFAULT 1, zerowanie TEXT NOT NULL DEFAULT 'R', PRIMARY KEY (num_id, rodzaj_dok));
INSERT INTO numeracja_dokumentow (num_id, rodzaj_dok, format) VALUES
  (0, 'F', 'FV/{N}/{R}'), (0, 'K', 'KOR/{N}/{R}'), (0, 'E', 'FE/{N}/{R}'), (0, 'R', 'PRO/{N}/{R}'),
  (0, 'P', 'PAR/{N}/{R}'), (0, 'W', 'WZ/{N}/{R}'), (0, 'Z', 'ZAM/{N}/{R}');
-- Branches; the program works for the one named by the configuration key AktualnieWybranaFilia.
CREATE TABLE filie (nr_filii INTEGER PRIMARY KEY, skrot TEXT NOT NULL UNIQUE CHECK (skrot <> ''), nazwa TEXT NOT NULL DEFAULT '',
  ulica_nr TEXT NOT NULL DEFAULT '', kod TEXT NOT NULL DEFAULT '', miasto TEXT NOT NULL DEFAULT '', telefon TEXT NOT NULL DEFAULT '',
  email TEXT NOT NULL DEFAULT '', www TEXT NOT NULL DEFAULT '', centrala TEXT NOT NULL DEFAULT 'N', kasa_id INTEGER NOT NULL DEFAULT 0,
  rejnum_id INTEGER NOT NULL DEFAULT 0, automat_wz TEXT NOT NULL DEFAULT 'N');
INSERT INTO filie (nr_filii, skrot, nazwa, centrala) VALUES (1, 'CENTRALA', 'Centrala', 'T');
INSERT OR IGNORE INTO konfiguracja (klucz, wartosc) VALUES ('AktualnieWybranaFilia', '1');
-- Supplier prefixes of the articles.
CREATE TABLE prefiksy (pref_id INTEGER PRIMARY KEY, prefiks TEXT NOT NULL UNIQUE CHECK (prefiks <> ''), aktywny TEXT NOT NULL DEFAULT 'T',
  oferowany TEXT NOT NULL DEFAULT 'T', przelicznik NUMERIC NOT NULL DEFAULT 1, marza NUMERIC NOT NULL DEFAULT 0,
  czas_dostawy INTEGER NOT NULL DEFAULT 0, liczba_dni_zapasu INTEGER NOT NULL DEFAULT 0, kurier TEXT NOT NULL DEFAULT 'N',
  kontrola_ceny TEXT NOT NULL DEFAULT 'N', opis TEXT NOT NULL DEFAULT '');
