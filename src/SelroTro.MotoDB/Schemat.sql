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

-- #5 Trasy i dostawy
-- Routes, deliveries (days as a bit mask, Monday 1 to Saturday 32), the customers' delivery links
-- (customer, delivery, route, days) and the route-and-delivery templates.
CREATE TABLE trasy (tr_id INTEGER PRIMARY KEY, symbol TEXT NOT NULL UNIQUE, nazwa TEXT NOT NULL DEFAULT '',
  opis TEXT NOT NULL DEFAULT '', priorytet TEXT NOT NULL DEFAULT '', przewoznik TEXT NOT NULL DEFAULT '',
  koszt_transportu TEXT NOT NULL DEFAULT 'N');
CREATE TABLE dostawy (dost_id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE, godzina TEXT NOT NULL DEFAULT '',
  dzien INTEGER NOT NULL DEFAULT 0, opis TEXT NOT NULL DEFAULT '', rodzaj TEXT NOT NULL DEFAULT 'W', symbol TEXT NOT NULL DEFAULT 'D');
CREATE TABLE kontrahenci_dostawy (kontr_id INTEGER NOT NULL, dost_id INTEGER NOT NULL, tr_id INTEGER NOT NULL,
  dzien INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (kontr_id, dost_id, tr_id));
CREATE TABLE szablony_tras_dostaw (szablon_id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE CHECK (nazwa <> ''), tr_id INTEGER NOT NULL,
  dost_id INTEGER NOT NULL, dzien INTEGER NOT NULL DEFAULT 0);
