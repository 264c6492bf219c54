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

-- #10 Warehouses with zero-stock locations, rotations, cash registers and GTU codes
-- Warehouses and their locations; articles, with their data in each warehouse (the default location)
-- and their stock on each location; cash registers, each of a branch (filie.nr_filii); GTU codes.
CREATE TABLE magazyny (nr_magazynu INTEGER PRIMARY KEY, nazwa TEXT NOT NULL);
CREATE TABLE lokalizacje (nr_lokalizacji INTEGER PRIMARY KEY, nr_magazynu INTEGER NOT NULL, nazwa TEXT NOT NULL);
CREATE TABLE artykuly (nr_artykulu INTEGER PRIMARY KEY, prefiks TEXT NOT NULL, indeks TEXT NOT NULL, nazwa TEXT NOT NULL DEFAULT '',
  UNIQUE (prefiks, indeks));
CREATE TABLE artykuly_magazyny (nr_artykulu INTEGER NOT NULL, nr_magazynu INTEGER NOT NULL, nr_lokalizacji_domyslnej INTEGER,
  PRIMARY KEY (nr_artykulu, nr_magazynu));
CREATE TABLE artykuly_lokalizacje (nr_artykulu INTEGER NOT NULL, nr_lokalizacji INTEGER NOT NULL, ilosc NUMERIC NOT NULL DEFAULT 0,
  PRIMARY KEY (nr_artykulu, nr_lokalizacji));
CREATE TABLE kasy (nr_kasy INTEGER PRIMARY KEY, nazwa TEXT NOT NULL, nr_filii INTEGER NOT NULL CHECK (nr_filii > 0));
CREATE TABLE kody_gtu (nr_kodu INTEGER PRIMARY KEY, kod TEXT NOT NULL UNIQUE, opis TEXT NOT NULL DEFAULT '');
